/*
 * Activity holding a PaymentProcess reference, with no behavior defined here.
 */
using Android.App;
using Android.Content;
using selteDor.App_Code;
using Android.Net;

namespace selteDor.Activities.Flight
{
    class TicketComplete : Activity
    {
        PaymentProcess pr;
    }
}
