/*
 * Portrait screen that shows hotspot profile and voucher pages as two swipeable tabs, under a
 * toolbar with a side drawer holding an expandable navigation menu. OnCreate builds the menu data,
 * binds it to the list adapter, attaches the menu handlers, fills the ViewPager and only then
 * links the TabLayout to it. The refresh button asks the pager adapter for pages 0 and 1 and
 * reloads each, so it depends on the order the fragments were added. An interstitial ad is created
 * only when the saved "iklan" time is missing or more than a minute old; the nested listener shows
 * it once, and OnResume requests another while none is loaded.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;

using Android.Gms.Ads;

using daltato.com.mod;

namespace daltato.com.hotspot
{
    /// <summary>
    /// Locked to portrait; every view looked up in OnCreate comes from the fragholder layout, so
    /// each id used there has to exist in that layout.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_profile_voucher_tabs : AppCompatActivity
    {
        private Android.Support.V4.View.ViewPager pager;
        public Android.App.Dialog dialog;
        private Android.Support.Design.Widget.TabLayout tabLayout;
        /// <summary>
        /// Language code read from preferences in OnCreate; only the exact value "id" switches the
        /// home label to its alternative text.
        /// </summary>
        private string sbhs;
        private Android.Support.V4.Widget.DrawerLayout drawerLayout;
        /// <summary>
        /// Drawer group titles in display order; a title's index is the group position the adapter
        /// passes to the expand handler.
        /// </summary>
        System.Collections.Generic.List<string> listDataHeader;
        /// <summary>
        /// Child labels per group title; "Home" and "Report" map to null, so they have no child
        /// rows and navigate through the expand handler instead.
        /// </summary>
        System.Collections.Generic.Dictionary<string, List<string>> listDataChild;
        daltato.com.adaptor.ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        /// <summary>
        /// Stays null when OnCreate decides not to show an ad; the listener that shows it is only
        /// created together with it.
        /// </summary>
        protected InterstitialAd sommInterstitialAd;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragholder);

            var appPrefs = new daltato.com.mod.AppPreferences(this);
            sbhs = appPrefs.getbahasa();

            dialog = new Android.App.Dialog(this);

            pager = FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.viewpager);

            drawerLayout = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.main_toolbar);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Home";

            TextView title = FindViewById<TextView>(Resource.Id.tvtitle);
            title.Text = "daltaTo - Home";

            var navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);

            TextView mainname = FindViewById<TextView>(Resource.Id.textnamemain);
            TextView textlogmain = FindViewById<TextView>(Resource.Id.textlogmain);

            mainname.Text = SupportActionBar.Title;

            if (sbhs == "id")
            {
                textlogmain.Text = "Halaman Home";
            }
            else
            {
                textlogmain.Text = "Page Home";
            }
            // The toolbar's own title is hidden, and the tvtitle and textnamemain views set above
            // show the text instead.
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            // The header list and child dictionary must exist before the adapter is built, because
            // the adapter is constructed from them.
            FnGetListData();
            expListView = FindViewById<ExpandableListView>(Resource.Id.elvmenu);
            listAdapter = new daltato.com.adaptor.ExpandableListAdapter(this, listDataHeader, listDataChild);
            expListView.SetAdapter(listAdapter);
            // The handlers read expListView and listAdapter from fields, so both are assigned
            // before this call.
            FnClickEvents();

            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
            drawerLayout.SetDrawerListener(toggle);
            // SyncState matches the toolbar's drawer indicator to whether the drawer is currently
            // open or closed.
            toggle.SyncState();

            //refresh
            ImageView _btnrefresh = FindViewById<ImageView>(Resource.Id.btnrefresh);
            _btnrefresh.Click += Btnrefresh_Click;

            tabLayout = FindViewById<Android.Support.Design.Widget.TabLayout>(Resource.Id.tablayout);

            // The pager gets its adapter before the TabLayout is linked, so SetupWithViewPager can
            // take the tab titles "Profile" and "Voucher" from it.
            setupViewPager(pager);


            tabLayout.SetupWithViewPager(pager);

            bool bshowiklan = false;
            try
            {
                // Holds the time last saved below as DateTime.Now.ToString() text; an empty value
                // counts as no previous ad and allows one.
                String slastiklan = appPrefs.getDynamicKey("iklan");
                if (slastiklan != "")
                {
                    Random randommin = new Random();
                    // Random.Next excludes its upper bound, so Next(1, 2) always returns 1 and the
                    // gap between ads is one minute.
                    int valrandom = randommin.Next(1, 2);
                    // Text that does not parse throws into the catch below, leaving bshowiklan
                    // false, so no ad is created.
                    DateTime stimelogin = DateTime.Parse(slastiklan);
                    DateTime stimeint = stimelogin.AddMinutes(valrandom);
                    DateTime stimenow = DateTime.Now;

                    // Example: saved 10:00 plus 1 minute is 10:01; at 10:00:30 no ad is shown, at
                    // 10:02 the time 10:02 is saved and an ad is shown.
                    if (stimeint < stimenow)
                    {//save curent time
                        appPrefs.saveDynamicKey("iklan", DateTime.Now.ToString());
                        bshowiklan = true;
                    }
                }
                else
                {
                    bshowiklan = true;
                }
            }
            catch (Exception ex)
            {
                String _hmdcss = ex.ToString();
                if (_hmdcss != "")
                { }
            }


            if (bshowiklan)
            {

                // The listener receives this activity so it can reach sommInterstitialAd and show
                // the ad once loading finishes.
                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.ads_unit_id_fullscreen);
                sommInterstitialAd.AdListener = new somAdListener(this);
                somRequestNewInterstitial();

            }

        }


        protected void somRequestNewInterstitial()
        {
            // The keywords go into the built request, which is passed straight to LoadAd on the
            // current interstitial.
            AdRequest interstitialRequest = new AdRequest.Builder()
                .AddKeyword("mikrotik")
                .AddKeyword("wifi")
                .AddKeyword("hotspot")
                .AddKeyword("manager")
                .AddKeyword("voucher")
                .AddKeyword("user")
                .Build();

            sommInterstitialAd.LoadAd(interstitialRequest);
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

                // A request is made whenever the current ad is not loaded, including the first
                // resume right after OnCreate's own request. When OnCreate created no ad the field
                // is null, the resulting exception is caught below, and nothing is requested.
                if (!sommInterstitialAd.IsLoaded)
                {
                    somRequestNewInterstitial();
                }

            }
            catch (Exception ex)
            {
                String _hmdcs = ex.ToString();
                if (_hmdcs != "")
                { }
            }

        }

        protected override void OnDestroy()
        {
            base.OnDestroy();



        }


        void FnClickEvents()
        {
            //ListView on child click listener  
            expListView.ChildClick += delegate (object sender, ExpandableListView.ChildClickEventArgs e)
            {

                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // The child's label text picks the target activity, so these strings must
                    // equal the ones added in FnGetListData; a label with no match starts nothing.
                    string selectedItem = ((string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition));
                    if (selectedItem == "Interface")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.main.act_interface));
                        // With ClearTop, if the target is already in the task, the activities
                        // above it are closed instead of a new copy being stacked on top.
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Hotspot")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_tab));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Hotspot Profile & Voucher")
                    {
                        // This entry targets this same class, so selecting it reopens this screen
                        // through the ClearTop flag rather than stacking a second copy.
                        var activity2 = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_profile_voucher_tabs));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Hotspot Static IP")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.hotspot.statik.act_hotspot_user_static));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Firewall")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.main.act_firewall));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Setting")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.hotspot.act_setting_tab));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Monitor")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.monitor.act_monitor_tab));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Log")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.main.act_log));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "SMS Gateway")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.sms.act_sms_tab));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }

                }

                return;

            };

            //ListView Group Expanded listener  
            expListView.GroupExpand += delegate (object sender, ExpandableListView.GroupExpandEventArgs e)
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);

                if (childCount != -1)
                {
                    // Collapses the group expanded before, so at most one group stays open;
                    // previousGroup is -1 until the first expansion.
                    if (e.GroupPosition != previousGroup)
                        expListView.CollapseGroup(previousGroup);

                }

                // Home and Report have no children, so expanding either one is treated as a tap
                // that opens its screen.
                string selectedItem2 = ((string)listAdapter.GetGroup(e.GroupPosition));
                if (selectedItem2 == "Home")
                {
                    var activity2 = new Intent(this, typeof(daltato.com.main.act_frag_index));
                    activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    this.StartActivity(activity2);
                }
                else if (selectedItem2 == "Report")
                {
                    var activity2 = new Intent(this, typeof(daltato.com.report.act_report_tab));
                    activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    this.StartActivity(activity2);
                }

                // Stored last so the next expansion can collapse this group.
                previousGroup = e.GroupPosition;


                return;

            };

            //ListView Group Collasped listener  
            expListView.GroupCollapse += delegate (object sender, ExpandableListView.GroupCollapseEventArgs e)
            {
                ;

            };
        }

        void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            // Header order fixes the group positions Home 0, ip 1, Tools 2, Report 3; the indexed
            // Add calls below rely on it.
            listDataHeader.Add("Home");
            listDataHeader.Add("ip");
            List<string> listHedIP = new List<string>();

            listHedIP.Add("Firewall");
            listHedIP.Add("Hotspot");
            listHedIP.Add("Hotspot Profile & Voucher");
            listHedIP.Add("Hotspot Static IP");
            listHedIP.Add("Interface");

            listDataHeader.Add("Tools");
            List<string> listHedTools = new List<string>();

            listHedTools.Add("Log");
            listHedTools.Add("Monitor");
            listHedTools.Add("Setting");
            listHedTools.Add("SMS Gateway");

            listDataHeader.Add("Report");

            // Dictionary.Add throws on a repeated key, so every header title must be distinct.
            listDataChild.Add(listDataHeader[0], null);
            listDataChild.Add(listDataHeader[1], listHedIP);
            listDataChild.Add(listDataHeader[2], listHedTools);
            listDataChild.Add(listDataHeader[3], null);

        }

        void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {

        }



        private void Btnrefresh_Click(object sender, EventArgs e)
        {
            // Page 0 is cast to the profile fragment and page 1 to the voucher fragment, matching
            // the AddFragment order in setupViewPager; swapping that order would make these casts
            // throw.
            var tabs = (daltato.com.hotspot.profile.act_hotspot_profile)pager.Adapter.InstantiateItem(pager, 0);
            tabs.loaddata();


            var tabs2 = (daltato.com.hotspot.voucher.act_hotspot_user_voucher_tabs)pager.Adapter.InstantiateItem(pager, 1);
            tabs2.loaddata();
        }

        /// <summary>
        /// Position of the group expanded last, or -1 before any expansion.
        /// </summary>
        private int previousGroup = -1;

        void setupViewPager(ViewPager viewPager)
        {
            var adapter = new daltato.com.adaptor.ViewAdapter(SupportFragmentManager);

            var act_hotspot_profile = new daltato.com.hotspot.profile.act_hotspot_profile();
            var act_hotspot_voucher = new daltato.com.hotspot.voucher.act_hotspot_user_voucher_tabs();

            // Add order sets page positions: Profile is page 0 and Voucher page 1, which
            // Btnrefresh_Click depends on.
            adapter.AddFragment(act_hotspot_profile, "Profile");
            adapter.AddFragment(act_hotspot_voucher, "Voucher");

            pager.Adapter = adapter;
            pager.Adapter.NotifyDataSetChanged();
            // Setting the offscreen limit to the page count, here 2, keeps every page retained
            // while another one is shown.
            pager.OffscreenPageLimit = adapter.Count;

        }



        /// <summary>
        /// Shows the interstitial the first time one finishes loading. Closing an ad does not
        /// trigger a reload; OnResume handles reloading.
        /// </summary>
        private class somAdListener : AdListener
        {

            private Android.App.Activity that;
            /// <summary>
            /// Starts false, so only the first OnAdLoaded calls Show; later loads requested from
            /// OnResume complete without being shown here.
            /// </summary>
            private bool shown;

            public somAdListener(Android.App.Activity t)
            {
                that = t;
            }

            /// <summary>
            /// Casts the stored activity back to this class to reach its ad field, so the listener
            /// must be given an act_hotspot_profile_voucher_tabs instance.
            /// </summary>
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_hotspot_profile_voucher_tabs)that).sommInterstitialAd.Show();
                }
            }

            public override void OnAdClosed()
            {

            }

            /// <summary>
            /// Failure only reaches the base handler; no retry starts here, and the next request
            /// comes from OnResume.
            /// </summary>
            public override void OnAdFailedToLoad(int p0)
            {
                base.OnAdFailedToLoad(p0);

            }

        }



    }
}
