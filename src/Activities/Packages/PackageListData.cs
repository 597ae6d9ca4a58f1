/*
 * Holds one holiday package entry for the package list (identifiers, location, length, image,
 * descriptive text and price) as plain settable properties with no logic.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.App;

namespace selteDor.Activities.Packages
{
    public class PackageListData
    {
     
            public int dealId
            {
                get;
                set;
            }
            public string dealName
            {
                get;
                set;
            }
            public string city
            {
                get;
                set;
            }
            public string country
            {
                get;
                set;
            }
            /// <summary>
            /// Number of nights; the list adapter shows nights plus one as the day count, so 3
            /// gives 3 Nights &amp; 4 Days.
            /// </summary>
            public int nights
            {
                get;
                set;
            }
            public string imagePath
            {
                get;
                set;
            }
            public string descrption
            {
                get;
                set;
            }
            public string inclusion
            {
                get;
                set;
            }
            /// <summary>
            /// Shown by the adapter with two decimals after the agent currency.
            /// </summary>
            public double price
            {
                get;
                set;
            }
        
    }
}
