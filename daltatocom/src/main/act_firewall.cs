/*
 * Runs the Firewall screen: a portrait activity with a toolbar, a navigation drawer whose menu is
 * a two-level expandable list, and an optional interstitial ad. OnCreate reads the router settings
 * from AppPreferences, builds the menu data with FnGetListData, hands it to ExpandableListAdapter
 * and wires the menu handlers in FnClickEvents. Those handlers start other activities by matching
 * the text of the tapped entry. The ad is prepared only when the timestamp stored under the
 * "iklan" key is empty or more than a minute old. OnResume requests a new ad when the current one
 * has not loaded, and somAdListener shows the first one that loads.
 */
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using daltato.com.mod;
using System;
using Android.Telephony;
using System.Collections.Generic;
using daltato.com.adaptor;
using static Android.Views.View;
using Android.Graphics;
using daltato.com.strukture;
using Android.Gms.Ads;
using System.Threading;
using Android.Content.PM;
using Android.Preferences;
using Java.IO;
using System.Net.Sockets;
using PopupMenu = Android.Support.V7.Widget.PopupMenu;

namespace daltato.com.main
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_firewall : AppCompatActivity
    {
        /// <summary>
        /// Language code that selects the subtitle text; only "id" gives the Indonesian wording.
        /// </summary>
        private string sbhs = "";
        /// <summary>
        /// Router username, password, local and public addresses and ping setting, filled from
        /// AppPreferences at the start of OnCreate.
        /// </summary>
        private string smikrouname = "";
        private string smikropass = "";
        private string smikrolocal = "";
        private string smikropublic = "";
        private string smikroping = "";
        /// <summary>
        /// Position of the last expanded menu group, or -1 before any group has been expanded. The
        /// expand handler uses it to close the previous group.
        /// </summary>
        int previousGroup = -1;
        DrawerLayout drawerLayout;
        protected AdView mAdView;
        public Android.App.Dialog dialog;
        public Android.App.Dialog dialogiklan;
        public Android.App.Dialog masterdialog;
        /// <summary>
        /// Menu headers in display order, plus their child lists keyed by header text.
        /// FnGetListData must fill both before the adapter is built.
        /// </summary>
        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;

        ExpandableListView expListView;
        MKMan microman;
        /// <summary>
        /// Stays null unless OnCreate decides an ad is allowed. somAdListener reaches it through
        /// the activity in order to show it.
        /// </summary>
        protected InterstitialAd sommInterstitialAd;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppPreferences appp = new AppPreferences(this);
            microman = new MKMan();
            smikrouname = appp.getmikrotikusername();
            smikropass = appp.getmikrotikpassword();
            smikrolocal = appp.getmikrotikiplokal();
            smikropublic = appp.getmikrotikippublic();
            smikroping = appp.getmikrotikping();
            // The layout must be set before any of the FindViewById calls below.
            SetContentView(Resource.Layout.act_menu);           
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerlayout);
            Android.Support.V7.Widget.Toolbar toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.app_bar);
            SetSupportActionBar(toolBar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Firewall";
            TextView titlemine = FindViewById<TextView>(Resource.Id.sommnavmenuname);
            titlemine.Text = "daltaTo - Firewall";
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            TextView tMainC = FindViewById<TextView>(Resource.Id.jdl_main_a);
            TextView tMainD = FindViewById<TextView>(Resource.Id.jdl_main_b);
            // Copies the action bar title into the custom header, so Title must be set first. The
            // built-in title is hidden a few lines further down.
            tMainC.Text = SupportActionBar.Title;            
            // Only "id" picks the Indonesian subtitle. Any other value, including the empty
            // default, gives the English one.
            if (sbhs == "id")
            {
                tMainD.Text = "Halaman Firewall";
            }
            else
            {
                tMainD.Text = "Page Firewall";
            }
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            // get the listview
            expListView = FindViewById<ExpandableListView>(Resource.Id.lvExpsomni);
            // preparing list data
            FnGetListData();
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);
            // setting list adapter
            expListView.SetAdapter(listAdapter);
            FnClickEvents();


            ImageView imgRalrarex = FindViewById<ImageView>(Resource.Id.imgRalrarex8);
            imgRalrarex.Visibility = ViewStates.Gone;
            ActionBarDrawerToggle actionBarDrawerToggle = new ActionBarDrawerToggle(this, drawerLayout, toolBar, Resource.String.drawer_open, Resource.String.drawer_close);
            drawerLayout.SetDrawerListener(actionBarDrawerToggle);
            // Syncs the toggle icon with the drawer's current open or closed state.
            actionBarDrawerToggle.SyncState();
            bool _adallowed = false;
            try
            {
                // Text of a DateTime stored under the "iklan" key. An empty value skips the time
                // check entirely.
                string _lastadtime = appp.getDynamicKey("iklan");
                // With an empty stored value the ad is allowed at once and no time is written, so
                // the key is still empty on the next start.
                if (_lastadtime != "")
                {
                    // Recalculate the menit
                    Random r = new Random();
                    // Random.Next excludes its upper bound, so Next(1, 2) always returns 1 and the
                    // wait is one minute.
                    int menit = r.Next(1, 2);
                    // Parse reads back text written by DateTime.Now.ToString(). A value it cannot
                    // read throws and lands in the catch, which leaves ads off.
                    DateTime now1 = DateTime.Parse(_lastadtime);
                    DateTime now2 = now1.AddMinutes(menit);

                    DateTime now3 = DateTime.Now;

                    // Example: the stored time is 12:00:00, so now2 is 12:01:00. At 12:00:40 no ad
                    // is prepared. At 12:01:30 the ad is allowed and 12:01:30 becomes the new
                    // stored time.
                    if (now2 < now3)
                    {
                        appp.saveDynamicKey("iklan", DateTime.Now.ToString());
                        _adallowed = true;

                    }
                    // End of Recalculate The menit
                }
                else
                {
                    // Eksekusi Logika Langsung iklan disini
                    _adallowed = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from reading or parsing the timestamp are absorbed. _adallowed stays
                // false, so no interstitial is created.
                string error = ex.ToString();
                if (error != "")
                {
                }
            }

            if (_adallowed)
            {
                //prepare the interstitial ad
                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.interstitial_ad_unit);
                // The listener keeps a reference to this activity so that it can show the ad once
                // it has loaded.
                sommInterstitialAd.AdListener = new somAdListener(this);
                // Only starts the load; showing happens later in somAdListener.OnAdLoaded.
                somRequestNewInterstitial();
            }

        }
        /// <summary>
        /// Builds a request with fixed targeting keywords and loads it into sommInterstitialAd,
        /// which must already exist when this is called.
        /// </summary>
        protected void somRequestNewInterstitial()
        {
            AdRequest requestinterstitial = new AdRequest.Builder()
                .AddKeyword("mikrotik")
                .AddKeyword("wifi")
                .AddKeyword("hotspot")
                .AddKeyword("manager")
                .AddKeyword("voucher")
                .AddKeyword("user")
                .Build();
            sommInterstitialAd.LoadAd(requestinterstitial);
        }
        protected override void OnPause()
        {
            base.OnPause();
        }
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // When OnCreate created no ad the field is null, so this access throws and the
                // catch absorbs it. Resume therefore only reloads an ad that exists and has not
                // finished loading.
                if (!sommInterstitialAd.IsLoaded)
                {
                    somRequestNewInterstitial();
                }
            }
            catch (Exception ex)
            {
                string error = ex.ToString();
                if (error != "")
                {

                }
                   
            }
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Registers the menu handlers. Child taps are matched by exact text, so a renamed entry in
        /// FnGetListData must be renamed here too. Each match starts its target with SingleTop and
        /// ClearTop, which reuses an existing instance in the task and removes the activities above
        /// it.
        /// </summary>
        private void FnClickEvents()
        {
            expListView.ChildClick += (sender, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // The cast requires the adapter's GetChild to return the child's text as a
                    // string.
                    var item = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                    if (item == "Interface")
                    {
                        var intent = new Intent(this, typeof(act_interface));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Hotspot")
                    {
                        
                        var intent = new Intent(this, typeof(hotspot.act_hotspot_tab));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Hotspot Profile & Voucher")
                    {

                        var intent = new Intent(this, typeof(hotspot.act_hotspot_profile_voucher_tabs));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Hotspot Static IP")
                    {
                        var intent = new Intent(this, typeof(hotspot.statik.act_hotspot_user_static));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Firewall")
                    {
                        // Firewall is this activity, so with these flags the existing instance
                        // receives the intent instead of a second copy being stacked.
                        var intent = new Intent(this, typeof(act_firewall));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Setting")
                    {
                        var intent = new Intent(this, typeof(hotspot.act_setting_tab));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Monitor")
                    {
                        var intent = new Intent(this, typeof(daltato.com.monitor.act_monitor_tab));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "Log")
                    {
                        var intent = new Intent(this, typeof(act_log));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                    else if (item == "SMS Gateway")
                    {
                        var intent = new Intent(this, typeof(daltato.com.sms.act_sms_tab));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                    }
                }        
            };

            // Listview Group expanded listener
            expListView.GroupExpand += (sender, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // Collapsing the previously expanded group keeps at most one group open.
                    // previousGroup is updated only at the end of this handler, so it still holds
                    // the old group here.
                    if (e.GroupPosition != previousGroup) expListView.CollapseGroup(previousGroup);
                }

                // Home and Report have no children, so for them the expand event itself is what
                // triggers navigation.
                var item = (string)listAdapter.GetGroup(e.GroupPosition);
                if (item == "Home")
                {
                        var intent = new Intent(this, typeof(act_frag_index));
                        intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                }
                else if (item == "Report")
                {
                    var intent = new Intent(this, typeof(daltato.com.report.act_report_tab));
                    intent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                }
                previousGroup = e.GroupPosition;
            };

            // Listview Group collapsed listener
            expListView.GroupCollapse += (sender, e) =>
            {
            };

        }

        /// <summary>
        /// Builds the menu. Headers are added in the order Home, ip, Tools, Report, and the child
        /// lists are then attached by index 0 to 3. The order of the header Adds therefore decides
        /// which list each header receives.
        /// </summary>
        private void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            // Adding header and child data
            listDataHeader.Add("Home");
            listDataHeader.Add("ip");
            var ipItems = new List<string>();
            ipItems.Add("Firewall");
            ipItems.Add("Hotspot");
            ipItems.Add("Hotspot Profile & Voucher");
            ipItems.Add("Hotspot Static IP");
            ipItems.Add("Interface");
            listDataHeader.Add("Tools");
            var toolItems = new List<string>();
            toolItems.Add("Log");
            toolItems.Add("Monitor");
            toolItems.Add("Setting");
            toolItems.Add("SMS Gateway");
            listDataHeader.Add("Report");
            // Adding child data
            listDataChild.Add(listDataHeader[0], null);// Header, Child data
            listDataChild.Add(listDataHeader[1], ipItems);
            listDataChild.Add(listDataHeader[2], toolItems);
            listDataChild.Add(listDataHeader[3], null);
        }
        /// <summary>
        /// Listener that holds the activity. OnAdLoaded shows the interstitial the first time one
        /// finishes loading; later loads are kept without being shown.
        /// </summary>
        private class somAdListener : AdListener
        {
            /// <summary>
            /// Held as an Activity but cast to act_firewall in OnAdLoaded, so only an act_firewall
            /// may be passed in.
            /// </summary>
            private Activity that;
            /// <summary>
            /// Belongs to each listener instance, and OnCreate creates a new listener every time it
            /// prepares an ad.
            /// </summary>
            private bool shown;
            public somAdListener(Activity t)
            {
                that = t;
            }

            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_firewall)that).sommInterstitialAd.Show();
                }

            }
            public override void OnAdClosed()
            {

            }

            /// <summary>
            /// Failures only go to the base class and nothing retries here. OnResume asks for a new
            /// ad when the current one is not loaded.
            /// </summary>
            public override void OnAdFailedToLoad(int p0)
            {
                base.OnAdFailedToLoad(p0);
            }
        }
    }
}
