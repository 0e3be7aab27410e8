/*
 * Hosts the monitor screen: a portrait activity with a toolbar, a navigation drawer built from an
 * expandable list, and a tabbed pager holding four monitor fragments. OnCreate wires these in
 * order. It reads the language, fills the drawer data before creating the list adapter, attaches
 * click handlers, builds the pager before linking the tab strip to it, and finally decides whether
 * to load an interstitial ad. Drawer entries start other activities in a cleared task, while the
 * refresh button asks the first three pager fragments to reload their data. The ad is gated by a
 * timestamp kept in AppPreferences and shown by the nested listener when it loads.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Gms.Ads;
using Android.Graphics;
using System.Collections.Generic;
using Android.Support.V4.View;
using daltato.com.mod;
using daltato.com.monitor.ap;
using daltato.com.monitor.ping;
using daltato.com.monitor.cuaca;
using daltato.com.monitor.modem;
using daltato.com.report;
using daltato.com.hotspot;
using daltato.com.hotspot.statik;
using daltato.com.main;
using daltato.com.sms;
using daltato.com.adaptor;
using tik4net;
using tik4net.Objects;

namespace daltato.com.monitor
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_monitor_tab : AppCompatActivity
    {
        #region defineform
        /// <summary>
        /// Holds the four monitor fragments; the refresh handler casts pages by index, so their
        /// order in setupViewPager matters.
        /// </summary>
        ViewPager pager;
        public Dialog dialog;
         
        //bagian view pages
        TabLayout tabLayout;
         
        /// <summary>
        /// Language code from preferences; only "id" switches the drawer subtitle to Indonesian,
        /// and any other value gives English.
        /// </summary>
        string sbhs;
         

        //modern android
        DrawerLayout drawerLayout;

        protected AdView mAdView;
        /// <summary>
        /// Drawer group names; FnGetListData fills this and listDataChild, and both must exist
        /// before the adapter is built in OnCreate.
        /// </summary>
        List<string> listDataHeader;
        /// <summary>
        /// Maps each group name to its child entries, or to null for the groups that act as direct
        /// links, Home and Report.
        /// </summary>
        Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        /// <summary>
        /// Created only when the ad gate in OnCreate allows it, so it may stay null; somAdListener
        /// and OnResume read it.
        /// </summary>
        protected InterstitialAd sommInterstitialAd;
        #endregion 

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.act_monitor_view);
            
             
            //set data preference
            AppPreferences bs = new AppPreferences(this);
            sbhs = bs.getbahasa();

             

            dialog = new Dialog(this);


            pager = FindViewById<ViewPager>(Resource.Id.ipl_pager);
            

            //bagian modern android
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
            
            
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar2);

            // The toolbar must become the action bar before SupportActionBar is read on the
            // following lines.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Home";

            TextView tvHeaderTitle = FindViewById<TextView>(Resource.Id.attendees_header_title);
            tvHeaderTitle.Text = "daltaTo - Home";


            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);


            //set ke menu navigation drawer
            TextView nav_title = FindViewById<TextView>(Resource.Id.nav_title);
            TextView nav_title2 = FindViewById<TextView>(Resource.Id.nav_title2);
            // The drawer title mirrors the action bar title set above, so it reads "daltaTo -
            // Home".
            nav_title.Text = SupportActionBar.Title;
            if (sbhs == "id")
            {
                nav_title2.Text = "Halaman Home";
            }
            else
            {
                nav_title2.Text = "Page Home";
            }


            // The title is hidden in the toolbar because the header text view already shows it.
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            

            // Must run before the adapter is created, since the adapter receives listDataHeader
            // and listDataChild.
            FnGetListData();
            
            expListView = FindViewById<ExpandableListView>(Resource.Id.drmenu);
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);

            // setting list adapter
            expListView.SetAdapter(listAdapter);

            // The handlers use expListView and listAdapter, so this call comes after both are
            // assigned.
            FnClickEvents();

            ImageView btnrefresh = FindViewById<ImageView>(Resource.Id.btnrefresh);
            btnrefresh.Click += Btnrefresh_Click;


            // Connects the toolbar's home button to the drawer; SyncState sets the indicator to
            // match whether the drawer is open.
            ActionBarDrawerToggle mDrawerToggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.app_name, Resource.String.app_name);
            drawerLayout.SetDrawerListener(mDrawerToggle);
            mDrawerToggle.SyncState();


            tabLayout = FindViewById<TabLayout>(Resource.Id.ip_tabs);

            // The pager needs its adapter before SetupWithViewPager so the tab strip can create
            // one tab per page, titled AP, MODEM, PING and WEATHER.
            setupViewPager(pager);

            tabLayout.SetupWithViewPager(pager);


            //cek iklan
            bool adallowed = false;
            // The ad is allowed when no timestamp is stored yet, or when the stored one plus the
            // random delay lies in the past; in the second case the timestamp is reset to now, so
            // the next ad has to wait again.
            try
            {
                string jamiklan = bs.getDynamicKey("iklan");


                //cek jamiklan
                if (jamiklan != "")
                {
                    //random waktu
                    System.Random rand = new System.Random();



                    //set tgl
                    int randjumlahmenit = rand.Next(1, 2);
                    // Parse uses the current culture, and the stored value was written with
                    // DateTime.Now.ToString(), so both must use the same culture; if parsing
                    // fails, the catch leaves adallowed false and no ad is created.
                    DateTime ddtjam = System.DateTime.Parse(jamiklan);
                    // Next(1, 2) excludes its upper bound, so the delay is always 1 minute: a
                    // stored 10:00 becomes 10:01, and an ad is allowed from then on.
                    DateTime ddtjamick = ddtjam.AddMinutes(randjumlahmenit);

                    DateTime tgljamnow = System.DateTime.Now;


                    // The comparison is strict, so at exactly the computed minute no ad is loaded
                    // and the timestamp stays unchanged.
                    if (ddtjamick < tgljamnow)
                    {
                        //save jam iklan baru
                        bs.saveDynamicKey("iklan", System.DateTime.Now.ToString());
                        adallowed = true;

                    }
                }
                else
                {
                    adallowed = true;

                }
            }
            catch (Exception ex)
            {
                // Any exception in the gate, including a failed parse or preference read, is
                // swallowed, and adallowed keeps its false value.
                string iikks = ex.ToString();
                if (iikks != "")
                {

                }
            }

             
            if (adallowed == true)
            {
                // The listener is attached before the first load so OnAdLoaded can show the ad as
                // soon as it arrives.
                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.interstitial_App_somInterstitialAd);
                sommInterstitialAd.AdListener = new somAdListener(this);
                somRequestNewInterstitial();
            }

        }



         
        /// <summary>
        /// Builds a keyword-tagged request and loads it into sommInterstitialAd, which must already
        /// be created; the result arrives through somAdListener.
        /// </summary>
        protected void somRequestNewInterstitial()
        {
            AdRequest adRequest = new AdRequest.Builder()
                                         .AddKeyword("mikrotik")
                                         .AddKeyword("wifi")
                                         .AddKeyword("hotspot")
                                         .AddKeyword("manager")
                                         .AddKeyword("voucher")
                                         .AddKeyword("user")
                                        .Build();

            sommInterstitialAd.LoadAd(adRequest);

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
                // When OnCreate skipped the ad, sommInterstitialAd is null, so reading IsLoaded
                // throws and the catch below ignores it; otherwise a new load starts only if no ad
                // is loaded.
                if (!sommInterstitialAd.IsLoaded)
                {
                    somRequestNewInterstitial();
                }
            }
            catch (Exception ex)
            {
                string er2 = ex.ToString();
                if (er2 != "")
                {
                     
                }
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
        /// <summary>
        /// Index of the drawer group expanded last, or -1 before any; the expand handler collapses
        /// it when another group opens.
        /// </summary>
        int previousGroup = -1;
        /// <summary>
        /// Reloads the AP, MODEM and PING pages, leaving WEATHER at index 3 as it is. Each cast
        /// must match the fragment type added at that index in setupViewPager.
        /// </summary>
        private void Btnrefresh_Click(object sender, EventArgs e)
        {

            //refresh

            //AP
            var f11 = (act_frag_monitor_ap)pager.Adapter.InstantiateItem(pager, 0);
            f11.loaddata();

            //modem
            var f12 = (act_frag_monitor_modem)pager.Adapter.InstantiateItem(pager, 1);
            f12.loaddata();

            //ping
            var f13 = (act_monitor_ping_tabs)pager.Adapter.InstantiateItem(pager, 2);
            f13.loaddata();


        }
        private void FnClickEvents()
        {

            // Listview Group expanded listener
            expListView.GroupExpand += delegate (object sender, ExpandableListView.GroupExpandEventArgs e)
            {
                int countchild = listAdapter.GetChildrenCount(e.GroupPosition);

                // Keeps at most one group expanded: opening a group other than the previous one
                // collapses the previous one first. Example: with ip (1) open, expanding Tools (2)
                // collapses 1 and records 2.
                if (countchild != -1 && e.GroupPosition != previousGroup)
                    expListView.CollapseGroup(previousGroup);

                // Home and Report have no children, so expanding them acts as navigation; NewTask
                // with ClearTask starts the target in a fresh task, removing this activity.
                string step = (string)listAdapter.GetGroup(e.GroupPosition);
                if (step == "Home")
                {
                    Intent dscreen = new Intent(this, typeof(act_frag_index));
                    dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(dscreen);
                }
                else if (step == "Report")
                {
                    Intent dscreen = new Intent(this, typeof(act_report_tab));
                    dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(dscreen);
                }

                // Recorded for every expansion, including Home and Report.
                previousGroup = e.GroupPosition;
            };



            // Listview Group collasped listener
            expListView.GroupCollapse += delegate (object sender, ExpandableListView.GroupCollapseEventArgs e)
            {
            };

            // ListView child click listener
            expListView.ChildClick += delegate (object sender, ExpandableListView.ChildClickEventArgs e)
            {
                // Child text is compared with the exact strings added in FnGetListData; renaming
                // an entry there without changing it here makes the click do nothing.
                int countchild = listAdapter.GetChildrenCount(e.GroupPosition);
                if (countchild != -1)
                {
                    string step = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                    if (step == "Interface")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_interface));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Hotspot")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_hotspot_tab));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Hotspot Profile & Voucher")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_hotspot_profile_voucher_tabs));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Hotspot Static IP")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_hotspot_user_static));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Firewall")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_firewall));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Setting")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_setting_tab));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Monitor")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_monitor_tab));
                        // Choosing Monitor restarts this activity in a cleared task, which
                        // rebuilds the pager and reruns the ad gate.
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "Log")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_log));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                    else if (step == "SMS Gateway")
                    {
                        //------------------------------------
                        Intent dscreen = new Intent(this, typeof(act_sms_tab));
                        dscreen.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(dscreen);
                    }
                }

            };
        }

        private void FnGetListData()
        {
            // Children are attached by header index below, so the header order Home, ip, Tools,
            // Report fixes which list each group gets.
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            listDataHeader.Add("Home");
            listDataHeader.Add("ip");

            //IP
            List<string> ls2 = new List<string>();
            ls2.Add("Firewall");
            ls2.Add("Hotspot");
            ls2.Add("Hotspot Profile & Voucher");
            ls2.Add("Hotspot Static IP");
            ls2.Add("Interface");


            listDataHeader.Add("Tools");

            //Tools
            List<string> ls5 = new List<string>();
            ls5.Add("Log");
            ls5.Add("Monitor");
            ls5.Add("Setting");
            ls5.Add("SMS Gateway");


            listDataHeader.Add("Report");

            // Home and Report map to null because they have no entries; the expand handler treats
            // them as links.
            listDataChild.Add(listDataHeader[0], null);
            listDataChild.Add(listDataHeader[1], ls2);
            listDataChild.Add(listDataHeader[2], ls5);
            listDataChild.Add(listDataHeader[3], null);
        }



        /// <summary>
        /// Each branch fetches the fragment on the current page with the cast for that position,
        /// following the order in setupViewPager.
        /// </summary>
        private void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {

            //AP
            if (e.Position == 0)
            {
                var f11 = (act_frag_monitor_ap)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
            //Modem
            else if (e.Position == 1)
            {
                var f12 = (act_frag_monitor_modem)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
            //Ping
            else if (e.Position == 2)
            {
                var f13 = (act_monitor_ping_tabs)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
            //Cuaca
            else if (e.Position == 3)
            {
                var f14 = (act_frag_monitor_weather)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
        }


        private void setupViewPager(ViewPager viewPager)
        {
            // Page order here defines the indexes used by Btnrefresh_Click and
            // Viewpager_PageSelected: 0 AP, 1 MODEM, 2 PING, 3 WEATHER.
            var adapter = new ViewAdapter(SupportFragmentManager);

            var frg_ap = new act_frag_monitor_ap();
            var frg_modem = new act_frag_monitor_modem();
            var frg_ping = new act_monitor_ping_tabs();
            var frg_cuaca = new act_frag_monitor_weather();


            adapter.AddFragment(frg_ap, "AP");
            adapter.AddFragment(frg_modem, "MODEM");
            adapter.AddFragment(frg_ping, "PING");
            adapter.AddFragment(frg_cuaca, "WEATHER");


            viewPager.Adapter = adapter;
            viewPager.Adapter.NotifyDataSetChanged();
            // With the limit equal to the page count (4), ViewPager keeps every page alive, so
            // pages are not destroyed when the user swipes away from them.
            viewPager.OffscreenPageLimit = adapter.Count;
        }

        /// <summary>
        /// This listener uses the activity reference to show the first ad that loads; closing an
        /// ad does not request another, and later loads from OnResume are not shown.
        /// </summary>
        private class somAdListener : AdListener
        {
            /// <summary>
            /// The hosting activity, cast back to act_monitor_tab to reach its ad field.
            /// </summary>
            private Activity that;
            /// <summary>
            /// Set once on the first show and never reset for the lifetime of this listener.
            /// </summary>
            private bool shown;

            public somAdListener(Activity t)
            {
                this.that = t;
            }

            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_monitor_tab)that).sommInterstitialAd.Show();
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
    }


}
