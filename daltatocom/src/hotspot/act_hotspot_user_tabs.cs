/*
 * Shows a two-tab screen of hotspot users (an online tab and a data tab) in a ViewPager, beside a
 * navigation drawer whose expandable menu opens other activities. OnCreate reads the saved
 * language, sets up the toolbar and drawer, builds the menu data, wires the menu handlers and then
 * fills the pager. The menu works by matching each tapped label as an exact string, so the labels
 * in FnGetListData and the checks in FnClickEvents must stay in step. The refresh button reloads
 * both tab fragments, found by their position in the pager.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Gms.Ads;
using daltato.com.adaptor;
using daltato.com.main;
using daltato.com.monitor;
using daltato.com.mod;
using daltato.com.report;
using daltato.com.hotspot.statik;
using Android.Support.Design.Widget;

namespace daltato.com.hotspot
{    
    
    /// <summary>
    /// The screen is locked to portrait.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_user_tabs :   AppCompatActivity
    {

        private ViewPager pager;
        public Dialog dialog;
        private TabLayout tabLayout;
        /// <summary>
        /// Language code read from AppPreferences; only "id" selects the Indonesian subtitle, and
        /// any other value gets the English one.
        /// </summary>
        String sbhs;
        private DrawerLayout drawerLayout;
        /// <summary>
        /// Top-level menu labels, in display order; their index is the group position the list view
        /// reports.
        /// </summary>
        private List<string> listDataHeader;
        /// <summary>
        /// Maps each header label to its child labels; Home and Report map to null because they
        /// have no children.
        /// </summary>
        private Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        /// <summary>
        /// Group position of the last expanded menu group, so the expand handler can collapse it;
        /// -1 until a group has been expanded.
        /// </summary>
        private int previousGroup = -1;   
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_hotspot_mikrotik_users_tabs);

            // The preferences are read once here, so a language change takes effect only when the
            // activity is created again.
            AppPreferences ap = new AppPreferences(this);   
            sbhs = ap.getbahasa();

            dialog = new Dialog(this);

            pager = FindViewById<ViewPager>(Resource.Id.viewpager);                        
         
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Home";

            TextView txttoolbar = FindViewById<TextView>(Resource.Id.txttoolbar);
            txttoolbar.Text = "daltaTo - Home";

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            TextView txtnvhstitle = FindViewById<TextView>(Resource.Id.txtnvhstitle);
            TextView txtnvhssub = FindViewById<TextView>(Resource.Id.txtnvhssub);

            txtnvhstitle.Text = SupportActionBar.Title;
            if (sbhs == "id")
            {
                txtnvhssub.Text = "Halaman Home";    
            }
            else
            {
                txtnvhssub.Text = "Page Home";
            }
            
            // The built-in title is hidden so that only the custom txttoolbar text shows, even
            // though SupportActionBar.Title was set above and copied into the drawer header.
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            // Must run before the adapter is built below, because it creates listDataHeader and
            // listDataChild, which would otherwise still be null.
            FnGetListData();
            expListView = FindViewById<ExpandableListView>(Resource.Id.lvExp);
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);
            // setting list adapter
            expListView.SetAdapter(listAdapter);
            // Called only after expListView and listAdapter are assigned, since the handlers it
            // attaches use both fields.
            FnClickEvents();

            // The toggle links the toolbar's home button to the drawer, and SyncState puts the
            // icon in step with the drawer's current open or closed state.
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.open_drawer, Resource.String.close_drawer);
            drawerLayout.SetDrawerListener(toggle);
            toggle.SyncState();
            ImageView btnrefresh = FindViewById<ImageView>(Resource.Id.btnrefresh);
            btnrefresh.Click += Btnrefresh_Click;
            tabLayout = FindViewById<TabLayout>(Resource.Id.sliding_tabs);
            // The adapter has to be set before SetupWithViewPager, which builds one tab for each
            // page and uses the adapter's page titles ("Online" and "Data").
            setupViewPager(pager);
            tabLayout.SetupWithViewPager(pager);

            // Builds an ad request with hotspot-related keywords for ad targeting.
            AdRequest request = new AdRequest.Builder()
              .AddKeyword("mikrotik")
              .AddKeyword("wifi")
              .AddKeyword("hotspot")
              .AddKeyword("manager")
              .AddKeyword("voucher")
              .AddKeyword("user")
              .Build();
        }

        private void Btnrefresh_Click(object sender, EventArgs e)
        {
            // Positions 0 and 1 match the order of AddFragment calls in setupViewPager; if that
            // order changes, these casts throw InvalidCastException.
            act_hotspot_online f_online = (act_hotspot_online)pager.Adapter.InstantiateItem(pager, 0);
            f_online.loaddata();

            act_hotspot_overall f_overall = (act_hotspot_overall)pager.Adapter.InstantiateItem(pager, 1);
            f_overall.loaddata();
        }

        private void FnClickEvents()
        {
            // Child taps open the activity named by the child label; every target is started with
            // SingleTop and ClearTop, so an instance already in the task is brought forward and
            // the activities above it are cleared instead of a new copy being stacked.
            expListView.ChildClick += (sender, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // You have get the data for expanded listview here..
                    var resourcename = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                    if (resourcename == "Interface")
                    {
                        var intenthotspotuser = new Intent(this, typeof(daltato.com.main.act_interface));
                        intenthotspotuser.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intenthotspotuser);
                    } else if (resourcename == "Hotspot")
                    {
                        var intenthotspotuser = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_tab));
                        intenthotspotuser.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intenthotspotuser);
                    } else if (resourcename == "Hotspot Profile & Voucher")
                    {
                        var intenthotspotuser = new Intent(this, typeof(daltato.com.hotspot.act_hotspot_profile_voucher_tabs));
                        intenthotspotuser.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intenthotspotuser);
                    } else if (resourcename == "Hotspot Static IP")
                    {
                        var intenthotspotuser = new Intent(this, typeof(daltato.com.hotspot.statik.act_hotspot_user_static));
                        intenthotspotuser.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intenthotspotuser);
                    }
                    else if (resourcename == "Firewall")
                    {
                        var intentfirewall = new Intent(this, typeof(daltato.com.main.act_firewall));
                        intentfirewall.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intentfirewall);
                    }
                    else if (resourcename == "Setting")
                    {
                        var intentsetting = new Intent(this, typeof(act_setting_tab));
                        intentsetting.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intentsetting);
                    }                    
                    else if (resourcename == "Monitor")
                    {
                        var intentmonitor = new Intent(this, typeof(daltato.com.monitor.act_monitor_tab));
                        intentmonitor.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intentmonitor);
                    }
                    else if (resourcename == "Log")
                    {
                        var intentlog = new Intent(this, typeof(daltato.com.main.act_log));
                        intentlog.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intentlog);
                    } else if (resourcename == "SMS Gateway")
                    {
                        var intentsms = new Intent(this, typeof(daltato.com.sms.act_sms_tab));
                        intentsms.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                        StartActivity(intentsms);
                    }
                }
            };
            // Home and Report have no children, so expanding either of them is what navigates;
            // expanding "ip" or "Tools" only shows their children.
            expListView.GroupExpand += (sender, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    // Keeps at most one group open: a newly expanded group collapses the one
                    // recorded before it. On the first expansion previousGroup is still -1.
                    if (e.GroupPosition != previousGroup)
                        expListView.CollapseGroup(previousGroup);
                }
                var resourcename = (string)listAdapter.GetGroup(e.GroupPosition);
                if (resourcename == "Home")
                {
                    var intenthome = new Intent(this, typeof(daltato.com.main.act_frag_index));
                    intenthome.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                    StartActivity(intenthome);
                } else if (resourcename == "Report")
                {
                    var intentreport = new Intent(this, typeof(daltato.com.report.act_report_tab));
                    intentreport.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);
                    StartActivity(intentreport);
                }

                // Recorded after the navigation checks, so the next expansion knows which group to
                // collapse.
                previousGroup = e.GroupPosition;
            };
            expListView.GroupCollapse += (sender, e) =>
            {
            };
         
        }
        /// <summary>
        /// Builds four groups in this order: Home (0), ip (1), Tools (2), Report (3). The
        /// child-data adds below use those indexes, so inserting a header shifts which list each
        /// group gets.
        /// </summary>
        private void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();
            listDataHeader.Add("Home");
            listDataHeader.Add("ip");
            // Children of the "ip" group, each of which must match a label checked in the
            // ChildClick handler.
            List<string> ip = new List<string>();
            ip.Add("Firewall");
            ip.Add("Hotspot");
            ip.Add("Hotspot Profile & Voucher");            
            ip.Add("Hotspot Static IP");
            ip.Add("Interface");
            listDataHeader.Add("Tools");
            // Children of the "Tools" group: Log, Monitor, Setting and SMS Gateway, each of which
            // also has a matching ChildClick branch.
            List<string> tools = new List<string>();
            tools.Add("Log");
            tools.Add("Monitor");            
            tools.Add("Setting");
            tools.Add("SMS Gateway");
            listDataHeader.Add("Report");
            // Adding child data            
            listDataChild.Add(listDataHeader[0], null); // Header, Child data
            listDataChild.Add(listDataHeader[1], ip);
            listDataChild.Add(listDataHeader[2], tools);
            listDataChild.Add(listDataHeader[3], null);
        }

        private void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {            
        }

        /// <summary>
        /// Creates the two tab fragments and adds them in a fixed order (Online first, Data
        /// second), and Btnrefresh_Click depends on that order.
        /// </summary>
        private void setupViewPager(ViewPager viewPager)
        {

            ViewAdapter adapter = new ViewAdapter(SupportFragmentManager);
            act_hotspot_online _online = new act_hotspot_online();
            act_hotspot_overall _overall = new act_hotspot_overall();
            adapter.AddFragment(_online, "Online");
            adapter.AddFragment(_overall, "Data");
            pager.Adapter = adapter;
            pager.Adapter.NotifyDataSetChanged();

            // With the limit equal to the page count (2), neither fragment is destroyed when it is
            // swiped off screen, so both keep their loaded data.
            pager.OffscreenPageLimit = adapter.Count;
        }
    }
}
