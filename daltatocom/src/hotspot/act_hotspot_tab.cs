/*
 * Portrait hotspot screen with two tabs, an overall data page and a host/online page, shown
 * beneath a toolbar whose drawer holds an expandable navigation menu. OnCreate reads the language
 * setting, builds and binds the menu, wires its expand and child-click handlers, then gives the
 * ViewPager its adapter before linking the TabLayout. The refresh button fetches both fragments
 * from the pager adapter by position and calls loaddata on each. An interstitial is set up only
 * when the "iklan" timestamp in preferences is empty or older than one minute; its listener shows
 * the first loaded ad, and OnResume asks for another whenever none is loaded.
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
using daltato.com.adaptor;

namespace daltato.com.hotspot
{
    /// <summary>
    /// Portrait-only; all views come from the fragholder layout, so the ids looked up in OnCreate
    /// must be present there.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_tab : AppCompatActivity
    {
        private Android.Support.V4.View.ViewPager pager;
        public Android.App.Dialog dialog;
        private Android.Support.Design.Widget.TabLayout tabLayout;
        /// <summary>
        /// Language code from preferences; the value "id" selects the alternative home label text.
        /// </summary>
        private string sbhs;
        private Android.Support.V4.Widget.DrawerLayout drawerLayout;

        /// <summary>
        /// Group titles in the order shown; each index is the group position handed to the expand
        /// handler.
        /// </summary>
        System.Collections.Generic.List<string> listDataHeader;
        /// <summary>
        /// Maps each group title to its child labels; null for "Home" and "Report", which have no
        /// rows to click.
        /// </summary>
        System.Collections.Generic.Dictionary<string, List<string>> listDataChild;
        daltato.com.adaptor.ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        /// <summary>
        /// Remains null whenever OnCreate skips the ad, and the listener is only attached when it
        /// is created.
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
            // The toolbar title is turned off; the text shows through tvtitle and textnamemain set
            // earlier.
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            // Builds listDataHeader and listDataChild, which the adapter on the next lines is
            // constructed from.
            FnGetListData();
            expListView = FindViewById<ExpandableListView>(Resource.Id.elvmenu);
            listAdapter = new daltato.com.adaptor.ExpandableListAdapter(this, listDataHeader, listDataChild);
            expListView.SetAdapter(listAdapter);
            // Both handlers use the expListView and listAdapter fields, which are set just before
            // this call.
            FnClickEvents();

            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
            drawerLayout.SetDrawerListener(toggle);
            // Syncs the drawer indicator on the toolbar with the drawer's current state.
            toggle.SyncState();

            //refresh
            ImageView _btnrefresh = FindViewById<ImageView>(Resource.Id.btnrefresh);
            _btnrefresh.Click += Btnrefresh_Click;

            tabLayout = FindViewById<Android.Support.Design.Widget.TabLayout>(Resource.Id.tablayout);

            // Adapter first, link second: SetupWithViewPager reads the tab titles "Data" and "Host
            // / Online" from the adapter.
            setupViewPager(pager);


            tabLayout.SetupWithViewPager(pager);

            bool bshowiklan = false;
            try
            {
                // Stored as DateTime.Now.ToString() text when an ad is allowed; an empty value
                // allows an ad at once.
                String slastiklan = appPrefs.getDynamicKey("iklan");
                if (slastiklan != "")
                {
                    Random randommin = new Random();
                    // Next(1, 2) returns values from 1 up to but not including 2, so it is always
                    // 1 minute.
                    int valrandom = randommin.Next(1, 2);
                    // A value that fails to parse throws into the catch, bshowiklan stays false
                    // and no ad is set up.
                    DateTime stimelogin = DateTime.Parse(slastiklan);
                    DateTime stimeint = stimelogin.AddMinutes(valrandom);
                    DateTime stimenow = DateTime.Now;

                    // Example: saved 09:15 gives 09:16; at 09:15:40 no ad is shown, at 09:17 the
                    // time 09:17 is saved and an ad is allowed.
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

                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.ads_unit_id_fullscreen);
                // Passing this activity lets the listener reach sommInterstitialAd and call Show
                // when the load ends.
                sommInterstitialAd.AdListener = new somAdListener(this);
                somRequestNewInterstitial();

            }

        }


        protected void somRequestNewInterstitial()
        {
            // Keywords are added to the request for targeting, and the built request goes directly
            // to LoadAd.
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

                // Requests a new ad each time the current one is not loaded, which also covers the
                // resume right after OnCreate's request. With no ad created the null field throws,
                // the catch absorbs it, and no request is made.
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

        private void Btnrefresh_Click(object sender, EventArgs e)
        {
            // Page 1 is cast to act_hotspot_online and page 0 to act_hotspot_overall, matching the
            // AddFragment order in setupViewPager, not the order the fragments were constructed;
            // changing that order breaks these casts.
            var tabs = (act_hotspot_online)pager.Adapter.InstantiateItem(pager, 1);
            tabs.loaddata();

            var tabs2 = (act_hotspot_overall)pager.Adapter.InstantiateItem(pager, 0);
            tabs2.loaddata();
        }

        void FnClickEvents()
        {
            //ListView on child click listener  
            expListView.ChildClick += delegate (object sender, ExpandableListView.ChildClickEventArgs e)
            {

                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // The label text chooses the activity to start, so each string must match
                    // FnGetListData exactly; unknown labels do nothing.
                    string selectedItem = ((string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition));
                    if (selectedItem == "Interface")
                    {
                        var activity2 = new Intent(this, typeof(daltato.com.main.act_interface));
                        // ClearTop with NewTask closes any activities above an existing instance
                        // of the target in the task instead of adding a new copy on top.
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Hotspot")
                    {
                        // This entry points to this same class, so choosing it reopens this screen
                        // via ClearTop rather than stacking another instance.
                        var activity2 = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_tab));
                        activity2.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                        this.StartActivity(activity2);
                    }
                    else if (selectedItem == "Hotspot Profile & Voucher")
                    {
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
                    // Closes the group opened before so only one remains expanded; previousGroup
                    // holds -1 until a group has been expanded.
                    if (e.GroupPosition != previousGroup)
                        expListView.CollapseGroup(previousGroup);

                }

                // Home and Report carry no children, so expanding one of them is used as a
                // navigation tap.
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

                // Saved at the end so the following expansion knows which group to collapse.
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

            // Add order gives the group positions Home 0, ip 1, Tools 2, Report 3, which the
            // indexed calls at the end rely on.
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

            // Add throws on a duplicate key, so the four header titles have to be different.
            listDataChild.Add(listDataHeader[0], null);
            listDataChild.Add(listDataHeader[1], listHedIP);
            listDataChild.Add(listDataHeader[2], listHedTools);
            listDataChild.Add(listDataHeader[3], null);

        }

        void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {

        }




        void setupViewPager(ViewPager viewPager)
        {
            var adapter = new ViewAdapter(SupportFragmentManager);

            var act_hotspot_monitor = new act_hotspot_online();
            var act_hotspot_data = new act_hotspot_overall();

            // Data is added first and becomes page 0, Host / Online becomes page 1, as
            // Btnrefresh_Click assumes.
            adapter.AddFragment(act_hotspot_data, "Data");
            adapter.AddFragment(act_hotspot_monitor, "Host / Online");

            pager.Adapter = adapter;
            pager.Adapter.NotifyDataSetChanged();
            // An offscreen limit equal to the page count, here 2, keeps both pages retained while
            // the other is on screen.
            pager.OffscreenPageLimit = adapter.Count;

        }

        /// <summary>
        /// Group position expanded most recently, -1 when none has been.
        /// </summary>
        private int previousGroup = -1;

        /// <summary>
        /// Listener that shows the interstitial the first time one finishes loading. Reloading
        /// happens in OnResume.
        /// </summary>
        private class somAdListener : AdListener
        {

            private Android.App.Activity that;
            /// <summary>
            /// Begins false, so Show runs only on the first OnAdLoaded; ads loaded later from
            /// OnResume are not shown by this listener.
            /// </summary>
            private bool shown;

            public somAdListener(Android.App.Activity t)
            {
                that = t;
            }

            /// <summary>
            /// The stored activity is cast to act_hotspot_tab to reach its ad field, so only an
            /// instance of that class can be passed in.
            /// </summary>
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_hotspot_tab)that).sommInterstitialAd.Show();
                }

            }

            public override void OnAdClosed()
            {

            }

            /// <summary>
            /// Failures are only forwarded to the base class; reloading is left to OnResume.
            /// </summary>
            public override void OnAdFailedToLoad(int p0)
            {
                base.OnAdFailedToLoad(p0);

            }

        }


    }
}
