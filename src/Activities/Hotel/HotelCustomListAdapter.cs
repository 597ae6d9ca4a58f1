/*
 * Turns the hotel results into list rows: name, description, price with two decimals, a star bar,
 * and either the hotel's photo from its URL or a placeholder. The constructor captures the list
 * from GlobalVariables.Item. Count, GetView and GetItemAtPosition all index into that captured
 * list, so a list view click position maps straight to a hotel.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using UrlImageViewHelper;

namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// List adapter for the hotel results. It takes GlobalVariables.Item once, in the constructor,
    /// so CustomList creates a new adapter after each sort or filter.
    /// </summary>
    class HotelCustomListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// A null list is shown as empty, because Count returns 0 and the list view then never
        /// calls GetView.
        /// </summary>
        public List<element> HotelItems;

        public HotelCustomListAdapter(Activity context)
        {
            this.context = context;
            HotelItems = GlobalVariables.Item;
        }

        public override int Count
        {
            get
            {
                if (HotelItems != null)
                    return HotelItems.Count;
                else
                    return 0;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself, not the hotel; use GetItemAtPosition to get the element.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The list view only asks for positions below Count, so HotelItems is non-null here.
            var item = HotelItems[position];
            View view = convertView;

            // A recycled row is reused only if it is a LinearLayout. Otherwise a new one is
            // inflated without attaching it, since the list view adds it to parent itself.
            if (view == null || !(view is LinearLayout))
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.HotelCustomListItem, parent, false);
            }

            TextView hotelName = view.FindViewById<TextView>(Resource.Id.HotelNameText);
            TextView hotelDesc = view.FindViewById<TextView>(Resource.Id.hoteldesc);
            TextView price = view.FindViewById<TextView>(Resource.Id.price);
            RatingBar stars = view.FindViewById<RatingBar>(Resource.Id.starimages);
            ImageView image = view.FindViewById<ImageView>(Resource.Id.Image);

            hotelName.Text = item.HotelName;
            hotelDesc.Text = item.HotelDesc;
            // N2 gives group separators and two decimals in the current culture; with English
            // settings a Price of 1234.5 in USD reads "USD 1,234.50".
            price.Text = item.Currency + " " + item.Price.ToString("N2");

            // StarRating is a word such as "ThreeStar". Any other value hides the stars.
            int rate = 0;
            if (item.StarRating == "OneStar") { rate = 1; }
            else if (item.StarRating == "TwoStar") { rate = 2; }
            else if (item.StarRating == "ThreeStar") { rate = 3; }
            else if (item.StarRating == "FourStar") { rate = 4; }
            else if (item.StarRating == "FiveStar") { rate = 5; }
            // Visibility is set in both branches, because a recycled row may still carry the
            // previous hotel's stars.
            if (rate == 0)
            {
                stars.Visibility = ViewStates.Gone;
            }
            else
            {
                stars.Visibility = ViewStates.Visible;
                // NumStars and Rating are both set to rate, so a ThreeStar hotel shows exactly
                // three filled stars and no empty ones.
                stars.NumStars = rate;
                stars.Rating = rate;
            }

            // A hotel without a picture gets the placeholder image.
            if (string.IsNullOrEmpty(item.ImgPath))
            {
                image.SetImageResource(Resource.Drawable.noroomphoto);
            }
            else
            {
                image.SetUrlDrawable(item.ImgPath);
            }

            return view;
        }

        /// <summary>
        /// Returns the hotel for a clicked position, which GetItem does not; a position outside the
        /// list throws.
        /// </summary>
        public element GetItemAtPosition(int position)
        {
            return HotelItems[position];
        }
    }
}
