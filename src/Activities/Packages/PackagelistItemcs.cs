/*
 * Adapts the global package list to list-view rows. The constructor takes the shared list, and
 * Count and GetItemAtPosition read from it. GetView inflates or reuses a row and fills its name,
 * image, price and nights-and-days text from one PackageListData item.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using UrlImageViewHelper;
using u = Android.Views.View;

namespace selteDor.Activities.Packages
{
    public class PackagelistItemcs : Android.Widget.BaseAdapter
    {
        private Activity context;
        public List<PackageListData> packageitems;
        public PackagelistItemcs(Android.App.Activity context)
        {
            this.context = context;
            // Keeps a reference to the shared global list, not a copy, so that list must be set
            // before the adapter is built, and later changes to it show up in Count.
            this.packageitems = selteDor.App_Code.GlobalVariables.packageList;
            
        }
        public override int Count
        {
            get { return packageitems.Count; }
        }
        /// <summary>
        /// Returns the position itself, not the item; callers get the data through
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
        public PackageListData GetItemAtPosition(int position)
        {
            return packageitems[position];
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            TextView packName = new TextView(context);
            var item = packageitems[position];
            var img = item.imagePath;
            Android.Views.View view = convertView;
            try
            {
                // Reuses the recycled row when one is passed and otherwise inflates a new one; the
                // row's root must be a LinearLayout, or the cast yields null and the catch below
                // returns null.
                view = (convertView ??
                    context.LayoutInflater.Inflate(
                    Resource.Layout.packagelistItem,
                    parent, false)) as LinearLayout;


                packName = view.FindViewById(Resource.Id.packageName) as TextView;
                var desc = item.descrption;
                var price = view.FindViewById(Resource.Id.Price) as TextView;
                var packImg = view.FindViewById(Resource.Id.imguser) as ImageView;
                var night = view.FindViewById(Resource.Id.packageNight) as TextView;

                packName.SetText(Android.Text.Html.FromHtml(item.dealName), TextView.BufferType.Spannable);
                try
                {
                    // If setting the URL drawable throws, the row shows the no_image drawable
                    // instead.
                    packImg.SetUrlDrawable(item.imagePath);
                }
                catch (Exception ex)
                {
                    packImg.SetImageResource(Resource.Drawable.no_image);
                }

                var sp = item.price;
                // Long prices get smaller text: 12345.67 formats as 12,345.67 in a culture with
                // comma grouping, which is nine characters, so the size drops to 12sp.
                if (sp.ToString("N2").Length > 8)
                {
                    price.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                }
                price.SetText(selteDor.App_Code.GlobalVariables.AgentCurrency + " " + item.price.ToString("N2"), TextView.BufferType.Normal);

                // Example: nights 4 gives the text 4 Nights & 5 Days.
                var days = item.nights+1;
                string day = days.ToString();
                var daysNights = item.nights + " Nights & " + day + " Days.";

                night.SetText(daysNights, TextView.BufferType.Normal);
                return view;
            }
            catch (Exception ex)
            {
                return view;
            }
        }
    }
}
