/*
 * Supplies the rows of an airline filter list, each a name with a checkbox, and keeps their
 * checked state in step with GlobalVariables.SelectedAirlineList. The constructor picks the rows
 * in one of three ways: a prefix search over GlobalVariables.AirlineList, the saved selection
 * narrowed to airlines found in GlobalVariables.Resp, or every airline unchecked; the latter two
 * also replace the saved selection. The static counter i caps the number of ticked boxes at five.
 */
using System;
using System.Web;
using System.Linq;
using System.Data;
using System.Collections.Generic;

using Android.OS;
using Android.App;
using Android.Util;
using Android.Graphics;
using Android.Text.Style;
using Android.Views;
using Android.Views.InputMethods;
using Android.Content;
using Android.Widget;
using Android.Graphics.Drawables;

using selteDor.App_Code;
using selteDor.LorraLor;
using selteDor.Activities.Flight;

namespace selteDor.Activities.Flight
{
    class ListAdapterAirline : BaseAdapter
    {
		Activity context;
        /// <summary>
        /// Number of ticked airlines, shared by every instance because it is static; reset to 0
        /// only when the constructor rebuilds from a saved selection.
        /// </summary>
        public static int i;
		private string[] someData;
        private int numberOfElements;
		private int flag;
		private CheckBox cb;
        /// <summary>
        /// Rows shown by this adapter; Count, GetView and GetItemAtPosition read from it.
        /// </summary>
        private List<BO> searchResponse;

        public ListAdapterAirline(Activity context, string searchText)
        {
            searchResponse = new List<BO>();
            this.context = context;

            if (searchText != null)
            {
                // Search mode: rows are airlines whose name starts with the text, ignoring case,
                // created unchecked and then given the saved state stored under the same name.
                List<string> tempSearchAirline = App_Code.GlobalVariables.AirlineList.FindAll(x => x.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase));
                int searchCount = tempSearchAirline.Count();
                searchResponse.Clear();
                foreach (string airlinePosition in tempSearchAirline)
                {

                    searchResponse.Add(new BO { airlinename = airlinePosition, isChecked = false });
                       
                }
                foreach (BO res in App_Code.GlobalVariables.SelectedAirlineList)
                {
                    searchResponse.Where(AL => AL.airlinename == res.airlinename).ToList().ForEach(trade => trade.isChecked = res.isChecked);
                   
                }
            }
            else
            {
				if (App_Code.GlobalVariables.SelectedAirlineList != null)
                {
					List<string> airlineCodes = new List<string>();
					// Collects the distinct airline codes of the first segment of every result, so
					// only airlines present in the results are kept.
					if (App_Code.GlobalVariables.Resp != null && 0 < App_Code.GlobalVariables.Resp.Count)
					{
						foreach (selteDor.LorraLor.WSResult resultsResponse in App_Code.GlobalVariables.Resp)
						{
							if (!airlineCodes.Contains(resultsResponse.Segment[0].Airline.AirlineCode.ToString()))
							{
								airlineCodes.Add(resultsResponse.Segment[0].Airline.AirlineCode);
							}
						}
					}
                    i = 0;
					foreach (BO res in App_Code.GlobalVariables.SelectedAirlineList)
                    {
						// The two-character code ends two characters before the comma: if ',' is
						// at index 10, val is 7 and the code is the characters at 7 and 8. A name
						// without a comma gives -4 and Substring throws.
						int val = res.airlinename.IndexOf(',') - 3;
						string code = res.airlinename.Substring(val, 2);

						// With no results to compare against, every saved airline is kept.
						if (airlineCodes != null && 0 < airlineCodes.Count)
						{
							if (airlineCodes.Contains(code))
							{
								searchResponse.Add(new BO { airlineCode = code, airlinename = res.airlinename, isChecked = res.isChecked });
							}
						}
						else
						{
							searchResponse.Add(new BO { airlineCode = code, airlinename = res.airlinename, isChecked = res.isChecked });
						}
					}

					// The narrowed list becomes the saved selection, so these rows and the global
					// entries are the same objects.
					App_Code.GlobalVariables.SelectedAirlineList = searchResponse;
				}
                else 
                {
                   // With no saved selection every airline is listed unchecked, and that list
                   // becomes the saved selection.
                   foreach (string AL in App_Code.GlobalVariables.AirlineList)
                   {
						int val = AL.IndexOf(',') - 3;
						string code = AL.Substring(val,2);
                       searchResponse.Add(new BO { airlineCode = code, airlinename = AL, isChecked = false });
                   }
                    App_Code.GlobalVariables.SelectedAirlineList = searchResponse;
                }
            }
            numberOfElements = searchResponse.Count;
        }
        public override int Count
        {
            get
            {
                return searchResponse.Count;
            }
        }
        public void SetData(string[] someData)
        {
            this.someData = someData;
            this.numberOfElements = someData.Length;
        }
        /// <summary>
        /// Returns the position itself; GetItemAtPosition gives the airline.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public BO GetItemAtPosition(int position)
        {
            return searchResponse[position];
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TextView txtAirline = null;
            View view = convertView;

            // A fresh row is inflated on every call, so each checkbox gets exactly one click
            // handler.
            view = context.LayoutInflater.Inflate(Resource.Layout.FlightAirlineFilerListItem, null);
            BO airline = searchResponse[position];
            txtAirline = view.FindViewById(Resource.Id.txtAirline) as TextView;
            txtAirline.SetTextSize(
                               Android.Util.ComplexUnitType.Sp, (float)12);
            txtAirline.Text = airline.airlinename;
            txtAirline.SetTypeface(Android.Graphics.Typeface.DefaultBold, TypefaceStyle.Bold);

            cb = (CheckBox)view.FindViewById(Resource.Id.chkAirline);
            cb.Checked = airline.isChecked;

            cb.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                // Checked already holds the new state when Click fires.
                CheckBox c = (CheckBox)sender;
               
                    if (c.Checked == true)
                    {
                        // Ticking a sixth airline is undone and an alert is shown instead.
                        if (i < 5)
                        {
                            airline.isChecked = c.Checked;
                            searchResponse[position].isChecked = c.Checked;
                            c.Tag = position.ToString();
                            int position1 = Convert.ToInt32(c.Tag.ToString());

                            i++;
                        }
                        else
                        {
                            c.Checked = false;
                            searchResponse[position].isChecked = c.Checked;
                            new Android.App.AlertDialog.Builder(context).SetTitle("Alert").SetMessage("You can select only 5 airline.").SetNeutralButton("OK", (senderx, argsx) => { return; }).Show();
                        }
                        // The state is copied to every saved entry with the same name, so it
                        // survives when the adapter is rebuilt for a new search.
                        App_Code.GlobalVariables.SelectedAirlineList.Where(AL => AL.airlinename == airline.airlinename).ToList().ForEach(trade => trade.isChecked = airline.isChecked);
                    }
                    else
                    {
                        App_Code.GlobalVariables.SelectedAirlineList.Where(AL => AL.airlinename == airline.airlinename).ToList().ForEach(trade => trade.isChecked = false);
                        c.Checked = false;
                        searchResponse[position].isChecked = c.Checked;
                        // Unticking frees one of the five places.
                        i--;
                    }
            });

            return view;
        }
    }

}
