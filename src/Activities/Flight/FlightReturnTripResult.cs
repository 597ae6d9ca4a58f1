/*
 * Shows the round-trip results held in GlobalVariables.response as a list, and lets the user
 * reorder them by price or departure time and narrow them by stop count or airline. From a row the
 * user can also open fare rules or stop details, or go on to booking. OnCreate reads the response,
 * applies any airline selection through setGlobalVariableResp, inflates the layout and calls
 * SortByPrice. Every sort and filter rewrites the shared GlobalVariables.Resp and then attaches a
 * fresh FlightCustomReturnTripResult adapter, which is built with only this activity as its
 * argument. Choosing a row matches it back to the unsorted response and passes it on through
 * GlobalVariables.fSelectedResult, while the Back key and the overflow menu clear shared state or
 * start other screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using selteDor.LorraLor;


namespace selteDor.Activities.Flight
{
	/// <summary>
	/// Its state lives partly in these fields and partly in GlobalVariables, which other screens
	/// read and write, so the order in which OnCreate sets things up matters.
	/// </summary>
	[Activity (Label = "Round Trip")]			
	public class FlightReturnTripResult : Activity
	{
		/// <summary>
		/// Snapshot of GlobalVariables.response taken in OnCreate. setGlobalVariableResp always
		/// restarts from its full Result array, so each stop-filter choice starts from the
		/// airline-filtered full set, not from the previous stop choice.
		/// </summary>
		private WSSearchResponse searchResp;
		private TableLayout tableLayout;
		/// <summary>
		/// Blocks repeated fare-rule taps: fareRuleBtn_click clears it before building a request,
		/// and HandleBaGetFareRuleCompleted sets it back to true.
		/// </summary>
		private bool canClickFareRule = true;

		/// <summary>
		/// StopDetails overwrites these on every segment it visits, so after a call they hold only
		/// the last outbound and the last return segment.
		/// </summary>
		public string OneWayDetail;
		public string ReturnDetail;
		public string AirlineInfo;
		public string DestDetail;
		public string OriginDetail;
		public string Duration;
		public string ReturnAirlineInfo;
		public string ReturnDuration;
		public string ReturnDestDetail;
		public string ReturnOriginDetail;
		public string message;
		private List<AirLineImage> AirlineCode = new List<AirLineImage>();

		/// <summary>
		/// Truncates toward zero: 1920 px at density 3.0 gives 640 dp, and 1000 px at density 3.0
		/// gives 333.
		/// </summary>
		private int ConvertPixelsToDp(float pixelValue)
		{
			var dp = (int) (pixelValue / Resources.DisplayMetrics.Density);
			return dp;
		}

		/// <summary>
		/// Holds the most recent stop-details dialog built by StopDetails.
		/// </summary>
		AlertDialog dialog;
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			GlobalVariables.list.Add(this);

			// A null response would throw at the check below, so the screen that starts this
			// activity must store the response in GlobalVariables first.
			searchResp = GlobalVariables.response;

			// OnCreate returns after this dialog is shown, so the rest of OnCreate does not run
			// against the empty result array.
			if (searchResp.Result == null || searchResp.Result.Length == 0)
			{
				// OK closes this screen and reopens FlightSearch, so the user goes straight back
				// to a new search.
				new AlertDialog.Builder(this).SetMessage("No Flights Avaiable").SetNeutralButton(Resources.GetString(Resource.String.ok), (sender, args) =>
				{
					Finish();
					var searchIntent = new Intent(this, typeof(FlightSearch));
					StartActivity(searchIntent);
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
				}).Show();
				return;
			}

			// Must run before SortByPrice, which takes GlobalVariables.Resp as its input.
			setGlobalVariableResp();

			// Android requires window features to be requested before SetContentView. The returned
			// flag decides below whether the custom title bar and its buttons exist.
			var customTitle = RequestWindowFeature(WindowFeatures.CustomTitle);

			SetContentView(Resource.Layout.ReturnResult);

			var btnFilter = FindViewById<Button>(Resource.Id.btnFilterSearch);
			// Puts the full unfiltered results back into GlobalVariables.Resp before opening
			// AirlineFilterSearch, so that screen sees every airline and not only those currently
			// shown.
			btnFilter.Click += (sender, e) =>
			{
				Finish();
				GlobalVariables.Resp = searchResp.Result.ToList();
				var filterIntent = new Intent(this, typeof(AirlineFilterSearch));

				StartActivity(filterIntent);
				OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
			};

			// Back is assigned only when the custom title is granted, and OnOverflowClick anchors
			// its popup on it.
			if (customTitle)
			{
				Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.FlightCustomTitle);
				var Reset = FindViewById<Button>(Resource.Id.reset);
				Back = FindViewById<Button>(Resource.Id.backButton);
				// Reset closes this screen and drops the airline selection, which
				// setGlobalVariableResp would otherwise apply again.
				Reset.Click += (sender, e) =>
				{
					Finish();
					GlobalVariables.SelectedAirlineList = null;
					GlobalVariables.SelectedAirlineList = null;
				};

				Back.Click += OnOverflowClick;
			}

			// Besides sorting cheapest first, this call finds listView and sets listAdapter, and
			// the ItemClick handler below needs both. Moving the call after that handler would
			// leave listView null.
			SortByPrice();

			var fromCity = FindViewById<TextView>(Resource.Id.fromCity);
			var outDate = FindViewById<TextView>(Resource.Id.outDate);
			var toCity = FindViewById<TextView>(Resource.Id.toCity);
			var inDate = FindViewById<TextView>(Resource.Id.inDate);

			// The return-leg label simply swaps the origin and destination of the search request.
			fromCity.Text = GlobalVariables.searchRequest.Origin + " > " + GlobalVariables.searchRequest.Destination;
			toCity.Text = GlobalVariables.searchRequest.Destination + " > " + GlobalVariables.searchRequest.Origin;

			outDate.Text = GlobalVariables.currentDate1;
			inDate.Text = GlobalVariables.currentDate2;
			GC.Collect();

			canClickFareRule = true;


			//SortbyPriceButton
			SortbyPriceButton = FindViewById<Button>(Resource.Id.priceButton);
			SortbyPriceButton.Click += SortbyPriceButton_click;



			//SortbyTime
			SortbyTime = FindViewById<Button>(Resource.Id.btn_timeButton);
			SortbyTime.Click += SortbyTimeButton_click;




			SortbyStops = FindViewById<Spinner>(Resource.Id.stopSpinner);
			// SortByStops compares against these exact texts, so any change here must be copied
			// there.
			String[] items1 = new String[] { "All Stops", "Non Stop /Direct Flights", "One Stop", "Two Stops", "2+ Stops" };
			var adapter1 = new ArrayAdapter<String>(this, Resource.Layout.spinner_lyaout, items1);
			adapter1.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			SortbyStops.Adapter = adapter1;


			// Rebuilds GlobalVariables.Resp from the full airline-filtered results before
			// filtering by stops, so switching between stop options never narrows an already
			// narrowed list. The current price or time order is lost in the process.
			SortbyStops.ItemSelected += (sender, e) =>
			{
				setGlobalVariableResp();
				selected_filter = SortbyStops.SelectedItem.ToString();
				SortbyStops_click(sender, e);
			};

			// Row positions refer to the sorted and filtered list, so the chosen item is matched
			// back to the original response rather than used as an index into it.
			listView.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e) {

				var result = listAdapter.GetItemAtPosition(e.Position);

				// A result matches when its outbound first segment (index 0) and return first
				// segment (index ObSegCount) agree on flight number, airline code and departure
				// time, and the two leg durations are equal. For example, with ObSegCount 2,
				// segments 0 and 2 are compared. Find returns the first such result, or null when
				// none matches.
				GlobalVariables.fSelectedResult = GlobalVariables.response.Result.ToList().Find(ws =>
				{
					int obsegcount = ws.ObSegCount;
					return (ws.Segment[0].FlightNumber == result.Segment[0].FlightNumber &&
						ws.Segment[0].Airline.AirlineCode == result.Segment[0].Airline.AirlineCode &&
						ws.ObDuration == result.ObDuration &&
						ws.Segment[0].DepTIme == result.Segment[0].DepTIme) &&
						(ws.Segment[obsegcount].FlightNumber == result.Segment[obsegcount].FlightNumber &&
						ws.Segment[obsegcount].Airline.AirlineCode == result.Segment[obsegcount].Airline.AirlineCode &&
						ws.IbDuration == result.IbDuration &&
						ws.Segment[obsegcount].DepTIme == result.Segment[obsegcount].DepTIme);
				});
				// FlightPassengerDetail receives the choice through
				// GlobalVariables.fSelectedResult, not through intent extras.
				var fpd = new Intent(this, typeof(FlightPassengerDetail));
				fpd.SetFlags(ActivityFlags.NoAnimation);
				StartActivity(fpd);
				OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
			};


			DisplayMetrics displayMetrics = Resources.DisplayMetrics;
			int dpHeight = ConvertPixelsToDp(displayMetrics.HeightPixels);

			dpHeight = dpHeight - 80;
		}

		/// <summary>
		/// Resets GlobalVariables.Resp to all results. If the airline selection has at least one
		/// checked entry, it then keeps only results whose first outbound segment is flown by a
		/// checked airline. With XX and YY checked, a result whose first segment is ZZ is dropped
		/// even if a later segment is XX. With nothing checked, the full list stays.
		/// </summary>
		private void setGlobalVariableResp()
		{
			GlobalVariables.Resp = searchResp.Result.ToList();

			if (GlobalVariables.SelectedAirlineList != null && GlobalVariables.SelectedAirlineList.Count > 0)
			{
				var resultList = new List<string>();
				foreach (var item in GlobalVariables.SelectedAirlineList)
				{
					if (item.isChecked)
					{
						resultList.Add(item.airlineCode);
					}
				}

				if (resultList.Count > 0)
				{
					// A new list is assigned rather than the existing one cleared, so any list
					// taken earlier from GlobalVariables.Resp keeps its contents.
					GlobalVariables.Resp = new List<WSResult>();
					foreach (var res in searchResp.Result.ToList())
					{
						if (resultList.Contains(res.Segment[0].Airline.AirlineCode.ToString()))
						{
							GlobalVariables.Resp.Add(res);
						}
					}
				}
			}
		}

		ListView listView;
		FlightCustomReturnTripResult listAdapter;
		Spinner SortbyStops;
		Button SortbyPriceButton;
		Button SortbyTime;
		/// <summary>
		/// Each of these flips on every call of SortByPrice or SortByTime respectively. At 0, the
		/// next call sorts the first way.
		/// </summary>
		int price_flag = 0;
		int time_flag = 0;
		/// <summary>
		/// Spinner text last chosen, read by SortByStops.
		/// </summary>
		string selected_filter;

		Button Back;

		protected void SortbyPriceButton_click(object sender, EventArgs arg)
		{
			SortByPrice();
		}

		protected void SortbyTimeButton_click(object sender, EventArgs arg)
		{
			SortByTime();
		}

		protected void SortbyStops_click(object sender, EventArgs arg)
		{
			SortByStops();
		}

		public override void OnBackPressed()
		{
			listAdapter = null;
			Finish();
			Dispose();
			GlobalVariables.ResetAppliaction();
		}

		protected void fareRuleBtn_click(object sender, EventArgs arg)
		{
			// Taps while a request is pending are ignored. With no connection the gate stays open
			// and the shared no-internet dialog is shown instead.
			if (canClickFareRule)
			{
				if (GlobalVariables.checkInternetConnection(this))
				{
					canClickFareRule = false;

					View rowView = (View)sender;

					// The button sits five view levels below its table row. The row's position in
					// tableLayout becomes the index into GlobalVariables.Resp, so both the nesting
					// depth and the row order must match Resp.
					View tableRow = (View)rowView.Parent.Parent.Parent.Parent.Parent;

					var rowIndex = tableLayout.IndexOfChild(tableRow);
					FareRules(rowIndex);
				}
				else
				{
					// After the first call, Android reuses the dialog that OnCreateDialog built
					// for this id.
					ShowDialog(0);
				}
			}
		}

		/// <summary>
		/// Every id gets the same no-internet dialog, because the id is never inspected.
		/// </summary>
		protected override Dialog OnCreateDialog(int id)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(this);
			builder.SetMessage(Resources.GetString(Resource.String.nointernet));
			builder.SetPositiveButton(Resources.GetString(Resource.String.ok),
				delegate
				{
					return;
				});

			return builder.Create();
		}

		public void FareRules(int resultIndex)
		{
			var temp = string.Empty;
			// Joins the FareBasis entries with commas and splits them again, giving one piece per
			// entry: three entries give size 3, provided no entry itself contains a comma.
			for (var i = 0; i < GlobalVariables.Resp[resultIndex].FareBasis.Length; i++)
			{
				if ((i + 1) != GlobalVariables.Resp[resultIndex].FareBasis.Length)
				{
					temp += (GlobalVariables.Resp[resultIndex].FareBasis[i]) + ",";
				}
				else
				{
					temp += (GlobalVariables.Resp[resultIndex].FareBasis[i]);
				}
			}

			var fareBasis = temp.Split(',');

			var size = fareBasis.Length;

			var bookingApi = new BookingAPI();

			var auth = new AuthenticationData();

			if (GlobalVariables.useAccountCode)
			{
				auth.AccountCode = GlobalVariables.accountCode;
			}
			else
			{
				auth.SiteName = GlobalVariables.siteName;
			}

			bookingApi.AuthenticationDataValue = auth;

			var request = new WSFareRuleRequest();
			request.FareRules = new WSFareRule[size];

			for (var i = 0; i < size; i++)
			{
				request.FareRules[i] = new WSFareRule();

				// Each piece is read at fixed positions: characters 0-1 as airline, 2-4 as origin
				// and 5-7 as destination, so a piece shorter than eight characters throws.
				request.FareRules[i].Airline = fareBasis[i].Substring(0, 2);
				request.FareRules[i].Origin = fareBasis[i].Substring(2, 3);
				request.FareRules[i].Destination = fareBasis[i].Substring(5, 3);

				if (GlobalVariables.Resp[resultIndex].Source.Equals(BookingSource.AirArabia))
				{
					// For AirArabia the code is the text from the last '-' to the end, hyphen
					// included. A piece with no '-' makes LastIndexOf return -1, and Substring
					// then throws.
					request.FareRules[i].FareBasisCode = fareBasis[i].Substring(fareBasis[i].LastIndexOf('-'));

				}
				else
				{
					request.FareRules[i].FareBasisCode = fareBasis[i];
				}

				// Passes the source through its name and a case-insensitive Enum.Parse, which
				// yields the same BookingSource value.
				request.FareRules[i].Source =
					(BookingSource)Enum.Parse(typeof(BookingSource), GlobalVariables.Resp[resultIndex].Source.ToString(), true);
			}

			bookingApi.GetFareRuleCompleted += HandleBaGetFareRuleCompleted;
		}

		protected void HandleBaGetFareRuleCompleted(object sender, GetFareRuleCompletedEventArgs args)
		{
			try
			{
				// Reopening the gate first means a null result or an exception below still leaves
				// the fare-rule button usable.
				canClickFareRule = true;
				// Dialogs must be built on the UI thread, so the response is handled inside
				// RunOnUiThread.
				RunOnUiThread(() =>
				{
					if (args.Result != null)
					{
						var response = new WSFareRuleResponse();

						response = args.Result;

						message = string.Empty;

						// Each rule becomes one block: "Airline  (Origin-Destination)", a dotted
						// line, then the detail with <br/> turned into line breaks ("No fare
						// found." when empty), then a dashed separator.
						for (var index = 0; index < response.FareRules.Length; index++)
						{
							message += response.FareRules[index].Airline + "  (" +
									   response.FareRules[index].Origin + "-" +
									   response.FareRules[index].Destination + ")";

							message += "\n.................................";

							if (string.IsNullOrEmpty(response.FareRules[index].FareRuleDetail))
							{
								message += ("\n No fare found. ");
							}
							else
							{
								message += "\n" + response.FareRules[index].FareRuleDetail.Replace("<br/>", "\n");
							}

							message += "\n-------------------------------\n\n";

							Android.Util.Log.Debug("Line 296", response.Status.Description.ToString());
						}

						Android.Util.Log.Debug("Line 276", message);

						new AlertDialog.Builder(this)
							.SetTitle("Fare Rule")
							.SetMessage(message)
							.SetNeutralButton(Resources.GetString(Resource.String.ok), (param0, param1) => { canClickFareRule = true; })
							.Show();
					}
				});
			}
			catch (Exception)
			{
				var auth = new AuthenticationData();
				var bookingApi = new BookingAPI();
			}
		}

		/// <summary>
		/// Builds two texts from the result at resultIndex in GlobalVariables.Resp. Segments 0 to
		/// ObSegCount-1 form the outbound leg and the rest the return leg; both texts are stored in
		/// GlobalVariables and shown in one dialog. With 5 segments and ObSegCount 2, segments 0-1
		/// are outbound and 2-4 are return.
		/// </summary>
		public void StopDetails(int resultIndex)
		{

			var segment = GlobalVariables.Resp[resultIndex].Segment;
			var orgName = string.Empty;
			var desName = string.Empty;
			GlobalVariables.OneWayStopDetails = string.Empty;
			for (var index = 0; index < GlobalVariables.Resp[resultIndex].ObSegCount; index++)
			{
				var currentSegment = segment[index];

				var airLine = currentSegment.Airline;

				orgName = currentSegment.Origin.CityName + "";
				desName = currentSegment.Destination.CityName;

				OneWayDetail = orgName + "-" + desName;

				AirlineInfo = airLine.AirlineName + "-" + airLine.AirlineCode + currentSegment.FlightNumber;

				// Date parts are printed without padding, so 9:05 shows as 9:5. The date reads
				// day/month/year, with "||" before the time.
				OriginDetail = currentSegment.Origin.CityCode + "-" + currentSegment.DepTIme.Day + "/" +
					currentSegment.DepTIme.Month + "/" +
					currentSegment.DepTIme.Year + "||" +
					currentSegment.DepTIme.Hour + ":" +
					currentSegment.DepTIme.Minute;

				// This is the whole leg's duration, so it repeats unchanged under every segment of
				// that leg.
				Duration = Resources.GetString(Resource.String.duration) + " : " + GlobalVariables.Resp[resultIndex].ObDuration;

				DestDetail = currentSegment.Destination.CityCode + "-" + currentSegment.ArrTime.Day + "/" +
					currentSegment.ArrTime.Month + "/" +
					currentSegment.ArrTime.Year + "||" +
					currentSegment.ArrTime.Hour + ":" +
					currentSegment.ArrTime.Minute;

				GlobalVariables.OneWayStopDetails += OneWayDetail;
				GlobalVariables.OneWayStopDetails += "\n.................................";
				GlobalVariables.OneWayStopDetails += "\n" + AirlineInfo + "\n" + OriginDetail + "\n" + DestDetail + "\n" +
					Duration;
				GlobalVariables.OneWayStopDetails += "\n\n-------------------------------\n\n";
			}

			GlobalVariables.ReturnStopDetails = string.Empty;
			// Starts where the outbound loop stopped, so each segment lands in exactly one of the
			// two texts.
			for (var index1 = GlobalVariables.Resp[resultIndex].ObSegCount;
				 index1 < segment.Length;
				 index1++)
			{
				var currentSegment = segment[index1];

				var returnAirLine = currentSegment.Airline;

				orgName = currentSegment.Origin.CityName + "";
				desName = currentSegment.Destination.CityName;

				ReturnDetail = orgName + "-" + desName;

				ReturnAirlineInfo = currentSegment.Airline.AirlineName + "-" + currentSegment.Airline.AirlineCode + currentSegment.FlightNumber;

				ReturnOriginDetail = currentSegment.Origin.CityCode + "-" + currentSegment.DepTIme.Day + "/" +
					currentSegment.DepTIme.Month + "/" +
					currentSegment.DepTIme.Year + "||" +
					currentSegment.DepTIme.Hour + ":" +
					currentSegment.DepTIme.Minute;

				ReturnDuration = Resources.GetString(Resource.String.duration) + " : " + GlobalVariables.Resp[resultIndex].IbDuration;

				ReturnDestDetail = currentSegment.Destination.CityCode + "-" + currentSegment.ArrTime.Day + "/" +
					currentSegment.ArrTime.Month + "/" +
					currentSegment.ArrTime.Year + "||" +
					currentSegment.ArrTime.Hour + ":" +
					currentSegment.ArrTime.Minute;

				GlobalVariables.ReturnStopDetails += ReturnDetail;
				GlobalVariables.ReturnStopDetails += "\n.................................";
				GlobalVariables.ReturnStopDetails += "\n" + ReturnAirlineInfo + "\n" + ReturnOriginDetail + "\n" + ReturnDestDetail + "\n" +
					ReturnDuration;
				GlobalVariables.ReturnStopDetails += "\n\n-------------------------------\n\n";
				Android.Util.Log.Debug("Line 465", GlobalVariables.ReturnStopDetails);
			}

			dialog = new AlertDialog.Builder(this).Create();
			dialog.SetMessage(GlobalVariables.OneWayStopDetails + "\n\n" + GlobalVariables.ReturnStopDetails);
			dialog.SetButton("Ok", (param0, param1) => { return; });
			dialog.Show();
		}

		//==sortByPrice==//
		public void SortByPrice()
		{
			int flag = 0;
			WSResult[] _result = GlobalVariables.Resp.ToArray();
			int size = _result.Length;

			if (price_flag == 0)
			{
				for (int i = 0; i < size; i++)
				{
					for (int j = i + 1; j < size; j++)
					{
						decimal firstPrice, secondPrice;
						WSFare _temp;
						_temp = _result[i].Fare;
						// Example: BaseFare 100, Tax 20, other parts 0, AgentRoe 2, AgentMarkUp 10
						// and Discount 5 give (120 * 2) + 10 - 5 = 245.
						firstPrice = ((_temp.AdditionalTxnFee + _temp.BaseFare + _temp.Tax + _temp.OtherCharges) * _temp.AgentRoe) + _temp.AgentMarkUp;

						//for discount
						firstPrice = firstPrice - _result[i].Fare.Discount;

						_temp = _result[j].Fare;
						secondPrice = ((_temp.AdditionalTxnFee + _temp.BaseFare + _temp.Tax + _temp.OtherCharges) * _temp.AgentRoe) + _temp.AgentMarkUp;

						//for discount
						secondPrice = secondPrice - _result[j].Fare.Discount;

						// Swapping whenever a later entry is cheaper leaves the cheapest remaining
						// entry at position i after each outer pass. Fares 300, 100, 200 become
						// 100, 300, 200 after i = 0, and 100, 200, 300 after i = 1.
						if (secondPrice < firstPrice)
						{
							WSResult temp_web_result = _result[j];
							_result[j] = _result[i];
							_result[i] = temp_web_result;
						}
					}
				}
				price_flag = 1;
				flag = 1;
			}
			if (price_flag == 1 && flag == 0)
			{
				for (int i = 0; i < size; i++)
				{
					for (int j = i + 1; j < size; j++)
					{
						decimal firstPrice, secondPrice;
						WSFare _temp;
						_temp = _result[i].Fare;
						firstPrice = ((_temp.AdditionalTxnFee + _temp.BaseFare + _temp.Tax + _temp.OtherCharges) * _temp.AgentRoe) + _temp.AgentMarkUp;

						//for discount
						firstPrice = firstPrice - _result[i].Fare.Discount;

						_temp = _result[j].Fare;
						secondPrice = ((_temp.AdditionalTxnFee + _temp.BaseFare + _temp.Tax + _temp.OtherCharges) * _temp.AgentRoe) + _temp.AgentMarkUp;

						//for discount
						secondPrice = secondPrice - _result[j].Fare.Discount;

						if (secondPrice > firstPrice)
						{
							WSResult temp_web_result = _result[j];
							_result[j] = _result[i];
							_result[i] = temp_web_result;
						}

					}
				}
				price_flag = 0;
			}
			// The sorted copy replaces the shared list, and a new adapter is attached after every
			// sort instead of the old one being notified.
			GlobalVariables.Resp = _result.ToList();
			GC.Collect();

			listView = FindViewById<ListView>(Resource.Id.flightlist);
			listAdapter = new FlightCustomReturnTripResult(this);
			listView.Adapter = listAdapter;
		}
		//==sortByTime==//
		public void SortByTime()
		{
			DateTime firstPrice, secondPrice;
			int flag = 0;
			WSResult[] _result = GlobalVariables.Resp.ToArray();
			int size = _result.Length;

			if (time_flag == 0)
			{
				for (int i = 0; i < size; i++)
				{
					for (int j = i + 1; j < size; j++)
					{
						firstPrice = _result[i].Segment[0].DepTIme;
						secondPrice = _result[j].Segment[0].DepTIme;

						if (secondPrice > firstPrice)
						{
							WSResult temp_web_result = _result[j];
							_result[j] = _result[i];
							_result[i] = temp_web_result;
						}

					}
				}
				time_flag = 1;
				flag = 1;
			}
			if (time_flag == 1 && flag == 0)
			{
				for (int i = 0; i < size; i++)
				{
					for (int j = i + 1; j < size; j++)
					{
						firstPrice = _result[i].Segment[0].DepTIme;
						secondPrice = _result[j].Segment[0].DepTIme;

						if (secondPrice < firstPrice)
						{
							WSResult temp_web_result = _result[j];
							_result[j] = _result[i];
							_result[i] = temp_web_result;
						}
					}
				}
				time_flag = 0;
			}
			GlobalVariables.Resp = _result.ToList();
			listView = FindViewById<ListView>(Resource.Id.flightlist);
			listAdapter = new FlightCustomReturnTripResult(this);
			listView.Adapter = listAdapter;
		}
		//==sortByStops==//
		public void SortByStops()
		{
			List<WSResult> time_w_result = new List<WSResult>();
			foreach (WSResult _result in GlobalVariables.Resp)
			{
				if (selected_filter == "All Stops")
				{
					time_w_result.Add(_result);
				}
				else if (selected_filter == "Non Stop /Direct Flights")
				{
					if (_result.ObSegCount == 1 && _result.IbSegCount == 1)
					{
						time_w_result.Add(_result);
					}
				}
				else if (selected_filter == "One Stop")
				{
					if (_result.ObSegCount == 2 && _result.IbSegCount == 2)
					{
						time_w_result.Add(_result);
					}
				}
				else if (selected_filter == "Two Stops")
				{
					if (_result.ObSegCount == 3 && _result.IbSegCount == 3)
					{
						time_w_result.Add(_result);
					}
				}
				else if (selected_filter == "2+ Stops")
				{
					if (_result.ObSegCount >= 4 && _result.IbSegCount >= 4)
					{
						time_w_result.Add(_result);
					}
				}

			}
			// When nothing matches, an alert names the option. GlobalVariables.Resp is not
			// replaced and no new adapter is attached.
			if (time_w_result.Count == 0)
			{
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetMessage("No Flights Available With " + selected_filter);


				builder.SetNeutralButton(Resources.GetString(Resource.String.ok), (sender, args) => { return; });
				builder.Show();
			}
			else
			{
				GlobalVariables.Resp = time_w_result;
				listView = FindViewById<ListView>(Resource.Id.flightlist);
				listAdapter = new FlightCustomReturnTripResult(this);
				listView.Adapter = listAdapter;
			}
		}

		/// <summary>
		/// Consumes the Back key: clears the shared search, passenger and booking state, then
		/// reopens FlightSearch with ClearTop so that activities above an existing FlightSearch are
		/// closed. Other keys go to the base handler.
		/// </summary>
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back)
			{
				GlobalVariables.searchRequest = null;
				GlobalVariables.adultCount = 0;
				GlobalVariables.childCount = 0;
				GlobalVariables.infantCount = 0;
				GlobalVariables.selectedResult = 0;
				GlobalVariables.focussedResult = 0;
				GlobalVariables.result = null;
				GlobalVariables.DobArray = null;
				GlobalVariables.PNR = null;
				GlobalVariables.response = null;
				GlobalVariables.bookRequest = null;
				GlobalVariables.re = null;
				GlobalVariables.selectedCity = null;
				// The search type goes back to OneWay, its reset value here.
				GlobalVariables.searchType = SearchType.OneWay;
				GlobalVariables.ReturnStopDetails = null;
				GlobalVariables.OneWayStopDetails = null;
				GlobalVariables.txtCity = null;
				GlobalVariables.PrefferAL = null;
				GlobalVariables.SelectedAirlineList = null;
				var intent = new Intent(this, typeof(FlightSearch));
				intent.AddFlags(ActivityFlags.ClearTop);
				StartActivity(intent);

				OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
				return true;
			}

			return base.OnKeyDown(keyCode, e);
		}

		/// <summary>
		/// Each tap inflates a new popup anchored on the Back title button. The log-out entry is
		/// hidden only when both stored credentials are empty strings.
		/// </summary>
		public void OnOverflowClick(object sender, EventArgs args)
		{
			var popup = new PopupMenu(this, Back);
			popup.MenuInflater.Inflate(Resource.Menu.optionsMenu, popup.Menu);
			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
			{
				popup.Menu.FindItem(Resource.Id.iLogOut).SetVisible(false);
			}

			popup.Show();
			// Attaching the handler after Show still works, because items can be clicked only once
			// the menu is on screen.
			popup.MenuItemClick += OnPopupMenuItemSelected;
		}

		public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
		{
			switch (args.Item.ItemId)
			{
				// The share text is built as HTML, so the two store links arrive as anchors in
				// mail apps that render it.
				case Resource.Id.iEmail:
					var email = new Intent(Intent.ActionSend);
					email.SetType("plain/text");
					email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
					email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
					email.PutExtra(Intent.ExtraText,
									   Html.FromHtml(
										   "Check out this application on the App Store: <br> " + GlobalVariables.AgencyName +
										   " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>" +
										   "iPhone Application" + "</a>" + " <br> <a href= '" + GlobalVariables.AndroidAppUrl +
										   "'>" + "Android Application" + "</a>"));
					email.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(email, "Send mail..."));
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				case Resource.Id.iFAQ:

					// The FAQ is fetched asynchronously with the same account-code or site-name
					// choice used for fare rules, and the FAQ screen opens only in
					// HandleBaGetMobileFAQCompleted.
					var auth = new AuthenticationData();
					var bookingApi = new BookingAPI();

					if (GlobalVariables.useAccountCode)
					{
						auth.AccountCode = GlobalVariables.accountCode;
					}
					else
					{
						auth.SiteName = GlobalVariables.siteName;
					}

					bookingApi.AuthenticationDataValue = auth;

					bookingApi.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
					bookingApi.GetMobileFAQAsync();
					break;
				case Resource.Id.iCall:
					var builder = new AlertDialog.Builder(this);
					builder.SetMessage(GlobalVariables.AgencyMobile);

					builder.SetPositiveButton("Call", (param0, param1) =>
					{
						// ActionCall dials directly instead of opening the dialer, which Android
						// allows only with the CALL_PHONE permission.
						Intent callIntent = new Intent(Intent.ActionCall,
								   Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
						callIntent.SetFlags(ActivityFlags.NoAnimation);
						StartActivity(callIntent);
						OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					});
					builder.SetNegativeButton(Resources.GetString(Resource.String.cancel), (param0, param1) => { return; });

					var alert = builder.Create();

					alert.Show();
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				case Resource.Id.iAbout:
					var aboutIntent = new Intent(this, typeof(AboutUs));
					aboutIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(aboutIntent);
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				case Resource.Id.iContact:
					var intent = new Intent(Intent.ActionSend);
					intent.SetType("plain/text");
					// Strips '<' from the agency address and passes it as a one-element array, the
					// form ExtraEmail takes.
					var emailto = GlobalVariables.AgencyEmail.Replace("<", "");
					intent.PutExtra(Intent.ExtraEmail, new string[] { emailto });
					intent.PutExtra(Intent.ExtraSubject, "");
					intent.PutExtra(Intent.ExtraText, "");
					intent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(intent, "Send mail..."));
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				case Resource.Id.iDestinationGuide:
					var destinationGuideIntent = new Intent(this, typeof(TripTools.DestinationGuideDetails));
					destinationGuideIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(destinationGuideIntent);
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				case Resource.Id.iTellFriends:
					var tellFriendsIntent = new Intent(this, typeof(Feedback));
					tellFriendsIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(tellFriendsIntent);
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;
				// Log-out clears only the stored name and password before opening HomePage; other
				// shared state is kept.
				case Resource.Id.iLogOut:
					GlobalVariables.userName = string.Empty;
					GlobalVariables.userPassword = string.Empty;
					var homeIntent = new Intent(this, typeof(HomePage));
					homeIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(homeIntent);
					OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
					break;

			}
		}

		/// <summary>
		/// Turns the FAQ reply into GlobalVariables.FaqList and opens the FAQ screen. An empty
		/// reply gives a single "No Question Added" entry, so the FAQ screen still gets at least
		/// one item.
		/// </summary>
		private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
		{
			try
			{
				var faqInfo = new List<FaqElement>();
				var faqElement = new FaqElement();

				if (args.Result.Length > 0)
				{
					for (var index = 0; index < args.Result.Length; index++)
					{
						faqElement.lblQuestion = args.Result[index].Question;
						faqElement.lblAnswer = args.Result[index].Answer;
						faqInfo.Add(faqElement);
					}
				}
				else
				{
					faqElement.lblQuestion = "No Question Added";
					faqElement.lblAnswer = "";
					faqInfo.Add(faqElement);
				}

				GlobalVariables.FaqList = faqInfo;

				var destinationGuideIntent = new Intent(this, typeof(FAQ));
				destinationGuideIntent.SetFlags(ActivityFlags.NoAnimation);
				StartActivity(destinationGuideIntent);
				OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
			}
			catch (Exception)
			{
				new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.ok), (sender1, args1) => { return; }).Show();
			}

		}
	}
}
