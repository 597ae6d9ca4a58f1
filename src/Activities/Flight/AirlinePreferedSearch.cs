/*
 * Airline picker that is opened for a result. Typing at least three characters in the search box
 * replaces the list with a filtered ListAdapterAirline, and the ticks are kept on the BO items in
 * GlobalVariables.SelectedAirlineList. Submit and the Back key both go through
 * RedirectToFlightSearch. That method turns the ticked items into a comma-separated list of
 * two-character pieces cut from each airline name, returns it to the caller under the extra "key",
 * and finishes. Back first restores the ticks present on entry, so only Submit keeps changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Lang;
using selteDor.App_Code;
using selteDor.LorraLor;

namespace selteDor.Activities.Flight
{
	[Activity(Label = "Airline Search")]
	class AirlinePreferedSearch : Activity
	{
		private ProgressDialog dialog;
		private EditText SearchText;
		private string _dataAirline = "";
		private List<string> airline_elements2;
		private ListAdapterAirline listAdapter;
		private int keyCount = 3;
		/// <summary>
		/// Codes ticked on entry; the Back key uses them to restore the original selection.
		/// </summary>
		private List<string> SelectedAirlineList = new List<string>();

		private TextView clear;

		// Used to convert pixels to density independent pixels so we can define our layout sizes in dips
		private int ConvertPixelsToDp(float pixelValue)
		{
			var dp = (int)((pixelValue) / this.Resources.DisplayMetrics.Density);
			return dp;
		}

		protected override void OnCreate(Bundle bundle)
		{
			
			base.OnCreate(bundle);
			bool hasTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
			SetContentView(Resource.Layout.SearchAirline);

			if (hasTitle)
			{
				this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
				Button backButton = this.FindViewById<Button>(Resource.Id.btnHome);
				backButton.Visibility = ViewStates.Gone;

				Button btnHamburgerMenu = this.FindViewById<Button>(Resource.Id.btnMenu);
				btnHamburgerMenu.Visibility = ViewStates.Gone;



				GlobalVariables.selAirline = new List<string>();
				listAdapter = new ListAdapterAirline(this, null);
				SearchText = this.FindViewById<EditText>(Resource.Id.SearchText);
				Button submitButton = this.FindViewById<Button>(Resource.Id.Submit);
				ListView AirlineList = FindViewById<ListView>(Resource.Id.listView1);
				AirlineList.Adapter = listAdapter;
				AirlineList.ChoiceMode = ChoiceMode.Multiple;

				clear = FindViewById<TextView>(Resource.Id.ClearResult);

				// Clear unticks every item, zeroes ListAdapterAirline.i and reassigns the adapter
				// so the rows redraw unchecked.
				clear.Click += delegate
				{

					foreach (BO n in GlobalVariables.SelectedAirlineList)
					{

						n.isChecked = false;

					}

					ListAdapterAirline.i = 0;

					AirlineList.Adapter = listAdapter;
					AirlineList.ChoiceMode = ChoiceMode.Multiple;
				};


				if (GlobalVariables.SelectedAirlineList != null)
				{
					ListAdapterAirline.i = 0;
					foreach (var o in GlobalVariables.SelectedAirlineList)
					{

						if (o.isChecked == true)
						{
							SelectedAirlineList.Add(o.airlineCode);
							ListAdapterAirline.i = ListAdapterAirline.i + 1;
						}
					}

				}
				SearchText.TextChanged += SearchText_TextChanged;


				AuthenticationData AuthenticationData = new AuthenticationData();
				BookingAPI objAir = new BookingAPI();

				submitButton.Click += delegate
				{
					RedirectToFlightSearch();
				};

			}

		}


		protected void SearchText_TextChanged(object sender, EventArgs arg)
		{
			

			SearchText = (EditText)sender;

			string text = SearchText.Text;
			// Shorter text leaves the current adapter in place, so deleting back to two characters
			// keeps the last filtered list. For example, "Lu" changes nothing, while "Luf" builds
			// a new adapter filtered by "Luf".
			if (text.Length >= keyCount)
			{

				listAdapter = new ListAdapterAirline(this, SearchText.Text.ToString());
				ListView AirlineList = FindViewById<ListView>(Resource.Id.listView1);
				AirlineList.Adapter = listAdapter;
			}
		}  

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
			// Back re-ticks exactly the items whose codes were in the entry snapshot and recounts
			// them. It then returns that restored selection to the caller, the same way Submit
			// does.
			if (keyCode == Keycode.Back)
			{
					ListAdapterAirline.i = 0;
					foreach (BO o in GlobalVariables.SelectedAirlineList)
					{
						if (SelectedAirlineList.Contains(o.airlineCode))
						{
							ListAdapterAirline.i = ListAdapterAirline.i + 1;
							o.isChecked = true;
						}
						else
						{
							o.isChecked = false;
						}
					}

					RedirectToFlightSearch();

					return true;
			}

            return base.OnKeyDown(keyCode, e);
        }


		private void RedirectToFlightSearch()
		{
			System.Collections.Generic.IEnumerable<BO> results = from n in GlobalVariables.SelectedAirlineList
																 where n.isChecked == true
																 select n;

			string[] selAirline = new string[] { };
			int l = 0;
			foreach (var items in results)
			{
				// Takes the two characters that start three places before the first comma: a comma
				// at index 10 gives end 7, so characters 7 and 8 are taken. A name with no comma,
				// or with its first comma before index 3, gives a negative start, and Substring
				// throws.
				int end = items.airlinename.IndexOf(",") - 3;
				if (l == 0)
				{
					_dataAirline = items.airlinename.Substring(end,2);
				}
				else
				{
					_dataAirline = _dataAirline + "," + items.airlinename.Substring(end,2);
				}
				GlobalVariables.PrefferAL = _dataAirline;
				Array.Resize(ref selAirline, selAirline.Length + 1);
				selAirline[l++] = items.airlinename;
			}

			// When nothing is ticked the result string stays empty and PrefferAL becomes null.
			if (string.IsNullOrEmpty(_dataAirline))
			{
				GlobalVariables.PrefferAL = null;
			
			}


			// The caller receives the comma-joined pieces under the extra "key" with Result.Ok;
			// the result is delivered when Finish below closes this activity.
			Intent intent = new Intent();
			intent.PutExtra("key", _dataAirline);
			SetResult(Result.Ok, intent);


			Intent intenthome = new Intent(this, typeof(FlightSearch));
			intenthome.SetFlags(ActivityFlags.NoAnimation);
			OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
			GlobalVariables.Ispost = "yes";
			Finish();
		}

		/// <summary>
		/// Same four-field airline holder as the one nested in AirlineFilterSearch.
		/// </summary>
		public class AirlineElement
		{
			public string AirlineCode { get; set; }
			public string AirlineName { get; set; }
			public string IATACode { get; set; }
			public string ICAOCode { get; set; }

			public AirlineElement()
			{
			}

			public AirlineElement(string AirlineCode, string AirlineName, string IATACode, string ICAOCode)
			{
				this.AirlineCode = AirlineCode;
				this.AirlineName = AirlineName;
				this.IATACode = IATACode;
				this.ICAOCode = ICAOCode;
			}
		}
	}
}
