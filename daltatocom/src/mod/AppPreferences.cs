/*
 * Stores app settings in the default shared preferences of the given Android context. Fixed keys
 * hold the mikrotik username, password, local and public addresses, a ping value, a bahasa value,
 * a first-launch flag and a timer flag. The dynamic pair reads and writes any caller-named key in
 * the same store. Every setter writes through one editor created in the constructor and commits
 * straight away. A separate method builds a small HTML page from up to six text lines.
 */
using System;

using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Preferences;


namespace daltato.com.mod
{
	public class AppPreferences
	{
		/// <summary>
		/// These strings are the names values are saved under, so changing one leaves earlier saved
		/// values unreadable under the new name.
		/// </summary>
		private static String PREFMIKROTIKIPUSERNAME = "PREF_MIKROTIK_UNAME";
		private static String PREFMIKROTIKPASSWORD = "PREF_MIKROTIK_PASS";
        private static String PREFMIKROTIKIPLOCAL = "PREF_MIKROTIK_IP_LOKAL";
        private static String PREFMIKROTIKIPPUBLIC = "PREF_MIKROTIK_IP_PUBLIC";
        private static String PREFMIKROTIKPING = "PREF_MIKROTIK_PING";
        private static String PREFBAHASA = "PREF_BAHASA";
		private static String IS_FIRST_TIME_LAUNCH = "IsFirstTimeLaunch";
		private static String IS_TIMER_EXE = "IsTimeEXE";
		private ISharedPreferences mSharedPrefs;
		private ISharedPreferencesEditor mPrefsEditor;
		private Context mContext;
        public AppPreferences(Context context)
		{
			this.mContext = context;
			// The default store is shared across the app, so other code using the default
			// preferences sees these same keys.
			mSharedPrefs = PreferenceManager.GetDefaultSharedPreferences(mContext);
			// One editor is kept for the object's lifetime and reused by every setter, and each
			// setter commits right after its put, so no edit is left pending between calls.
			mPrefsEditor = mSharedPrefs.Edit();
		}
        /// <summary>
        /// Adds one span styled at 11pt for each non-empty argument. s1 to s5 are each followed by
        /// two line breaks and s6 by none, so with s1="A", s6="B" and the rest empty, the body is
        /// the A span, two breaks, then the B span. Text is inserted as is, so markup in an
        /// argument is rendered as HTML.
        /// </summary>
        public string gethtmlstring(string s1, string s2, string s3, string s4, string s5, string s6)
        {
            string a1 = "";
            a1 += "<!DOCTYPE html>";
            a1 += "<html>";
            a1 += "<head>";
            a1 += "</head>";
            a1 += "<body>";
            // Only exactly empty strings are skipped: a null argument is not equal to "" and adds
            // an empty span.
            if (s1 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s1 + "</SPAN><br/><br/>";
            }
            if (s2 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s2 + "</SPAN><br/><br/>";
            }
            if (s3 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s3 + "</SPAN><br/><br/>";
            }
            if (s4 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s4 + "</SPAN><br/><br/>";
            }
            if (s5 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s5 + "</SPAN><br/><br/>";
            }
            if (s6 != "")
            {
                a1 = a1 + "<SPAN STYLE='font-size: 11pt; text-align:center'>" + s6 + "</SPAN>";
            }
            a1 += "</body>";
            a1 += "</html>";
            return a1;
        }

        /**
		 * SAVE USE FIRST TIME
		 * */
        public void saveFirstTime(bool isFirstTime)
		{
			mPrefsEditor.PutBoolean(IS_FIRST_TIME_LAUNCH, isFirstTime);
			mPrefsEditor.Commit();
		}

		/**
		 * SAVE GET FIRST TIME
		 * */
		public bool getFirstTime()
		{
			// With nothing stored yet this returns true, so a fresh install counts as a first
			// launch until saveFirstTime(false) is called.
			return mSharedPrefs.GetBoolean(IS_FIRST_TIME_LAUNCH, true);
		}

