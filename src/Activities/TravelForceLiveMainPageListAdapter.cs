/*
 * Binds GlobalVariables.mainList to rows of the MainPageListItem layout, one row per MainListItem
 * showing its icon and name. GetItemAtPosition returns the item for a tapped position.
 */
using System;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Views;
using System.Collections.Generic;
using selteDor.App_Code;
using selteDor.LorraLor;
using Android.Content;
using Android.Util;

namespace selteDor.Activities
{
    /// <summary>
    /// Main page list adapter.
    /// </summary>
	
	class TravelForceLiveMainPageListAdapter:BaseAdapter
	{
		Activity context;
        public List<MainListItem> listItems;
		
		public TravelForceLiveMainPageListAdapter (Activity context)
		{

            // Captures the shared list at construction, so the global must be filled before the
            // adapter is created.
            listItems = GlobalVariables.mainList;

			this.context = context;
		}

		/// <summary>
		/// A null list counts as empty, giving zero rows.
		/// </summary>
		public override int Count {
			get {
				if (listItems != null) {
					
					return listItems.Count;
				}
				
				return 0;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			// Returns the position rather than the item; use GetItemAtPosition for the
			// MainListItem.
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}
        
		public override View GetView (int position, View convertView,ViewGroup parent)
		{
			var item = listItems [position];
			View view = convertView;
			try {
				// Only a recycled LinearLayout is reused; any other view, or null, is inflated
				// again.
				if (view == null || !(view is LinearLayout))
					view = context.LayoutInflater.Inflate (Resource.Layout.MainPageListItem, parent, false);
				var itemName = view.FindViewById (Resource.Id.mainItemName) as TextView;
				var icon = view.FindViewById (Resource.Id.mainItemIcon) as ImageView;
				// SetImageResource draws the icon as image content, unlike the help list, which
				// sets a background.
				icon.SetImageResource (item.itemIcon);
				itemName.Text = item.itemName;
				return view;
			} catch (Exception e) {
				// Errors are logged under the tag Fare Rules Error and shown in an alert, and then
				// the current view is returned.
				Log.Debug ("Fare Rules Error",e.ToString());
				new Android.App.AlertDialog.Builder (context).
                SetTitle ("").
                    SetMessage ("An error has occurred while getting loading the list.Please restart application.").
                    SetNeutralButton ("OK", delegate {
					return;
				}).Show ();
			} 
			return view;
		}
        public MainListItem GetItemAtPosition (int position)
		{
			return listItems [position];
		}
		
	}

}
