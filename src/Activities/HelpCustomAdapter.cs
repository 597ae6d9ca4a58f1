/*
 * Adapter that fills a ListView with help entries, each row showing an icon and a name taken from
 * a HelpListItem. The items come from GlobalVariables.helpList, which is read once when the
 * adapter is built. Assigning a new list to that global later does not affect this adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using Android.Graphics;

namespace selteDor.Activities
{
    class HelpCustomAdapter : BaseAdapter
    {
        Android.App.Activity context;
        public List<HelpListItem> listHelpItems;

        

        public HelpCustomAdapter(Android.App.Activity context)
        {
               
            this.context = context;
            // Stores a reference to the list, not a copy; a null list gives a Count of 0.
            listHelpItems = GlobalVariables.helpList;
            
        }

        public override int Count
        {


            get
            {
                if (listHelpItems != null)
                    return listHelpItems.Count;
                else
                    return 0;
            }
        }


        public override Java.Lang.Object GetItem(int position)
        {

            // GetItem and GetItemId both return the position itself; GetItemAtPosition gives the
            // actual HelpListItem.
            return position;
        }

        public override long GetItemId(int position)
        {

            return position;
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            
            // This read happens before the try block, so a position outside the list throws to the
            // caller rather than showing the alert.
            HelpListItem Data = listHelpItems[position];
            View view = convertView;
            try
            {
                // if the view isn't recycled, inflate it from xml
                if (convertView == null || !(convertView is LinearLayout))
                {
                   
                    // A recycled row is reused only if it is a LinearLayout; anything else gets a
                    // freshly inflated ListHelpCell.
                    view = context.LayoutInflater.Inflate(Resource.Layout.ListHelpCell, parent, false);
                }

                TextView _lblhelpName = view.FindViewById(Resource.Id.txtName) as TextView;
                ImageView _imgBtnRootAdd = view.FindViewById(Resource.Id.imgBtnRootAdd) as ImageView;

                // helpIcon is used as a drawable resource id for the icon's background.
                _imgBtnRootAdd.SetBackgroundResource(Data.helpIcon);
                _lblhelpName.Text = Data.helpName;

                return view;
            }
            catch (Exception)
            {
                // On any failure while filling the row, an alert is shown and the possibly
                // unfilled view is still returned.
                new Android.App.AlertDialog.Builder(context).SetTitle("").
                    SetMessage("An error has occurred while getting loading the list.Please restart application.").
                    SetNeutralButton("Ok",
                    delegate
                    {

                        return;
                    }).Show();
            }



            return view;
        }

        public HelpListItem GetItemAtPosition(int position)
        {

            return listHelpItems[position];
        }

    }
}
