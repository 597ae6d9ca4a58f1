/*
 * Supplies FAQ rows to a ListView from GlobalVariables.FaqList, which is read once when the
 * adapter is built. Count and GetView both index that list. Each row reuses a recycled
 * LinearLayout or inflates the faqrow layout, then fills in its question and answer text views.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace selteDor.Activities.CustomerCare
{
    class FAQCustomListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Public and assignable: replacing it changes what Count and GetView see, but the list
        /// view redraws only after NotifyDataSetChanged, which this class does not call.
        /// </summary>
        public List<App_Code.FaqElement> FaqItems;

        public FAQCustomListAdapter(Activity context)
            : base()
        {
            this.context = context;
            FaqItems = App_Code.GlobalVariables.FaqList;
        }

        /// <summary>
        /// A null list counts as zero rows, so the ListView asks GetView for nothing and no
        /// indexing happens.
        /// </summary>
        public override int Count
        {
            get
            {
                if (FaqItems != null)
                {
                    return FaqItems.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the position, boxed as a Java object, rather than the entry; typed access to an
        /// entry goes through GetItemAtPosition.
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
            App_Code.FaqElement item = FaqItems[position];
            View view = convertView;

            try
            {
                // A recycled view is reused only if it is a LinearLayout. A null view or any other
                // type is replaced by a newly inflated faqrow, with attachToRoot false as
                // AdapterView requires.
                if (view == null || (view as LinearLayout) == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.faqrow, parent, false);
                }
                var txtContent = (view.FindViewById(Resource.Id.faqQuestion) as TextView);
                var txtDate = (view.FindViewById(Resource.Id.faqAnswer) as TextView);
                txtContent.Text = item.lblQuestion;
                txtDate.Text = item.lblAnswer;

                return view;
            }
            catch (Exception ex)
            {
                // If a row cannot be filled, an error dialog is shown and the view is returned as
                // far as it got.
                AlertDialog.Builder oErrorDialog = new AlertDialog.Builder(this.context);
                oErrorDialog.SetTitle("");
                oErrorDialog.SetMessage("An error has occurred while getting loading FAQ.Please restart application.");
                oErrorDialog.SetNeutralButton("Ok", (sender, args) => { });
                oErrorDialog.Show();

            }
            return view;
        }

        public App_Code.FaqElement GetItemAtPosition(int position)
        {
            return FaqItems[position];
        }

    }
}
