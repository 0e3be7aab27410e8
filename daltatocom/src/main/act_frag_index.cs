/*
 * Runs the home screen shown after setup, with a navigation drawer, two tabbed pagers of
 * fragments, a refresh button and a timed interstitial ad. OnCreate reads the language code and
 * the first admin row, and sends the user to the settings screen if that row lacks required
 * values. It then builds the drawer menu from FnGetListData, wires FnClickEvents and fills both
 * pagers. Finally it either asks the user to turn on location or decides, from a stored timestamp,
 * whether to load an ad. The listener shows that ad once it loads, and OnResume requests a new one
 * when none is loaded.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using Android.Provider;
using Android.Gms.Ads;
using daltato.com.hotspot.statik;
using daltato.com.hotspot;
using daltato.com.monitor;
using daltato.com.sms;
using daltato.com.report;
using daltato.com.strukture.db;
using Android.Support.V4.App;
using daltato.com.home;

namespace daltato.com.main
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_frag_index : AppCompatActivity
    {
        /// <summary>
        /// Language code from AppPreferences; "id" picks the Indonesian texts below, and any other
        /// value picks English.
        /// </summary>
        private string sbhs;
        public Dialog dialog;

        private TabLayout tabLayout1;
        private TabLayout tabLayout2;
        private ViewPager pager1;
        private ViewPager pager2;

        private DrawerLayout drawerLayout;
        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        DBHelper dbman;
        /// <summary>
        /// Stays null unless location is on and an ad is due in OnCreate, so OnResume must tolerate
        /// a null value here.
        /// </summary>
        protected InterstitialAd sommInterstitialAd;

        /// <summary>
        /// Shows the interstitial on its first successful load only; the shown flag keeps later
        /// loads, such as those requested from OnResume, from being displayed.
        /// </summary>
        private class somAdListener : AdListener
        {

            private Activity that;
            private bool shown;
            public somAdListener(Activity t)
            {
                that = t;
            }

            /// <summary>
            /// Casts the stored activity back to act_frag_index to reach its ad field, so this
            /// listener works only with that activity.
            /// </summary>
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_frag_index)that).sommInterstitialAd.Show();
                }
            }

            public override void OnAdClosed()
            {
            }

            public override void OnAdFailedToLoad(int p0)
            {
                base.OnAdFailedToLoad(p0);

            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.frag_index);
            AppPreferences app = new AppPreferences(this);
            sbhs = app.getbahasa();

            dialog = new Dialog(this);
            dbman = new DBHelper(this);

            // Only the first admin row is checked; a null shp or a null swifi sends the user to
            // act_setting_tab with the task cleared. OnCreate does not return after StartActivity,
            // so the rest of the setup below still runs.
            List<strukadmin> checker = dbman.getadmin();
            if(checker[0].shp == null)
            {
                Intent inte = new Intent(this, typeof(act_setting_tab));
                inte.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                StartActivity(inte);
            }
            else if(checker[0].swifi == null)
            {
                Intent inte = new Intent(this, typeof(act_setting_tab));
                inte.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                StartActivity(inte);
            }

            // The toolbar becomes the support action bar; SetDisplayShowTitleEnabled(false)
            // further down hides its own title, so the custom toolbar_title view carries the
            // visible text.
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.DrawerLayout);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Home";

            TextView txttitle = FindViewById<TextView>(Resource.Id.toolbar_title);
            txttitle.Text = "daltaTo - Home";

            NavigationView navigation = FindViewById<NavigationView>(Resource.Id.nav_view);

            TextView txt1 = FindViewById<TextView>(Resource.Id.txt_title_page);
            TextView txt2 = FindViewById<TextView>(Resource.Id.txt_page_desc);


            // The page heading copies the action bar title set just above, so that title must be
            // set before this line.
            txt1.Text = SupportActionBar.Title;

            if (sbhs == "id")
            {
                txt2.Text = "Halaman Home";
            }
            else
            {
                txt2.Text = "Page Home";
            }

            SupportActionBar.SetDisplayShowTitleEnabled(false);

            // Fills listDataHeader and listDataChild, which the adapter below takes, so this call
            // has to come first.
            FnGetListData();

            expListView = FindViewById<ExpandableListView>(Resource.Id.expandableListView);
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);
            expListView.SetAdapter(listAdapter);
            FnClickEvents();


            // Each TabLayout takes its tab titles from the pager adapter, so the pager must be set
            // up before SetupWithViewPager.
            tabLayout1 = FindViewById<TabLayout>(Resource.Id.tablajout1);
            pager1 = FindViewById<ViewPager>(Resource.Id.pager1);
            setupViewPager1(pager1);
            tabLayout1.SetupWithViewPager(pager1);

            tabLayout2 = FindViewById<TabLayout>(Resource.Id.tablajout2);
            pager2 = FindViewById<ViewPager>(Resource.Id.pager2);
            setupViewPager2(pager2);
            tabLayout2.SetupWithViewPager(pager2);

            

            ImageView btnrefresh = FindViewById<ImageView>(Resource.Id.btn_refresh);
            btnrefresh.Click += Btnrefresh_Click;

            // The two string resources are the accessibility descriptions for opening and closing
            // the drawer; SyncState sets the hamburger icon to the drawer's current state.
            Android.Support.V7.App.ActionBarDrawerToggle toggle = new Android.Support.V7.App.ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.app_about_menu, Resource.String.app_name);
            drawerLayout.SetDrawerListener(toggle);
            toggle.SyncState();

            // Without location enabled, no ad logic runs; the dialog's OK button opens the system
            // location settings and finishes this activity.
            if (!isLocationEnabled(this))
            {
                Android.App.AlertDialog.Builder alert1 = new Android.App.AlertDialog.Builder(this);
                Android.App.AlertDialog alert = alert1.Create();
                if (sbhs == "id")
                {
                    alert.SetTitle("Harap Aktifkan GPS");
                    alert.SetMessage("untuk mencari cuaca terdekat harus kamu mengaktifkan GPS");
                }
                else
                {
                    alert.SetTitle("Please activate your GPS");
                    alert.SetMessage("to find near weather location you must activated GPS");
                }

                alert.SetIcon(Android.Resource.Drawable.IcDialogAlert);
                alert.SetButton("OK", (c, ev) =>
                {
                    StartActivity(new Intent(Android.Provider.Settings.ActionLocationSourceSettings));
                    this.Finish();
                });

                alert.Show();
            }
            else
            {
                // Decides whether an ad is due: it is due when no time is stored under "iklan", or
                // when the stored time plus the delay is earlier than now.
                bool ismuncul = false;
                try
                {
                    string tanggal = app.getDynamicKey("iklan");
                    if (tanggal != "")
                    {
                        Random r = new Random();
                        // Next(1, 2) has an exclusive upper bound, so rint is 1 and the delay is
                        // one minute. Example: stored 10:00 gives date11 10:01; at 10:05 the ad is
                        // due and 10:05 is saved, at 10:00:30 it is not.
                        int rint = r.Next(1, 2);
                        // Parses the text saved by DateTime.Now.ToString(); if the text cannot be
                        // parsed, the catch below runs and ismuncul stays false.
                        DateTime date1 = DateTime.Parse(tanggal);
                        DateTime date11 = date1.AddMinutes((double)rint);
                        DateTime date12 = DateTime.Now;
                        TimeSpan span = date12 - date11;
                        if (date11 < date12)
                        {
                            // Only this branch saves a time; when no time is stored, the ad is
                            // requested without saving one.
                            app.saveDynamicKey("iklan", DateTime.Now.ToString());
                            ismuncul = true;
                        }
                    }
                    else
                    {
                        ismuncul = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the timing check is caught here and not rethrown, so the
                    // activity continues without an ad.
                    string error = ex.ToString();
                    bool iserror = error != "";
                }

                // The ad object is created and its listener attached before the first request,
                // because somAdListener reads sommInterstitialAd when loading finishes.
                if (ismuncul)
                {
                    sommInterstitialAd = new InterstitialAd(this);
                    sommInterstitialAd.AdUnitId = GetString(Resource.String.AD_ID_full);
                    sommInterstitialAd.AdListener = new somAdListener(this);
                    somRequestNewInterstitial();
                }
            }
      
        }

        /// <summary>
        /// Builds an ad request with fixed keywords and starts an asynchronous load; the result
        /// comes back through somAdListener.
        /// </summary>
        protected void somRequestNewInterstitial()
        {
            AdRequest request = new AdRequest.Builder()

                    .AddKeyword("mikrotik").AddKeyword("wifi").AddKeyword("hotspot").AddKeyword("manager").AddKeyword("voucher").AddKeyword("user").Build();
            sommInterstitialAd.LoadAd(request);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Requests another ad when none is loaded. If OnCreate never created the ad, the null
        /// access throws and the catch ignores it.
        /// </summary>
        protected override void OnResume()
        {

            base.OnResume();

            try
            {
                bool isAdLoaded = sommInterstitialAd.IsLoaded;
                if (!isAdLoaded)
                {
                    somRequestNewInterstitial();
                }
            }
            catch (Exception ex)
            {
                string error = ex.ToString();
                bool iserror = error != "";
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Reloads every page of both pagers. InstantiateItem is used to get the fragments, and the
        /// casts rely on the order set in setupViewPager1 and setupViewPager2: positions 0 and 1 of
        /// pager1, then positions 0 and 1 of pager2.
        /// </summary>
        private void Btnrefresh_Click(object sender, EventArgs e)
        {
            act_frag_rb_home hm1 = (act_frag_rb_home)pager1.Adapter.InstantiateItem(pager1, 0);
            hm1.loaddata();

            act_frag_rb_info_home hm2 = (act_frag_rb_info_home)pager1.Adapter.InstantiateItem(pager1, 1);
            hm2.loaddata();

            act_frag_master_tab hm3 = (act_frag_master_tab)pager2.Adapter.InstantiateItem(pager2, 0);
            hm3.loaddata();

            act_frag_log_home hm4 = (act_frag_log_home)pager2.Adapter.InstantiateItem(pager2, 1);
            hm4.createinfoadapter();
            
        }

        /// <summary>
        /// Returns true when location is switched on, using the location mode setting from API 19
        /// onward and the allowed providers list on older versions.
        /// </summary>
        bool isLocationEnabled(Context context)
        {
            bool locationEnabled = false;

            int locationMode = 0;

            if ((int)Build.VERSION.SdkInt >= 19)
            {
                try
                {

                    // locationEnabled is set to true only when the read succeeds; if it throws,
                    // locationMode stays 0 and the check below returns false.
                    locationMode = Android.Provider.Settings.Secure.GetInt(context.ContentResolver, Android.Provider.Settings.Secure.LocationMode);
                    locationEnabled = true;
                }
                catch (Exception ex)
                {
                    string error = ex.ToString();
                    bool iserror = error != "";
                }

                // A mode of 0 is the platform's LOCATION_MODE_OFF, so a successful read of that
                // value still yields false.
                if (locationMode == 0)
                {
                    locationEnabled = false;
                }

            }
            else
            {
                // Before API 19 the setting is a comma-separated list of providers, and only the
                // presence of "gps" counts as enabled.
                string locationProvidersAllowed = Android.Provider.Settings.Secure.GetString(context.ContentResolver, Android.Provider.Settings.Secure.LocationProvidersAllowed);
                if (locationProvidersAllowed.Contains("gps"))
                {
                    locationEnabled = true;
                }
                else
                {
                    locationEnabled = false;
                }
            }

            return locationEnabled;
        }

        /// <summary>
        /// Pager1 holds the system summary pages; Btnrefresh_Click casts its positions 0 and 1 to
        /// these two fragment types, so their order must stay the same.
        /// </summary>
        private void setupViewPager1(ViewPager viewPager)
        {
            ViewAdapter adapter = new ViewAdapter(SupportFragmentManager);

            act_frag_rb_home f1 = new act_frag_rb_home();
            act_frag_rb_info_home f2 = new act_frag_rb_info_home();

            adapter.AddFragment(f1, "NAME & TYPE");
            adapter.AddFragment(f2, "RAM & HDD");

            viewPager.Adapter = adapter;
            viewPager.Adapter.NotifyDataSetChanged();

            // Keeping as many offscreen pages as the adapter has pages keeps both fragments alive,
            // which lets the refresh button reach them.
            viewPager.OffscreenPageLimit = adapter.Count;
        }

        /// <summary>
        /// Pager2 holds the master and log pages in the order Btnrefresh_Click expects at positions
        /// 0 and 1.
        /// </summary>
        private void setupViewPager2(ViewPager viewPager)
        {
            ViewAdapter adapter = new ViewAdapter(SupportFragmentManager);

            act_frag_master_tab f1 = new act_frag_master_tab();
            act_frag_log_home f2 = new act_frag_log_home();

            adapter.AddFragment(f1, "MASTER");
            adapter.AddFragment(f2, "LOG");

            viewPager.Adapter = adapter;
            viewPager.Adapter.NotifyDataSetChanged();

            viewPager.OffscreenPageLimit = adapter.Count;
        }

        /// <summary>
        /// Position of the last expanded drawer group; it starts at -1 before any group has been
        /// expanded.
        /// </summary>
        private int previousGroup = -1;

        private void FnClickEvents()
        {
            // Maps the text of the clicked child to a target activity; each launch clears the
            // task, so this screen is not kept on the back stack.
            expListView.ChildClick += (object sender, ExpandableListView.ChildClickEventArgs e) =>
            {
                var childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    {
                        string strChild = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);

                        // These strings must match the child entries added in FnGetListData
                        // character for character; a child without a matching branch does nothing
                        // when clicked.
                        if (strChild == "Interface")
                        {
                            Intent intent = new Intent(this, typeof(act_interface));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Hotspot")
                        {
                            Intent intent = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_tab));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Hotspot Profile & Voucher")
                        {
                            Intent intent = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_profile_voucher_tabs));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Hotspot Static IP")
                        {
                            Intent intent = new Intent(this, typeof(act_hotspot_user_static));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Firewall")
                        {
                            Intent intent = new Intent(this, typeof(act_firewall));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Setting")
                        {
                            Intent intent = new Intent(this, typeof(daltato.com.hotspot.act_setting_tab));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Monitor")
                        {
                            Intent intent = new Intent(this, typeof(act_monitor_tab));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "Log")
                        {
                            Intent intent = new Intent(this, typeof(act_log));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                        else if (strChild == "SMS Gateway")
                        {
                            Intent intent = new Intent(this, typeof(act_sms_tab));
                            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                            StartActivity(intent);
                        }
                    }
                }

            };


            // Keeps at most one group open and treats the childless Home and Report headers as
            // direct links.
            expListView.GroupExpand += (object sender, ExpandableListView.GroupExpandEventArgs e) =>
            {
                var childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                // Collapses the previously expanded group when a different group opens;
                // re-expanding the same group skips the collapse.
                if (childCount != -1 && e.GroupPosition != previousGroup)
                    expListView.CollapseGroup(previousGroup);

                var datagroup = (string)listAdapter.GetGroup(e.GroupPosition);

                // Home and Report have null child lists, so their destinations are chosen here on
                // expand instead of in ChildClick.
                if (datagroup == "Home")
                {
                    Intent intent = new Intent(this, typeof(act_frag_index));
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(intent);
                }
                else if (datagroup == "Report")
                {
                    Intent intent = new Intent(this, typeof(act_report_tab));
                    intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(intent);
                }
                // Saved after the navigation check so that the next expand collapses this group.
                previousGroup = e.GroupPosition;
            };

            expListView.GroupCollapse += (object sender, ExpandableListView.GroupCollapseEventArgs e) =>
            {
                
            };
        }

        /// <summary>
        /// Builds the drawer menu data: four headers in a fixed order, and a child list for each
        /// header stored under that header's text.
        /// </summary>
        private void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            // Adding menu data _child
            listDataHeader.Add("Home");
            listDataHeader.Add("ip");

            List<string> ip = new List<string>();
            ip.Add("Firewall");
            ip.Add("Hotspot");
            ip.Add("Hotspot Profile & Voucher");
            ip.Add("Hotspot Static IP");
            ip.Add("Interface");

            listDataHeader.Add("Tools");

            List<string> tools = new List<string>();
            tools.Add("Log");
            tools.Add("Monitor");
            tools.Add("Setting");
            tools.Add("SMS Gateway");


            listDataHeader.Add("Report");

            // The indexes 0 to 3 follow the order of the Add calls above; Home and Report get null
            // child lists and have no children to show.
            listDataChild.Add(listDataHeader[0], null); // Header, Child data
            listDataChild.Add(listDataHeader[1], ip);
            listDataChild.Add(listDataHeader[2], tools);
            listDataChild.Add(listDataHeader[3], null);

        }
      
    }
}
