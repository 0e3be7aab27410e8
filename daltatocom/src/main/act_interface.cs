/*
 * Shows the router's network interfaces in a list inside a screen with a navigation drawer, and
 * may show an interstitial ad. OnCreate reads router credentials from preferences, sets up the
 * toolbar and starts createinterfaceadapter on a background thread. It then builds the drawer's
 * expandable menu from FnGetListData and wires its clicks in FnClickEvents. Menu choices open
 * other screens as a new task. The ad is requested only when no timestamp is saved in preferences
 * or the saved one is old enough, and somAdListener shows it once it loads.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Gms.Ads;

using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.adaptor;

using tik4net;
using tik4net.Objects;

namespace daltato.com.main
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_interface : AppCompatActivity
    {
        DrawerLayout drawerLayout;
        protected AdView mAdView;
        public Dialog dialog, dialogiklan, masterdialog;
        /// <summary>
        /// Last expanded menu group, or -1 before the first expand. Used to collapse the previous
        /// group when another one opens.
        /// </summary>
        private int previousGroup = -1;

        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;
        ExpandableListView expListView;
        ListView Listview;
        MKMan microman;

        /// <summary>
        /// Created only when OnCreate decides to show an ad, so it stays null otherwise.
        /// </summary>
        protected InterstitialAd sommInterstitialAd;

        private string sbhs = "", smikrouname = "", smikropass = "", smikrolocal = "", smikropublic = "", smikroping = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AppPreferences ap = new AppPreferences(this);

            microman = new MKMan();


            // Read before the Task.Run below, which uses these values on another thread.
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

            // Create your application here
            SetContentView(Resource.Layout.act_interface);

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.mytoolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Interface";

            TextView txttitle = FindViewById<TextView>(Resource.Id.toolbar_id_title);
            txttitle.Text = "daltaTo - Interface";

            Android.Support.Design.Widget.NavigationView navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.navigation_view);

            TextView txtver = FindViewById<TextView>(Resource.Id.lblIdIdentityVersion);
            TextView lblIdHeaderDesc = FindViewById<TextView>(Resource.Id.lblIdHeaderDesc);

            txtver.Text = SupportActionBar.Title;
            if (sbhs == "id")
            {
                lblIdHeaderDesc.Text = "Halaman Interface";
            }
            else
            {
                lblIdHeaderDesc.Text = "Page Interface";
            }

            // The title appears through txttitle and the drawer header instead of the action bar's
            // own title.
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            expListView = FindViewById<ExpandableListView>(Resource.Id.nexpandableListView);
            // Must be looked up before the background load starts, because that load binds its
            // adapter to this field.
            Listview = FindViewById<ListView>(Resource.Id.lvIdMain);
            // This runs on a background thread, so the screen does not wait for the router; the
            // result is bound on the UI thread. On any failure the list is bound empty rather than
            // left without an adapter.
            System.Threading.Tasks.Task.Run(() => createinterfaceadapter());

            //get list
            FnGetListData();
            // Built after FnGetListData has filled the header list and the child map.
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);

            //seteksmenu
            expListView.SetAdapter(listAdapter);

            // Attaches the click and expand handlers. They read listAdapter, so this call must
            // follow its creation.
            FnClickEvents();

            Button btn = FindViewById<Button>(Resource.Id.mybtn);
            btn.Visibility = ViewStates.Gone;


            // Links the drawer to the toolbar's home button. SyncState makes the icon match the
            // drawer's current open or closed state.
            var drawerToggle = new ActionBarDrawerToggle(
                this,
                drawerLayout, toolbar,
                Resource.String.openDrawerContentDescRes,
                Resource.String.closeDrawerContentDescRes
            );
            drawerLayout.SetDrawerListener(drawerToggle);
            drawerToggle.SyncState();


            // With no saved time the ad is shown. Otherwise it is shown only after r minutes have
            // passed since the saved time, and the current time is then saved. Random.Next(1, 2)
            // excludes its upper bound, so r is always 1: with 10:00 saved, opening at 10:00:30
            // shows nothing, and opening at 10:02 shows the ad and saves 10:02. A stored value
            // DateTime.Parse cannot read throws, and the catch leaves boolshowad false.
            bool boolshowad = false;
            try
            {
                string st = ap.getDynamicKey("iklan");
                if (st != "")
                {
                    Random generator = new Random();
                    int r = generator.Next(1, 2);

                    DateTime dttemp = DateTime.Parse(st);
                    DateTime dt1 = default(DateTime);
                    DateTime dt2 = default(DateTime);

                    dt1 = dttemp.AddMinutes(r);
                    dt2 = DateTime.Now;
                    if (dt1 < dt2)
                    {
                        ap.saveDynamicKey("iklan", DateTime.Now.ToString());
                        boolshowad = true;
                    }
                }
                else
                {
                    boolshowad = true;
                }
            }
            catch (Exception ex)
            {
                string x = ex.ToString();
                if (x != "")
                {
                }
            }


            // The listener shows the ad from OnAdLoaded, so no Show call is needed here.
            if (boolshowad)
            {
                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.somAd_id);
                sommInterstitialAd.AdListener = new somAdListener(this);
                this.somRequestNewInterstitial();
            }
        }

        /// <summary>
        /// Builds an AdMob request with topic keywords and starts loading it into
        /// sommInterstitialAd. The result arrives through somAdListener.
        /// </summary>
        protected void somRequestNewInterstitial()
        {
            AdRequest admobAdRequest = new AdRequest.Builder()
                .AddKeyword("mikrotik")
                .AddKeyword("wifi")
                .AddKeyword("hotspot")
                .AddKeyword("manager")
                .AddKeyword("voucher")
                .AddKeyword("user")
                .Build();

            sommInterstitialAd.LoadAd(admobAdRequest);
        }
        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Requests a new ad when none is loaded. If OnCreate created no ad, the field is null, the
        /// access throws and the catch swallows it, so no ad is requested.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            try
            {
                if (!sommInterstitialAd.IsLoaded)
                {
                    this.somRequestNewInterstitial();
                }
            }
            catch (Exception ex)
            {
                string x = ex.ToString();

                if (x != "")
                {

                }
            }

        }
        protected override void OnDestroy()
        {
            base.OnDestroy();

        }

        /// <summary>
        /// Runs on a thread-pool thread. It connects to the local address when smikroping is
        /// "lokal" and to the public one otherwise, and calls Open again if the first call returns
        /// unopened. Each interface becomes a struc_interface with two "0" fields and Tx and Rx
        /// byte counts formatted by FormatBytes. An exception stops the loop, but the entries
        /// gathered so far are still bound.
        /// </summary>
        void createinterfaceadapter()
        {
            List<struc_interface> ni = new List<struc_interface>();
            try
            {
                using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        _connection.Open(smikrolocal, smikrouname, smikropass); //user, password
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass); //user, password
                        }
                    }
                    else
                    {
                        _connection.Open(smikropublic, smikrouname, smikropass); //user, password
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass); //user, password
                        }
                    }

                    List<tik4net.Objects.Interface.Interface> li = microman.loadinterfaceInterface(_connection);

                    foreach (tik4net.Objects.Interface.Interface interf in li)
                    {

                        struc_interface ss = new struc_interface(
                        interf.Id,
                        interf.Name,
                        interf.Type,
                        "0",
                        "0",
                        microman.FormatBytes(interf.TxByte),
                        microman.FormatBytes(interf.RxByte)
                        );
                        ni.Add(ss);
                    }
                }
            }
            catch (Exception ex)
            {
                string x = ex.ToString();
                if (x != "")
                {
                }
            }
            RunOnUiThread(() =>
            {
                var adapter = new AdapterInterface(this, ni);
                Listview.Adapter = adapter;
            });
        }
        /// <summary>
        /// Child clicks are matched by their exact text from FnGetListData, so renaming an entry
        /// there needs the same change here. Each target starts with ClearTask and NewTask, which
        /// clears the current task so the new screen becomes its only activity. Choosing Interface
        /// restarts this screen.
        /// </summary>
        void FnClickEvents()
        {

            expListView.ChildClick += (sender, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    string ssub = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                    //ini interface
                    if (ssub == "Interface")
                    {
                        Intent intent = new Intent(this, typeof(act_interface));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Hotspot")
                    {
                        Intent intent = new Intent(this, typeof(hotspot.act_hotspot_tab));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Hotspot Profile & Voucher")
                    {
                        Intent intent = new Intent(this, typeof(hotspot.act_hotspot_profile_voucher_tabs));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Hotspot Static IP")
                    {
                        Intent intent = new Intent(this, typeof(hotspot.statik.act_hotspot_user_static));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }else if (ssub == "Firewall")
                    {
                        Intent intent = new Intent(this, typeof(act_firewall));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Setting")
                    {
                        Intent intent = new Intent(this, typeof(hotspot.act_setting_tab));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Monitor")
                    {
                        Intent intent = new Intent(this, typeof(monitor.act_monitor_tab));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "Log")
                    {
                        Intent intent = new Intent(this, typeof(act_log));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                    else if (ssub == "SMS Gateway")
                    {
                        Intent intent = new Intent(this, typeof(sms.act_sms_tab));
                        intent.SetFlags(
                            ActivityFlags.ClearTask
                            | ActivityFlags.NewTask
                            );
                        StartActivity(intent);
                    }
                }
            };

            // Keeps one group open at a time: expanding a different group first collapses
            // previousGroup. Home and Report have no children, so expanding them opens their
            // screens directly.
            expListView.GroupExpand += (s, e) =>
            {
                int childCount = listAdapter.GetChildrenCount(e.GroupPosition);
                if (childCount != -1)
                {
                    if (e.GroupPosition != previousGroup)
                    {
                        expListView.CollapseGroup(previousGroup);
                    }
                }
                string ssub = (string)listAdapter.GetGroup(e.GroupPosition);

                if (ssub == "Home")
                {
                    Intent intent = new Intent(this, typeof(act_frag_index));
                    intent.SetFlags(
                        ActivityFlags.ClearTask
                        | ActivityFlags.NewTask
                        );
                    StartActivity(intent);
                }
                else if (ssub == "Report")
                {
                    Intent intent = new Intent(this, typeof(daltato.com.report.act_report_tab));
                    intent.SetFlags(
                                            ActivityFlags.ClearTask
                                            | ActivityFlags.NewTask
                                            );
                    StartActivity(intent);
                }
                // Stored after the checks so the comparison above sees the group that was open
                // before this one.
                previousGroup = e.GroupPosition;

            };

            expListView.GroupCollapse += (s, e) =>
            {
            };




        }
        /// <summary>
        /// Headers double as keys of listDataChild, so they must be unique, because Dictionary.Add
        /// throws on a repeat. Home and Report map to null: they have no children and act through
        /// GroupExpand.
        /// </summary>
        private void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            // Adding child data
            listDataHeader.Add("Home");
            listDataHeader.Add("ip");
            listDataHeader.Add("Tools");
            listDataHeader.Add("Report");

            // Adding child data
            List<string> child2 = new List<string>();
            child2.Add("Firewall");
            child2.Add("Hotspot");
            child2.Add("Hotspot Profile & Voucher");
            child2.Add("Hotspot Static IP");
            child2.Add("Interface");

            // Adding child data
            List<string> child3 = new List<string>();
            child3.Add("Log");
            child3.Add("Monitor");
            child3.Add("Setting");
            child3.Add("SMS Gateway");

            listDataChild.Add(listDataHeader[0], null);
            listDataChild.Add(listDataHeader[1], child2);
            listDataChild.Add(listDataHeader[2], child3);
            listDataChild.Add(listDataHeader[3], null);
        }

        /// <summary>
        /// Shows the interstitial on its activity the first time one finishes loading. Close and
        /// failure events only fall through to the base behaviour.
        /// </summary>
        private class somAdListener : AdListener
        {
            private Activity that;
            /// <summary>
            /// Belongs to this listener, so only the first load through it shows the ad. Later
            /// loads requested from OnResume use the same listener and are not shown.
            /// </summary>
            private bool shown;
            public somAdListener(Activity t)
            {
                this.that = t;
            }

            /// <summary>
            /// Casts the stored activity to act_interface to reach its ad, so the listener must be
            /// built with an act_interface.
            /// </summary>
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_interface)that).sommInterstitialAd.Show();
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
