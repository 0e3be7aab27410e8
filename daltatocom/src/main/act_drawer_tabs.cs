/*
 * Base activity for the tabbed screens. OnCreate builds the title from the subclass's PageName and
 * the stored language, fills the side menu from a fixed list and wires the drawer toggle. It
 * routes the refresh button to the subclass's handler and lets the subclass fill the pager before
 * the tab strip is bound to it. Menu choices are matched by label text and start the chosen screen
 * with ClearTop and NewTask. The expand handler keeps previousGroup between events so it can
 * collapse the group opened before. Last, an interstitial may be requested, throttled by a time
 * stamp in the app preferences.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Widget;

using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;

using Android.Gms.Ads;

using daltato.com.mod;

namespace daltato.com.main
{
    /// <summary>
    /// The shell of the settings and report tab screens: like the sibling tab screens it carries
    /// the side menu, the refresh button and the timed full-screen ad; the subclass names the page
    /// and fills the pager.
    /// </summary>
    public abstract class act_drawer_tabs : AppCompatActivity
    {
        protected ViewPager pager;
        private DrawerLayout drawerLayout;
        private string sbhs;

        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;
        daltato.com.adaptor.ExpandableListAdapter listAdapter;
        ExpandableListView expListView;
        /// <summary>
        /// Position of the last expanded group, or -1 until the first expand. It is updated on
        /// every expand, Home and Report included.
        /// </summary>
        private int previousGroup = -1;

        protected InterstitialAd sommInterstitialAd;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragholder);

            var appPrefs = new AppPreferences(this);
            // Only the exact value "id" picks the "Halaman" label below; any other value, null
            // included, gives "Page".
            sbhs = appPrefs.getbahasa();

            pager = FindViewById<ViewPager>(Resource.Id.viewpager);
            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.main_toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            // PageName is read here, during OnCreate, so a subclass must answer it this early.
            // With "Report" the title is "daltaTo - Report". It is copied into two text views, and
            // the toolbar's own title is then hidden.
            SupportActionBar.Title = "daltaTo - " + PageName;
            FindViewById<TextView>(Resource.Id.tvtitle).Text = SupportActionBar.Title;
            FindViewById<TextView>(Resource.Id.textnamemain).Text = SupportActionBar.Title;
            if (sbhs == "id")
            {
                FindViewById<TextView>(Resource.Id.textlogmain).Text = "Halaman " + PageName;
            }
            else
            {
                FindViewById<TextView>(Resource.Id.textlogmain).Text = "Page " + PageName;
            }
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            // Fills listDataHeader and listDataChild, which the adapter built on the next lines
            // needs.
            FnGetListData();
            expListView = FindViewById<ExpandableListView>(Resource.Id.elvmenu);
            listAdapter = new daltato.com.adaptor.ExpandableListAdapter(this, listDataHeader, listDataChild);
            expListView.SetAdapter(listAdapter);
            FnClickEvents();

            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
            drawerLayout.SetDrawerListener(toggle);
            toggle.SyncState();

            FindViewById<ImageView>(Resource.Id.btnrefresh).Click += Btnrefresh_Click;

            // The subclass must set pager.Adapter here, because SetupWithViewPager builds one tab
            // per page from that adapter's titles.
            setupViewPager(pager);
            FindViewById<Android.Support.Design.Widget.TabLayout>(Resource.Id.tablayout).SetupWithViewPager(pager);

            // As on the sibling screens, an interstitial is requested at most once a minute; it
            // is never shown.
            try
            {
                string slast = appPrefs.getDynamicKey("iklan");
                // The stamp is written by DateTime.Now.ToString and read by DateTime.Parse, both
                // in the current culture. Example: stored at 10:00:00, a start at 10:00:40 skips
                // the request and one at 10:01:05 makes it. An empty value counts as never, and an
                // unparsable one lands in the empty catch, so no ad is requested.
                if (slast == "" || DateTime.Parse(slast).AddMinutes(1) < DateTime.Now)
                {
                    // Saved before the load, so a failed load still holds off the next request for
                    // a minute.
                    appPrefs.saveDynamicKey("iklan", DateTime.Now.ToString());
                    sommInterstitialAd = new InterstitialAd(this);
                    sommInterstitialAd.AdUnitId = GetString(Resource.String.ads_unit_id_fullscreen);
                    sommInterstitialAd.LoadAd(new AdRequest.Builder().Build());
                }
            }
            catch (Exception)
            {
            }
        }

        protected abstract string PageName { get; }

        protected abstract void Btnrefresh_Click(object sender, EventArgs e);

        protected abstract void setupViewPager(ViewPager viewPager);

        void StartMenu(Type activityType)
        {
            var intent = new Intent(this, activityType);
            // If the chosen screen is already in the task, the activities above it are closed, and
            // since SingleTop is not set it is recreated rather than reused.
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
            StartActivity(intent);
        }

        void FnClickEvents()
        {
            expListView.ChildClick += (object sender, ExpandableListView.ChildClickEventArgs e) =>
            {
                // A count of -1 marks a group without sub-items, and its child click is ignored.
                if (listAdapter.GetChildrenCount(e.GroupPosition) == -1)
                {
                    return;
                }
                // The labels must match the FnGetListData entries exactly.
                string selectedItem = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                if (selectedItem == "Interface") { StartMenu(typeof(daltato.com.main.act_interface)); }
                else if (selectedItem == "Hotspot") { StartMenu(typeof(daltato.com.hotspot.act_hotspot_tab)); }
                else if (selectedItem == "Hotspot Profile & Voucher") { StartMenu(typeof(daltato.com.hotspot.act_hotspot_profile_voucher_tabs)); }
                else if (selectedItem == "Hotspot Static IP") { StartMenu(typeof(daltato.com.hotspot.statik.act_hotspot_user_static)); }
                else if (selectedItem == "Firewall") { StartMenu(typeof(daltato.com.main.act_firewall)); }
                else if (selectedItem == "Setting") { StartMenu(typeof(daltato.com.hotspot.act_setting_tab)); }
                else if (selectedItem == "Monitor") { StartMenu(typeof(daltato.com.monitor.act_monitor_tab)); }
                else if (selectedItem == "Log") { StartMenu(typeof(daltato.com.main.act_log)); }
                else if (selectedItem == "SMS Gateway") { StartMenu(typeof(daltato.com.sms.act_sms_tab)); }
            };

            expListView.GroupExpand += (object sender, ExpandableListView.GroupExpandEventArgs e) =>
            {
                // Only one group with sub-items stays open at a time.
                if (listAdapter.GetChildrenCount(e.GroupPosition) != -1 && e.GroupPosition != previousGroup)
                {
                    // Example: with "ip" (1) open, expanding "Tools" (2) collapses group 1.
                    // Re-expanding the group held in previousGroup collapses nothing.
                    expListView.CollapseGroup(previousGroup);
                }
                // Home and Report have no sub-items, so expanding them opens their screens.
                string selectedItem = (string)listAdapter.GetGroup(e.GroupPosition);
                if (selectedItem == "Home") { StartMenu(typeof(act_frag_index)); }
                else if (selectedItem == "Report") { StartMenu(typeof(daltato.com.report.act_report_tab)); }
                previousGroup = e.GroupPosition;
            };
        }

        void FnGetListData()
        {
            // List order fixes the positions the handlers receive: Home 0, ip 1, Tools 2, Report
            // 3. Home and Report get no child list.
            listDataHeader = new List<string> { "Home", "ip", "Tools", "Report" };
            listDataChild = new Dictionary<string, List<string>>();
            listDataChild.Add("Home", null);
            listDataChild.Add("ip", new List<string> { "Firewall", "Hotspot", "Hotspot Profile & Voucher", "Hotspot Static IP", "Interface" });
            listDataChild.Add("Tools", new List<string> { "Log", "Monitor", "Setting", "SMS Gateway" });
            listDataChild.Add("Report", null);
        }
    }
}
