/*
 * Holds three mobile settings, an OrginDisable flag, a Datedays count and a PrefAirline string
 * array, each exposed through a get/set property over a protected field that subclasses can also
 * use directly.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using selteDor;
using selteDor.LorraLor;
using Android.Graphics;


namespace selteDor.Activities
{
    public class MobileSettings
    {
        protected Boolean orginDisable;
        protected Int32 datedays;
        protected String[] prefAirline;

        public MobileSettings()
        {
        }

        public Boolean OrginDisable
        {
            get { return orginDisable; }
            set { orginDisable = value; }
        }

        public Int32 Datedays
        {
            get { return datedays; }
            set { datedays = value; }
        }

        public String[] PrefAirline
        {
            get { return prefAirline; }
            set { prefAirline = value; }
        }
    }

}
