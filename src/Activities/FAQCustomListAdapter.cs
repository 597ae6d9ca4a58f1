/*
 * Fills a ListView with question-and-answer rows from GlobalVariables.FaqList. The FAQ-loading
 * handlers in Feedback and Help set that list before they start the FAQ activity. The constructor
 * captures the list once, so it must already be set when the adapter is built. Count reports zero
 * when the list is null, and GetView inflates or reuses a row and copies one entry's question and
 * answer into its two text views.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Views.InputMethods;
using Android.App;
using selteDor;
using selteDor.App_Code;
using selteDor.Activities;
using TextView = Android.Widget.TextView;
using selteDor.Activities.TripTools;
using selteDor.LorraLor;


namespace selteDor.Activities
{
    class FAQCustomListAdapter : BaseAdapter
    {
        Activity context;
        public List<FaqElement> FaqItems;

        /// <summary>
        /// Holds the shared list as it is at construction; a later reassignment of
        /// GlobalVariables.FaqList is not seen unless FaqItems is set again.
        /// </summary>
        public FAQCustomListAdapter(Activity context)
        {
            this.context = context;
            FaqItems = GlobalVariables.FaqList;
        }

        public override int Count
        {
            get
            {
                if (FaqItems != null)
                    return FaqItems.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Returns the position itself, not the FAQ entry; callers that want the entry use
        /// GetItemAtPosition.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var itemList = FaqItems[position];
            View vw = convertView;

            try
            {


                // A recycled view is reused only when it is a LinearLayout, otherwise a fresh row
                // is inflated; passing parent with false sizes the row from the parent without
                // attaching it.
                if (convertView == null || !(convertView is LinearLayout))
                {

                    vw = context.LayoutInflater.Inflate(Resource.Layout.SeroperFAQItem, parent, false);
                }

                TextView lblQuestion = vw.FindViewById(Resource.Id.txtFaqQuestion) as TextView;
                TextView lblAnswer = vw.FindViewById(Resource.Id.txtFaqAnswer) as TextView;

                lblQuestion.Text = itemList.lblQuestion;
                lblAnswer.Text = itemList.lblAnswer;

                return vw;
            }
            catch (Exception ex)
            {
                AuthenticationData objAuth = new AuthenticationData();
                BookingAPI api = new BookingAPI();

                new Android.App.AlertDialog.Builder(this.context).SetTitle("").SetMessage("An error has occurred while getting loading FAQ." +
                                       "Please restart application.").SetNeutralButton("Ok", delegate { return; }).Show();
            }

            return vw;
        }

        public FaqElement GetItemAtPosition(int position)
        {
            return FaqItems[position];
        }

    }
}
