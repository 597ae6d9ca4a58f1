/*
 * Startup screen that loads the agency's mobile settings before the app goes on. When there is no
 * network, or the GetMobileSetting call fails or is cancelled, it shows an alert whose OK button
 * kills the process. On success the handler copies the reply into GlobalVariables and parses the
 * OtherSetting text into an OtherSettings object. It then builds the active language list with the
 * default language first, finishes itself and starts HomePage. SETLANG maps a language name to a
 * locale and updates the resource configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using selteDor.App_Code;
using selteDor.LorraLor;
using System.Collections;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Util;
using Android.Widget;
using Android.Content.Res;
using Java.Util;
using selteDor.Activities;
using com.alliance.calendar;
using Android.Net;

namespace selteDor.Activities
{
    [Activity(Label = "PELROTO Travel")]
    public class ApplicationLoadingcs : Activity
    {
        /// <summary>
        /// Language name that is currently selected. Starts as "English" and is replaced in
        /// spinner_ItemSelected.
        /// </summary>
        public static string lang = "English";
        /// <summary>
        /// Maps each language code from the service ("ENG", "ARB", "FRN", "JAP") to its display
        /// name. It is static and is cleared on every successful settings reply.
        /// </summary>
        public static Dictionary<string, string> lngDictionary = new Dictionary<string, string>();
        private Spinner language;
        /// <summary>
        /// Settings reply kept from the last successful GetMobileSetting call.
        /// </summary>
        private WSMobileSetting ms;
        /// <summary>
        /// Language codes from the settings reply. They are reordered so that the default language
        /// comes first.
        /// </summary>
        private string[] BackLang;
        private ProgressBar Pbar;
        private TextView Tv;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Must be called before SetContentView; window features cannot be changed once the
            // content is set.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            // Displays the first screen.
            SetContentView(Resource.Layout.ApplicationLoadingcs);
            Pbar = (ProgressBar)FindViewById(Resource.Id.progressBarA);
            Tv = (TextView)FindViewById(Resource.Id.textView1);

            AuthenticationData authenticationData = new AuthenticationData();
            BookingAPI objWSBookingAPI = new BookingAPI();

            // Without a connection no request is sent, and the only way out is the alert, which
            // ends the process.
            if (GlobalVariables.checkInternetConnection(this))
            {
                if (GlobalVariables.useAccountCode == true)
                    authenticationData.AccountCode = GlobalVariables.accountCode;
                else
                    authenticationData.SiteName = GlobalVariables.siteName;

                objWSBookingAPI.AuthenticationDataValue = authenticationData;
                objWSBookingAPI.GetMobileSettingCompleted += HandleBaGetMobileSettingCompleted;
                // Returns at once. The screen keeps showing the progress bar until
                // HandleBaGetMobileSettingCompleted runs.
                objWSBookingAPI.GetMobileSettingAsync();
            }
            else
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.network_down))
                    .SetNeutralButton("OK", delegate
                                                {
                                                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                                                    this.Finish();
                                                }).Show();
            }
        }

        /// <summary>
        /// Runs when GetMobileSetting finishes. A failed call shows the no-network alert, whose OK
        /// ends the app.
        /// </summary>
        protected void HandleBaGetMobileSettingCompleted(object sender, GetMobileSettingCompletedEventArgs argsx)
        {
            if (argsx.Error != null || argsx.Cancelled)
            {
                RunOnUiThread(() => new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.network_down))
                    .SetNeutralButton("OK", delegate
                                                {
                                                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                                                    this.Finish();
                                                }).Show());
                return;
            }
            ms = argsx.Result;
            // Marks that the first-start load has completed.
            GlobalVariables.Onfirsttimestart = false;

            #region if data come
            // From here on, the handler assumes the reply is complete. A null field such as
            // BlockAirline, Language or OtherSetting throws from this handler.
            Pbar.Visibility = ViewStates.Gone;
            GlobalVariables.AgencyName = "PELROTO Travel";
            GlobalVariables.AgencyEmail = ms.EmailId;
            GlobalVariables.AgencyMobile = ms.PhoneNo;
            GlobalVariables.AgencyAboutUs = ms.AboutUs;
            GlobalVariables.DefaultSource = ms.DefaultSource.ToString();
            GlobalVariables.DefaultDest = ms.DefaultDestination.ToString();
            GlobalVariables.AndroidAppUrl = ms.AndroidUrl;
            GlobalVariables.IPhoneAppUrl = ms.IPhoneUrl;

            GlobalVariables.blockedAirline = new string[ms.BlockAirline.Length];
            GlobalVariables.blockedAirline = ms.BlockAirline;

            BackLang = ms.Language;

            lngDictionary.Clear();

            #region newsettings
            string[] strArr1 = { "##" };
            // OtherSetting is a "key=value##key=value" string. For example
            // "isMyTripAllow=true##countryCode=IN" gives two entries, isMyTripAllow with "true"
            // and countryCode with "IN". Empty pieces, as after a trailing "##", are skipped.
            string[] strArr2 = ms.OtherSetting.Split(strArr1, StringSplitOptions.RemoveEmptyEntries);
            // The text is split at the first "=" only. For example, "countryCode=IN" has "=" at
            // index 11, so the key is "countryCode" and the value is "IN", and any later "=" stays
            // in the value. A piece with no "=" makes IndexOf return -1, and Substring then
            // throws. A repeated key makes Hashtable.Add throw.
            Hashtable valueKeyHashTable = new Hashtable();
            for (int i = 0; i < strArr2.Length; i++)
            {
                valueKeyHashTable.Add(strArr2[i].Substring(0, strArr2[i].IndexOf('=')), strArr2[i].Substring(strArr2[i].IndexOf('=') + 1));
            }
            GlobalVariables.ots = new OtherSettings();
            // A key missing from OtherSetting makes the Hashtable indexer return null, and the
            // string casts keep that null.
            GlobalVariables.ots.WeatherAPIurl = (string)valueKeyHashTable["weatherApiUrl"];
            GlobalVariables.ots.WeatherAPIkey = (string)valueKeyHashTable["weatherApiKey"];
            GlobalVariables.ots.FsAccountCode = (string)valueKeyHashTable["fStatusAccountId"];
            GlobalVariables.ots.FsUserName = (string)valueKeyHashTable["fStatusUserId"];
            GlobalVariables.ots.FsPassword = (string)valueKeyHashTable["fStatusPassword"];
            // Convert.ToBoolean turns a missing key (null) into false. A value other than "true"
            // or "false", in any letter case, throws FormatException.
            GlobalVariables.ots.IsMyTripAllow = Convert.ToBoolean(valueKeyHashTable["isMyTripAllow"]);
            GlobalVariables.ots.IsWeatherToolAllow = Convert.ToBoolean(valueKeyHashTable["isWeatherToolAllow"]);
            GlobalVariables.ots.IsFlightStatusAllow = Convert.ToBoolean(valueKeyHashTable["isFlightStatusAllow"]);
            GlobalVariables.ots.DefaultPaxDetail = Convert.ToBoolean(valueKeyHashTable["useDefaultPaxDetails"]);
            GlobalVariables.ots.AdultDOB = (string)valueKeyHashTable["adultDOB"];
            GlobalVariables.ots.PassPortNo = (string)valueKeyHashTable["passPortNo"];
            GlobalVariables.ots.PassPortExp = (string)valueKeyHashTable["passPortExp"];
            GlobalVariables.ots.IsPaymentGetewayOn = Convert.ToBoolean(valueKeyHashTable["isPaymentGetwayOn"]);
            GlobalVariables.ots.CountryCode = (string)valueKeyHashTable["countryCode"];
            GlobalVariables.ots.TermsConditions = (string)valueKeyHashTable["termsConditions"];
            GlobalVariables.ots.DefaultLanguage = (string)valueKeyHashTable["defaultLanguage"];
            GlobalVariables.ots.IsExcludeAirlineOn = Convert.ToBoolean(valueKeyHashTable["isExcludeAirlineOn"]);
            #endregion newsettings

            var mobileSettings = new MobileSettings();
            // The search-after-days and origin-disable values go both into this MobileSettings
            // object and into GlobalVariables.
            mobileSettings.Datedays = ms.SearchAfterDays;
            GlobalVariables.DateDays = ms.SearchAfterDays;
            mobileSettings.OrginDisable = ms.IsOriginDisable;
            GlobalVariables.OriginDisable = ms.IsOriginDisable;
            mobileSettings.PrefAirline = ms.BlockAirline;
            // These flags are only ever set to true here. A false reply leaves
            // GlobalVariables.IsFlight and IsHotel as they were.
            if (ms.IsFlightAllowed == true) { GlobalVariables.IsFlight = ms.IsFlightAllowed; }
            if (ms.IsHotelAllowed == true) { GlobalVariables.IsHotel = ms.IsHotelAllowed; }

            // One slot for each language in the reply. Slot 0 is taken by the default language
            // when one is configured.
            string[] StrDelLang = new string[BackLang.Length];

            if ((string)GlobalVariables.ots.DefaultLanguage != null)
            {

                string defLng = GlobalVariables.ots.DefaultLanguage;
                // Any default code that contains none of "ENG", "ARB" or "FRN" is treated as
                // Japanese.
                if (defLng.Contains("ENG"))
                {
                    StrDelLang[0] = "English";
                }
                else if (defLng.Contains("ARB"))
                {
                    StrDelLang[0] = "Arabic";
                }
                else if (defLng.Contains("FRN"))
                {
                    StrDelLang[0] = "French";
                }
                else
                {
                    StrDelLang[0] = "Japanese";
                }
                // The default language is moved to the front of the service list, so the loop
                // below leaves slot 0 to it.
                BackLang = BackLang.OrderBy(l => !l.Contains(defLng) && !defLng.Contains(l)).ToArray();
            }
            // Example: the reply lists ["FRN","ENG"] and the default is "ENG". Slot 0 is set to
            // "English" and the sort gives ["ENG","FRN"]. At i=0, "English" equals slot 0, so it
            // is skipped. At i=1, slot 1 becomes "French". The result is ["English","French"].
            for (int i = 0; i < BackLang.Length; i++)
            {
                var str = BackLang[i].ToString();
                // The code is chosen by substring test in the same order as the branches below, so
                // an entry containing both "ENG" and "FRN" counts as ENG.
                var langKey = str.Contains("ENG") ? "ENG" : str.Contains("ARB") ? "ARB" : str.Contains("FRN") ? "FRN" : "JAP";
                // Dictionary.Add throws if two entries map to the same code, for example "ENG" and
                // "ENG-GB".
                if (str.Contains("ENG"))
                {
                    lngDictionary.Add("ENG", "English");
                }
                else if (str.Contains("ARB"))
                {
                    lngDictionary.Add("ARB", "Arabic");
                }
                else if (str.Contains("FRN"))
                {
                    lngDictionary.Add("FRN", "French");
                }
                else
                {
                    lngDictionary.Add("JAP", "Japanese");
                }



                // The dictionary is looked up with the code that the entry was matched to, so an
                // entry such as "ENG-GB" finds "English".
                if (lngDictionary[langKey] != StrDelLang[0])
                {
                    if ((string)GlobalVariables.ots.DefaultLanguage != null)
                    {
                        StrDelLang[i] = lngDictionary[langKey];
                    }
                    else
                    {
                        StrDelLang[i] = lngDictionary[langKey];
                    }

                }
            }

            // Every slot now holds a language name, the default in slot 0 when the service lists it.
            GlobalVariables.ActiveLangList = StrDelLang;

            HashSet<string> s = new HashSet<string>(StrDelLang);
            string[] strUnikArr = new string[s.Count];
            s.CopyTo(strUnikArr);

            // Finish runs first so that the loading screen leaves the back stack, and Back from
            // HomePage does not come back here.
            Finish();
            var homeScreen = new Intent(this, typeof(HomePage));
            this.StartActivity(homeScreen);
            OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
            #endregion old

        }




        /// <summary>
        /// Reads the selected language name from the spinner and applies it through SETLANG.
        /// </summary>
        void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            lang = language.SelectedItem.ToString();
            SETLANG(lang);
        }

        /// <summary>
        /// Maps a display name to a locale code: English to "en", Arabic to "ar", French to "fr"
        /// and Japanese to "ja". It then writes that locale into the resource configuration. Any
        /// other name leaves the configuration unchanged, but setlang is still called.
        /// </summary>
        private void SETLANG(string lang)
        {
            var currentConfig = Resources;
            switch (lang)
            {
                case "English":
                    var locale = new Java.Util.Locale("en");
                    var config = currentConfig.Configuration;
                    config.Locale = locale;
                    var dm = currentConfig.DisplayMetrics;
                    // Passing null display metrics means only the configuration, including the new
                    // locale, is applied to the resources.
                    currentConfig.UpdateConfiguration(config, null);
                    break;
                case "Arabic":
                    var locale1 = new Java.Util.Locale("ar");
                    var config1 = currentConfig.Configuration;
                    config1.Locale = locale1;
                    var dm1 = currentConfig.DisplayMetrics;
                    currentConfig.UpdateConfiguration(config1, null);
                    break;
                case "French":
                    var locale2 = new Java.Util.Locale("fr");
                    var config2 = currentConfig.Configuration;
                    config2.Locale = locale2;
                    var dm2 = currentConfig.DisplayMetrics;
                    currentConfig.UpdateConfiguration(config2, null);
                    break;
                case "Japanese":
                    var locale3 = new Java.Util.Locale("ja");
                    var config3 = currentConfig.Configuration;
                    config3.Locale = locale3;
                    var dm3 = currentConfig.DisplayMetrics;
                    currentConfig.UpdateConfiguration(config3, null);
                    break;
            }
            setlang();
        }

        public void setlang()
        {
        }
    }
}