        /**
		 * SAVE START TIMER
		 * */
        public void saveTimerStat(bool isTimerStat)
        {
            mPrefsEditor.PutBoolean(IS_TIMER_EXE, isTimerStat);
            mPrefsEditor.Commit();
        }
        /**
		 * SAVE GET TIMER
		 * */
        public bool getTimerStat()
        {
            // Also returns true when nothing has been saved.
            return mSharedPrefs.GetBoolean(IS_TIMER_EXE, true);
        }
        /**
         * SAVE MIKROTIK USERNAME
         * */
        public void savemikrotikusername(String key)
		{
			mPrefsEditor.PutString(PREFMIKROTIKIPUSERNAME, key);
			mPrefsEditor.Commit();
		}
		/**
		 * GET MIKROTIK USERNAME
		 * */
		public String getmikrotikusername()
		{
			// Returns an empty string when the key was never saved, so an unset value looks the
			// same as one saved as empty.
			return mSharedPrefs.GetString(PREFMIKROTIKIPUSERNAME, "");
		}

		/**
		 * SAVE MIKROTIK PASSWORD
		 * */
		public void savemikrotikpassword(String key)
		{
			mPrefsEditor.PutString(PREFMIKROTIKPASSWORD, key);
			mPrefsEditor.Commit();
		}
		/**
		 * GET MIKROTIK PASSWORD
		 * */
		public String getmikrotikpassword()
		{
			return mSharedPrefs.GetString(PREFMIKROTIKPASSWORD, "");
        }

        /**
         * SAVE MIKROTIK IP LOKAL
         * */
        public void savemikrotikiplokal(String key)
        {
            mPrefsEditor.PutString(PREFMIKROTIKIPLOCAL, key);
            mPrefsEditor.Commit();
        }
        /**
         * GET MIKROTIK IP LOKAL
         * */
        public String getmikrotikiplokal()
        {
            return mSharedPrefs.GetString(PREFMIKROTIKIPLOCAL, "");
        }
        /**
         * SAVE MIKROTIK IP PUBLIC
         * */
        public void savemikrotikippublic(String key)
        {
            mPrefsEditor.PutString(PREFMIKROTIKIPPUBLIC, key);
            mPrefsEditor.Commit();
        }
        /**
         * GET MIKROTIK IP PUBLIC
         * */
        public String getmikrotikippublic()
        {
            return mSharedPrefs.GetString(PREFMIKROTIKIPPUBLIC, "");
        }
        /**
         * SAVE MIKROTIK PING TEST
         * */
        public void savemikrotikping(String key)
        {
            mPrefsEditor.PutString(PREFMIKROTIKPING, key);
            mPrefsEditor.Commit();
        }
        /**
         * GET MIKROTIK PING TEST
         * */
        public String getmikrotikping()
        {
            return mSharedPrefs.GetString(PREFMIKROTIKPING, "");
        }

        /**
         * SAVE BAHASA
         * */
        public void savebahasa(String key)
        {
            mPrefsEditor.PutString(PREFBAHASA, key);
            mPrefsEditor.Commit();
        }
        /**
         * GET BAHASA
         * */
        public String getbahasa()
        {
            return mSharedPrefs.GetString(PREFBAHASA, "");
        }

        /**
         * SAVE DYNAMIC KEY
         * */
        public void saveDynamicKey(String namkey, String key)
        {
            // namkey uses the same store as the fixed keys, so passing "PREF_BAHASA" overwrites
            // the value savebahasa writes.
            mPrefsEditor.PutString(namkey, key);
            mPrefsEditor.Commit();
        }

        /**
         * GET DYNAMIC KEY
         * */
        public String getDynamicKey(string namkey)
        {
            // A name that was never saved returns an empty string, as the fixed string getters do.
            return mSharedPrefs.GetString(namkey, "");
        }
    }
}
