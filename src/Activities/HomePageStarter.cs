/*
 * Splash launcher that, on a fresh start with a network connection, asks the booking service for
 * the mobile settings. It copies them into GlobalVariables and GlobalVariables.ots, builds the
 * active language list, and then replaces itself with HomePage. With no connection, on a failed or
 * cancelled call, or when Android recreates it from a saved bundle, it shows an alert or ends the
 * process instead. lang and lngDictionary are static, so they outlive any one instance of this
 * activity. SETLANG switches the resource locale to a name chosen in the spinner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using selteDor.Activities.Hotel;
using selteDor.App_Code;
using selteDor.LorraLor;
using Resource = selteDor.Resource;
using Locale = Java.Util.Locale;

namespace selteDor.Activities
{
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true)]
    public class HomePageStarter : Activity
    {
        /// <summary>
        /// Display name of the chosen language. It starts as "English" and is replaced only by
        /// spinner_ItemSelected, which also applies it through SETLANG.
        /// </summary>
        public static string lang = "English";
        /// <summary>
        /// Maps the service's language keys (ENG, ARB, FRN, JAP) to display names. It is cleared
        /// and refilled on each settings response, and a key repeated within one response makes Add
        /// throw.
        /// </summary>
        public static Dictionary<string, string> lngDictionary = new Dictionary<string, string>();
        private Spinner language;

        private WSMobileSetting ms;

        /// <summary>
        /// Language entries as the service returned them; when a default language is set, they are
        /// reordered so it comes first.
        /// </summary>
        private string[] BackLang;
        private ProgressBar Pbar;
        private TextView Tv;
        private static long DELAY = 3000L;
        private static long TIME = 3000L;

        private bool scheduled;


        private TimeSpan splashTimer;
        private Timer t1;
        /// <summary>
        /// Tick count at which OnTimeEvent stops t1 and opens ApplicationLoadingcs.
        /// </summary>
        private int _interval = 50;
        private int count;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // bundle is null only on a fresh launch; a restored instance kills the process instead
            // of running the splash again.
            if (bundle == null)
            {
                GlobalVariables.list.Add(this);

                // RequestWindowFeature has to come before SetContentView, since Android rejects
                // feature requests once content has been added.
                RequestWindowFeature(WindowFeatures.NoTitle);

                SetContentView(Resource.Layout.LogoMaintain);
               
                var authData = new AuthenticationData();
                var client = new BookingAPI();

                // The caller is identified by either the account code or the site name, chosen by
                // GlobalVariables.useAccountCode; the reply arrives in
                // HandleBaGetMobileSettingCompleted.
                if (GlobalVariables.checkInternetConnection(this))
                {
                    if (GlobalVariables.useAccountCode)
                        authData.AccountCode = GlobalVariables.accountCode;
                    else
                        authData.SiteName = GlobalVariables.siteName;
                    client.AuthenticationDataValue = authData;

                    client.GetMobileSettingCompleted += HandleBaGetMobileSettingCompleted;
                    client.GetMobileSettingAsync();
                }
                else
                {
                    // With no connection, the only way out of this alert is OK, which kills the
                    // process.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(Resources.GetString(Resource.String.checkinternet))
                        .SetNeutralButton("OK", (senderx, args) =>
                        {
                            Process.KillProcess(Process.MyPid());
                            Finish();
                        })
                        .Show();
                }
                
            }
            else
            {
                Process.KillProcess(Process.MyPid());
                Finish();
            }
        }
        /// <summary>
        /// Counts timer ticks and, once the count reaches or passes _interval (50), stops t1 and
        /// opens ApplicationLoadingcs. Both comparison branches do the same thing, so any count of
        /// 50 or more ends the wait. The increment is posted to the UI thread, while the comparison
        /// runs on the timer's thread.
        /// </summary>
        void OnTimeEvent(object source, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {
                count += 1;
                
            });
            if (count == _interval)
            {
                t1.Stop();
                var hp = new Intent(this, typeof(ApplicationLoadingcs));
                StartActivity(hp);
            }
            else if (count > _interval)
            {
                t1.Stop();
                var hp = new Intent(this, typeof(ApplicationLoadingcs));
                StartActivity(hp);
            }
        }
        protected void HandleBaGetMobileSettingCompleted(object sender, GetMobileSettingCompletedEventArgs argsx)
        {
            // The alert is posted through RunOnUiThread because dialogs must be built on the UI
            // thread. Returning here leaves every global unchanged.
            if (argsx.Error != null || argsx.Cancelled)
            {
                RunOnUiThread(() => new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(Resources.GetString(Resource.String.checkinternet))
                    .SetNeutralButton("OK", (senderx, args) =>
                    {
                        Process.KillProcess(Process.MyPid());
                        Finish();
                    })
                    .Show());
                return;
            }
            ms = argsx.Result;
            // Onfirsttimestart is cleared only after a successful reply.
            GlobalVariables.Onfirsttimestart = false;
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

            // OtherSetting is a list of key=value entries joined by "##". Each entry splits at its
            // first '=', so "a=1##b=x=y" gives a → "1" and b → "x=y". Empty entries, as after a
            // trailing "##", are skipped. Every other entry must contain '=' and keys must be
            // unique, or Substring or Hashtable.Add throws.
            string[] s1 = { "##" };
            string[] otherSettingsDetails = ms.OtherSetting.Split(s1, System.StringSplitOptions.RemoveEmptyEntries);
            //Spliting the Data With ## and """=""
            Hashtable otherSettingsDetailsData = new Hashtable();
            for (int p = 0; p < otherSettingsDetails.Length; p++)
            {
                otherSettingsDetailsData.Add(otherSettingsDetails[p].Substring(0, otherSettingsDetails[p].IndexOf('=')), otherSettingsDetails[p].Substring(otherSettingsDetails[p].IndexOf('=') + 1));
            }

             
              GlobalVariables.ots = new OtherSettings();
            // A missing key reads as null from the Hashtable. String settings then become null,
            // and Convert.ToBoolean(null) gives false, so an absent flag turns its feature off. A
            // present value other than "true" or "false" (in any case) makes Convert.ToBoolean
            // throw FormatException.
            GlobalVariables.ots.WeatherAPIurl = (string)otherSettingsDetailsData["weatherApiUrl"];
            GlobalVariables.ots.WeatherAPIkey = (string)otherSettingsDetailsData["weatherApiKey"];
            GlobalVariables.ots.FsAccountCode = (string)otherSettingsDetailsData["fStatusAccountId"];
            GlobalVariables.ots.FsUserName = (string)otherSettingsDetailsData["fStatusUserId"];
            GlobalVariables.ots.FsPassword = (string)otherSettingsDetailsData["fStatusPassword"];
            GlobalVariables.ots.IsMyTripAllow = Convert.ToBoolean(otherSettingsDetailsData["isMyTripAllow"]);
            GlobalVariables.ots.IsWeatherToolAllow = Convert.ToBoolean(otherSettingsDetailsData["isWeatherToolAllow"]);
            GlobalVariables.ots.IsFlightStatusAllow = Convert.ToBoolean(otherSettingsDetailsData["isFlightStatusAllow"]);
            GlobalVariables.ots.DefaultPaxDetail = Convert.ToBoolean(otherSettingsDetailsData["useDefaultPaxDetails"]);
            GlobalVariables.ots.AdultDOB = (string)otherSettingsDetailsData["adultDOB"];
            GlobalVariables.ots.PassPortNo = (string)otherSettingsDetailsData["passPortNo"];
            GlobalVariables.ots.PassPortExp = (string)otherSettingsDetailsData["passPortExp"];
            GlobalVariables.ots.IsPaymentGetewayOn = Convert.ToBoolean(otherSettingsDetailsData["isPaymentGetwayOn"]);
            GlobalVariables.ots.CountryCode = (string)otherSettingsDetailsData["countryCode"];
            GlobalVariables.ots.TermsConditions = (string)otherSettingsDetailsData["termsConditions"];
            GlobalVariables.ots.DefaultLanguage = (string)otherSettingsDetailsData["defaultLanguage"];
            GlobalVariables.ots.IsExcludeAirlineOn = Convert.ToBoolean(otherSettingsDetailsData["isExcludeAirlineOn"]);
            MobileSettings mSetting = new MobileSettings();
            mSetting.Datedays = ms.SearchAfterDays;
            GlobalVariables.DateDays = ms.SearchAfterDays;
            mSetting.OrginDisable = ms.IsOriginDisable;
            GlobalVariables.OriginDisable = ms.IsOriginDisable;
            mSetting.PrefAirline = ms.BlockAirline;
            // These lines can only set the flags to true; a false setting leaves whatever value
            // GlobalVariables already held.
            if (ms.IsFlightAllowed == true) GlobalVariables.IsFlight = true;
            if (ms.IsHotelAllowed == true) GlobalVariables.IsHotel = true;
            
          {
              // s receives one display name per BackLang entry, with slot 0 meant for the default
              // language. When a default is set, BackLang needs at least one entry, or writing
              // s[0] throws.
              var s = new string[BackLang.Length];
              if (GlobalVariables.ots.DefaultLanguage != null)
              {
                  var c = GlobalVariables.ots.DefaultLanguage;
                  // Any default that contains none of ENG, ARB or FRN is shown as Japanese.
                  if (c.Contains("ENG"))
                      s[0] = "English";
                  else if (c.Contains("ARB"))
                      s[0] = "Arabic";
                  else if (c.Contains("FRN"))
                      s[0] = "French";
                  else s[0] = "Japanese";
                  // The default language goes to the front of the service list, so the loop
                  // below leaves slot 0 to it.
                  BackLang = BackLang.OrderBy(l => !l.Contains(c) && !c.Contains(l)).ToArray();
              }
            // Each entry is mapped to a key and added to lngDictionary, and its display name goes
            // into s[i] unless it equals s[0]. Example: BackLang {"ARB","ENG"} with default "ENG"
            // gives s[0] = "English" and BackLang {"ENG","ARB"}. At i = 0 "English" matches s[0]
            // and is skipped; at i = 1 "Arabic" is written, so s = {"English","Arabic"}. If no
            // entry matches the default, slot 0 is overwritten by the first entry's name. With no
            // default, s[0] is null and every slot is written.
            for (var i = 0; i < BackLang.Length; i++)
            {
                    var currentLang = BackLang[i].ToString();
                    // Entries containing none of ENG, ARB or FRN fall to JAP, both here and in the
                    // Add chain below.
                    var langKey = currentLang.Contains("ENG") ? "ENG" : currentLang.Contains("ARB") ? "ARB" : currentLang.Contains("FRN") ? "FRN" : "JAP";

                    if (currentLang.Contains("ENG"))
                        lngDictionary.Add("ENG", "English");
                    else if (currentLang.Contains("ARB"))
                        lngDictionary.Add("ARB", "Arabic");
                    else if (currentLang.Contains("FRN"))
                        lngDictionary.Add("FRN", "French");
                    else
                        lngDictionary.Add("JAP", "Japanese");


                    if (lngDictionary[langKey] != s[0])
                      s[i] = GlobalVariables.ots.DefaultLanguage != null ? lngDictionary[langKey] : lngDictionary[langKey];
            }
                GlobalVariables.ActiveLangList = s;
              // The HashSet copy holds each name once, in no guaranteed order, while
              // ActiveLangList keeps s exactly as built.
              var uniqueLanglist = new HashSet<string>(s);
              var distinctLangList = new string[uniqueLanglist.Count];
              uniqueLanglist.CopyTo(distinctLangList);
                // Finish runs before HomePage starts, so going back from HomePage does not return
                // to the splash.
                Finish();
                Intent v = new Intent(this, typeof(HomePage));
                
              
                StartActivity(v);
              // Applies the push-up animation to this switch; it takes effect because it follows
              // StartActivity and Finish.
              OverridePendingTransition(Resource.Animation.pushupin, Resource.Animation.pushupout);
            }
        }
        /// <summary>
        /// Spinner handler: applies the selected item's text as the current language.
        /// </summary>
        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            lang = language.SelectedItem.ToString();
            SETLANG(lang);
        }

        /// <summary>
        /// Maps a display name to a locale code (English en, Arabic ar, French fr, Japanese ja) and
        /// writes it into the resource configuration, so later resource lookups use that language.
        /// An unknown name leaves the configuration unchanged, and setlang runs in every case.
        /// </summary>
        private void SETLANG(string lang)
        {
            var res = Resources;
                switch (lang)
                {
                    case "English":
                        var lenglocale = new Locale("en");
                        var conf = res.Configuration;
                        conf.Locale = new Locale("en");
                        var n = res.DisplayMetrics;
                        res.UpdateConfiguration(conf, null);
                        break;
                    case "Arabic":
                        var larablocale = new Locale("ar");
                        var conf1 = res.Configuration;
                        conf1.Locale = new Locale("ar");
                        var n1 = res.DisplayMetrics;
                        res.UpdateConfiguration(conf1, null);
                        break;
                    case "French":
                        var lfreloclae = new Locale("fr");
                        var conf2 = res.Configuration;
                        conf2.Locale = new Locale("fr");
                        var n2 = res.DisplayMetrics;
                        res.UpdateConfiguration(conf2, null);
                        break;
                    case "Japanese":

                        var ljaplocale = new Locale("ja");
                        var conf3 = res.Configuration;
                        conf3.Locale = new Locale("ja");
                        var n3 = res.DisplayMetrics;
                        res.UpdateConfiguration(conf3, null);
                        break;
                }
                setlang();
        }

        public void setlang()
        {
           
        }

    }
}
