/*
 * Lists the router's hotspot IP bindings with their live traffic, filters them by text and lets
 * the user create, edit, enable, disable, delete or mark a binding as paid. OnCreate reads router
 * credentials and the language code from preferences, builds the navigation drawer and calls
 * loaddata. loaddata shows a blocking dialog while myMethod1 queries the router on a worker thread
 * and fills LFix and the totals. Tapping a row stores its router ID in iid and opens an action
 * dialog; each action opens its own API connection, acts on that ID and then reloads the list. An
 * interstitial ad is requested when a stored timestamp allows it, and is shown the first time it
 * loads.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.OS;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Content;
using daltato.com.adaptor;
using System.Threading.Tasks;
using tik4net;
using daltato.com.strukture;
using daltato.com.mod;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using daltato.com.main;
using daltato.com.report;
using tik4net.Objects;
using tik4net.Objects.Ip.hotspot;
using Android.Gms.Ads;
using daltato.com.strukture.db;
using daltato.com.sms;
using daltato.com.monitor;

namespace daltato.com.hotspot.statik
{
    /// <summary>
    /// The activity is locked to portrait, so it is not rebuilt on rotation.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_hotspot_user_static : AppCompatActivity
    {
        DrawerLayout drawerLayout;
        protected AdView mAdView;
        List<string> listDataHeader;
        Dictionary<string, List<string>> listDataChild;
        ExpandableListAdapter listAdapter;
        ExpandableListView expListView;

        /// <summary>
        /// Index of the drawer group expanded last; it starts at -1 so the first expansion has no
        /// real group to collapse.
        /// </summary>
        int previousGroup = -1;

        private ListView Listview;
        /// <summary>
        /// Full list from the last router load; rows are indexed by list position when search is
        /// off.
        /// </summary>
        private List<struc_user_static> LFix = null;
        /// <summary>
        /// Filtered subset built on each search keystroke; it is only valid while boolsearch is
        /// true.
        /// </summary>
        private List<struc_user_static> NewList = null;
        /// <summary>
        /// dialog is the loading dialog, and dialogedit is the per-row action dialog, replaced each
        /// time a row is tapped.
        /// </summary>
        public Dialog dialog, dialogiklan, dialogedit, masterdialog;
        AdapterStatic listvadapter;
        /// <summary>
        /// Tells Listview_ItemClick which list the adapter is currently showing.
        /// </summary>
        bool boolsearch = false;
        /// <summary>
        /// Language code from preferences; "id" selects Indonesian labels and every other value
        /// selects English.
        /// </summary>
        private string sbhs = "";
        private string stotaldl = "";
        private string stotalul = "";

        /// <summary>
        /// Router login and addresses; smikroping equal to "lokal" selects the local address for
        /// every connection, and any other value selects the public one.
        /// </summary>
        private string smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        private MKMan microman;
        private TextView txtactive, txtupload, txtdownload;
        /// <summary>
        /// Router ID of the binding last tapped; every action button reads it, so a row must be
        /// tapped before any action can run.
        /// </summary>
        string iid;

        private DBHelper dbman;

        protected InterstitialAd sommInterstitialAd;
        /// <summary>
        /// Count of matched hosts that have a non-empty comment, summed across all bindings in the
        /// last load.
        /// </summary>
        int itotal = 0;

        /// <summary>
        /// The order matters: FnGetListData must fill the header and child collections before the
        /// adapter is built, FnClickEvents needs expListView, and the text views and Listview must
        /// be assigned before loaddata, because showudialog writes to them after its await.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.sidebar_frag_hotspot_user_static);

            AppPreferences myapref = new AppPreferences(this);
            masterdialog = new Dialog(this);
            dialogedit = new Dialog(this);
            dialog = new Dialog(this);

            microman = new MKMan();
            dbman = new DBHelper(this);

            sbhs = myapref.getbahasa();

            smikrouname = myapref.getmikrotikusername();
            smikropass = myapref.getmikrotikpassword();
            smikrolocal = myapref.getmikrotikiplokal();
            smikropublic = myapref.getmikrotikippublic();
            smikroping = myapref.getmikrotikping();

            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout_index); //find left panel
            Android.Support.V7.Widget.Toolbar toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);

            SetSupportActionBar(toolBar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.Title = "daltaTo - Home";

            TextView title = FindViewById<TextView>(Resource.Id.toolbar_title);
            title.Text = "daltaTo - Home";

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            TextView tvappname = FindViewById<TextView>(Resource.Id.tvappname);
            TextView tvapphome = FindViewById<TextView>(Resource.Id.tvapphome);

            tvappname.Text = SupportActionBar.Title;
            if (sbhs == "id")
            {
                tvapphome.Text = "Halaman Home";
            }
            else
            {
                tvapphome.Text = "Page Home";
            }


            // The built-in title is hidden because the toolbar_title TextView shows the same text.
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            FnGetListData();
            expListView = FindViewById<ExpandableListView>(Resource.Id.list_drawer);
            listAdapter = new ExpandableListAdapter(this, listDataHeader, listDataChild);
            expListView.SetAdapter(listAdapter);

            FnClickEvents();

            ImageView btnrefresh = FindViewById<ImageView>(Resource.Id.imgrefresh);
            btnrefresh.Click += Btnrefresh_Click;

            // Connects the drawer to the toolbar's home button; SyncState makes the icon match
            // whether the drawer is open or closed.
            var drawerToggle = new ActionBarDrawerToggle
                (
                    this,
                    drawerLayout,
                    toolBar,
                    Resource.String.open_drawer_description,
                    Resource.String.close_drawer_description
                );

            drawerLayout.SetDrawerListener(drawerToggle);

            drawerToggle.SyncState();

            Button btn = FindViewById<Button>(Resource.Id.btnnewvoucher);
            btn.Click += Btn_Click;

            txtactive = FindViewById<TextView>(Resource.Id.txtactive);
            txtupload = FindViewById<TextView>(Resource.Id.txtupload);
            txtdownload = FindViewById<TextView>(Resource.Id.txtdownload);

            EditText searchtext = FindViewById<EditText>(Resource.Id.etSearch);
            searchtext.TextChanged += EtSearch_TextChanged;

            if (sbhs == "id")
            {
                btn.Text = "BUAT USER";
                searchtext.Hint = "CARI USER";
            }
            else
            {
                btn.Text = "CREATE USER";
                searchtext.Hint = "FIND USER";
            }

            Listview = FindViewById<ListView>(Resource.Id.lvhotspotstat);
            Listview.ItemClick += Listview_ItemClick;

            loaddata();

            // The ad is shown only when no timestamp is stored under "iklan", or when the stored
            // time plus a delay is already in the past.
            bool adiklan = false;
            try
            {
                string did = myapref.getDynamicKey("iklan");
                if (did != "")
                {
                    Random randomiklan = new Random();
                    // Random.Next treats the upper bound as exclusive, so Next(1, 2) returns 1 and
                    // the delay is one minute.
                    int random = randomiklan.Next(1, 2);

                    // The stored string was written with DateTime.Now.ToString. If parsing fails,
                    // the empty catch leaves adiklan false and no ad is requested.
                    DateTime dtm = DateTime.Parse(did);
                    var dtsplus = dtm.AddMinutes(random);
                    DateTime dtcheck = DateTime.Now;

                    // Example: stored 10:00 plus 1 minute gives 10:01. Opening the screen at 10:05
                    // passes the test, saves 10:05 and shows an ad. Opening it at 10:00:30 does
                    // not.
                    if (dtsplus < dtcheck)
                    {
                        myapref.saveDynamicKey("iklan", DateTime.Now.ToString());
                        adiklan = true;
                    }
                }
                else
                {
                    // With no stored timestamp an ad is requested, but no timestamp is written on
                    // this path.
                    adiklan = true;
                }
            }
            catch (Exception)
            {
            }

            if (adiklan)
            {

                // sommInterstitialAd is only assigned here, so it stays null whenever the gate
                // above decides against an ad.
                sommInterstitialAd = new InterstitialAd(this);
                sommInterstitialAd.AdUnitId = GetString(Resource.String.somAdInterstitial);
                sommInterstitialAd.AdListener = new somAdListener(this);
                somRequestNewInterstitial();
            }
        }

        /// <summary>
        /// Builds a keyword-tagged request and loads it into the interstitial; it needs
        /// sommInterstitialAd to be assigned.
        /// </summary>
        protected void somRequestNewInterstitial()
        {
            AdRequest adRequesti = new AdRequest.Builder()
            .AddKeyword("mikrotik")
            .AddKeyword("wifi")
            .AddKeyword("hotspot")
            .AddKeyword("manager")
            .AddKeyword("voucher")
            .AddKeyword("user")
            .Build();

            sommInterstitialAd.LoadAd(adRequesti);
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Requests a fresh ad if none is loaded. When no ad was created, the field is null, the
        /// access throws and the empty catch absorbs it. A reloaded ad is not shown automatically,
        /// because the listener's shown flag is already set.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                if (!sommInterstitialAd.IsLoaded)
                {
                    somRequestNewInterstitial();
                }
            }
            catch(Exception)
            {
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Re-queries the router and rebuilds the list, which also clears any active search filter.
        /// </summary>
        private void Btnrefresh_Click(object sender, EventArgs e)
        {
            loaddata();
        }

        /// <summary>
        /// Wires the drawer: child labels and the Home and Report group labels are matched against
        /// the exact strings set up in FnGetListData, so renaming either side breaks navigation.
        /// </summary>
        private void FnClickEvents()
        {
            expListView.ChildClick += (object sender, ExpandableListView.ChildClickEventArgs e) =>
            {
                // GetChildrenCount comes from the project adapter; the -1 check guards groups that
                // report no children.
                var count = listAdapter.GetChildrenCount(e.GroupPosition);
                if (count != -1)
                {
                    string aitem = (string)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
                    if (aitem == "Interface")
                    {
                        Intent intent = new Intent(this, typeof(act_interface));
                        // NewTask with ClearTask empties the current task, so the target activity
                        // becomes its only screen and Back does not return here.
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Hotspot")
                    {
                        Intent intent = new Intent(this, typeof(act_hotspot_tab));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Hotspot Profile & Voucher")
                    {
                        Intent intent = new Intent(this, typeof(act_hotspot_profile_voucher_tabs));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    // Picking this screen's own entry starts a fresh instance, which reloads
                    // everything from the router.
                    if (aitem == "Hotspot Static IP")
                    {
                        Intent intent = new Intent(this, typeof(act_hotspot_user_static));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Firewall")
                    {
                        Intent intent = new Intent(this, typeof(act_firewall));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Setting")
                    {
                        Intent intent = new Intent(this, typeof(act_setting_tab));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Monitor")
                    {
                        Intent intent = new Intent(this, typeof(act_monitor_tab));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "Log")
                    {
                        Intent intent = new Intent(this, typeof(act_log));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    if (aitem == "SMS Gateway")
                    {
                        Intent intent = new Intent(this, typeof(act_sms_tab));
                        intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                }
            };

            // Keeps only one group expanded by collapsing the previous one when a different group
            // opens.
            expListView.GroupExpand += (object sender, ExpandableListView.GroupExpandEventArgs e) =>
            {
                var count = listAdapter.GetChildrenCount(e.GroupPosition);
                if (count != -1)
                {
                    if (e.GroupPosition != previousGroup)
                        expListView.CollapseGroup(previousGroup);
                }

                // Home and Report have no children, so expanding them is what navigates.
                string aitem = (string)listAdapter.GetGroup(e.GroupPosition);
                if (aitem == "Home")
                {
                    Intent intent = new Intent(this, typeof(act_frag_index));
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(intent);
                }
                else if (aitem == "Report")
                {
                    Intent intent = new Intent(this, typeof(act_report_tab));
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(intent);
                }
                // Recorded after the collapse check, so the next expansion compares against this
                // group.
                previousGroup = e.GroupPosition;
            };

            expListView.GroupCollapse += (object sender, ExpandableListView.GroupCollapseEventArgs e) =>
            {
            };
        }

        /// <summary>
        /// Builds four drawer groups in the order Home, ip, Tools, Report; the dictionary is keyed
        /// by header text, so the headers must stay unique.
        /// </summary>
        private void FnGetListData()
        {
            listDataHeader = new List<string>();
            listDataChild = new Dictionary<string, List<string>>();

            listDataHeader.Add("Home");
            listDataHeader.Add("ip");

            List<string> ip = new List<string>();
            ip.Add("Firewall");
            ip.Add("Hotspot");
            ip.Add("Hotspot Profile & Voucher");
            ip.Add("Hotspot Static IP");
            ip.Add("Interface");

            listDataHeader.Add("Tools");

            List<string> log = new List<string>();
            log.Add("Log");
            log.Add("Monitor");
            log.Add("Setting");
            log.Add("SMS Gateway");

            listDataHeader.Add("Report");

            // Home and Report map to null child lists; the ExpandableListAdapter is expected to
            // treat them as childless groups.
            listDataChild.Add(listDataHeader[0], null);
            listDataChild.Add(listDataHeader[1], ip);
            listDataChild.Add(listDataHeader[2], log);
            listDataChild.Add(listDataHeader[3], null);
        }

        /// <summary>
        /// Filters LFix on every keystroke with a case-insensitive substring match on scomment,
        /// then swaps in a new adapter over the matches.
        /// </summary>
        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<struc_user_static>();
                foreach (struc_user_static perline in LFix)
                {
                    // An empty query matches every row, because Contains("") is true. Before the
                    // first load, LFix is null, the loop throws and the catch leaves the list as
                    // it was.
                    if (perline.scomment.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(perline);

                    }
                }
                // Set so that item taps index into NewList instead of LFix.
                boolsearch = true;
                listvadapter = new AdapterStatic(this, NewList);
                Listview.Adapter = listvadapter;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The single entry point for reloading; it is used by OnCreate, the refresh icon and every
        /// action after it succeeds.
        /// </summary>
        private void loaddata()
        {
            showudialog();
        }

        /// <summary>
        /// Shows a non-cancelable progress dialog, waits for the router query and then fills the
        /// totals and the list. async void means callers do not wait for it, and any exception is
        /// swallowed here.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                // A new dialog is created on every load, so the field always refers to the latest
                // one.
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.sidebar_dialog_cuztom);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();

                // The continuation resumes on the UI thread's context, which is what allows the
                // view updates below.
                await myMethod1();

                txtactive.Text = itotal.ToString();
                txtupload.Text = stotalul;
                txtdownload.Text = stotaldl;

                // The freshly loaded full list replaces any filtered view, so taps index into LFix
                // again.
                boolsearch = false;
                Listview.Adapter = listvadapter;
                // Sizes the list to its full content height, presumably so it can sit inside a
                // scrolling parent rather than scroll itself.
                setListViewHeightBasedOnChildren(Listview);
                dialog.Cancel();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs the whole router query on a thread-pool thread. It resets LFix and itotal, opens a
        /// connection and builds one row per IP binding with the traffic of hosts that share its
        /// MAC. It ends by assigning listvadapter, even after a failure.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {
                // Reset at the start so a reload never adds to the previous results.
                LFix = new List<struc_user_static>();
                itotal = 0;
                try
                {
                    using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass);
                            // If the first Open leaves the connection closed, one more attempt is
                            // made against the same address.
                            if (!_connection.IsOpened)
                            {
                                _connection.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass);
                            if (!_connection.IsOpened)
                            {
                                _connection.Open(smikropublic, smikrouname, smikropass);
                            }
                        }

                        if (_connection.IsOpened)
                        {
                            // Fetches the bindings and hosts from the router, plus the locally
                            // stored user records used for the due-date text.
                            List<HotspotIPBinding> lstHotspotIPBindings = microman.loadIPHotspotIPBindings(_connection);
                            List<HotspotHost> lstHotspotHosts = microman.loadIPHotspotHosts(_connection);
                            List<strukusermanager> lstmikrospot = dbman.getlistuser();

                            long totaldownload = 0;
                            long totalupload = 0;

                            foreach (HotspotIPBinding interf in lstHotspotIPBindings)
                            {
                                // Hosts are matched to a binding only by MAC address, so several
                                // hosts can match one binding.
                                var queryhostspot = lstHotspotHosts.Where(pp => pp.Macaddress == interf.Macaddress).ToList();

                                int counter = 0;
                                string sactive = "";
                                string sidle = "";
                                string dl = "";
                                string ul = "";

                                // Example: two hosts match, one with comment "a" and Bytesout
                                // 2048, and one with an empty comment. The result is counter 2,
                                // itotal plus 1, dl formatted from 2048, and a download total that
                                // grows by 2048.
                                foreach (HotspotHost host in queryhostspot)
                                {
                                    //check aktivitas user
                                    if (host.Comment != "")
                                    {
                                        // Only hosts with a non-empty comment count toward the
                                        // active total and the byte sums. Bytesout is counted as
                                        // download and Bytesin as upload.
                                        itotal += 1;
                                        totaldownload += long.Parse(host.Bytesout);
                                        totalupload += long.Parse(host.Bytesin);

                                        // If several commented hosts match, the last one's uptime,
                                        // idle time and bytes are the ones shown.
                                        sactive = host.Uptime;
                                        sidle = host.Idletime;

                                        long ldl = long.Parse(host.Bytesout);
                                        long lul = long.Parse(host.Bytesin);

                                        dl = microman.FormatBytes(ldl);
                                        ul = microman.FormatBytes(lul);
                                    }

                                    // Counts every matching host, including those without a
                                    // comment.
                                    counter++;
                                }

                                // SingleOrDefault throws if two local records share this router
                                // ID. The outer catch then ends the loop, and LFix keeps only the
                                // rows added before that.
                                var queriesdb = lstmikrospot.Where(pp => pp.sidmikro == interf.ID).SingleOrDefault();

                                string stanggal = "";
                                if (queriesdb != null)
                                {
                                    if (sbhs == "id")
                                    {
                                        // The due date is only shown when a local record exists;
                                        // otherwise stanggal stays empty.
                                        stanggal = "Setiap Tanggal " + queriesdb.stanggalmati;
                                    }
                                    else
                                    {
                                        stanggal = "Every Date " + queriesdb.stanggalmati;
                                    }
                                }

                                struc_user_static sstruc = new struc_user_static(interf.ID, interf.address, interf.Macaddress, interf.Comment, sactive, sidle, counter.ToString(), ul, dl, stanggal);
                                LFix.Add(sstruc);



                            }

                            // The totals are formatted once after the loop, and only when the
                            // connection opened; otherwise the previous strings stay in place.
                            stotaldl = microman.FormatBytes(totaldownload);
                            stotalul = microman.FormatBytes(totalupload);

                        }
                    }

                }
                catch (Exception)
                {
                }

                // Built outside the try, so a failed query still yields an adapter over whatever
                // LFix holds, possibly an empty list.
                listvadapter = new AdapterStatic(this, LFix);
            });

        }

        /// <summary>
        /// Sums the padding and the measured height of every row, adds one divider between each
        /// pair of rows, and writes the sum to the list's layout height.
        /// </summary>
        public static void setListViewHeightBasedOnChildren(ListView listView)
        {
            if (listView.Adapter == null)
            {
                return;
            }

            int totalHeight = listView.PaddingTop + listView.PaddingBottom;
            for (int i = 0; i < listView.Count; i++)
            {
                View vi = listView.Adapter.GetView(i, null, listView);

                // This is an exact type comparison, so subclasses such as LinearLayout do not
                // match and keep their own layout parameters.
                if (vi.GetType() == typeof(ViewGroup))
                {
                    vi.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                }

                // Measure(0, 0) passes an unspecified spec in both directions, so each row reports
                // its natural size.
                vi.Measure(0, 0);
                totalHeight += vi.MeasuredHeight;
            }

            var par = listView.LayoutParameters;
            // Example: padding 8 and 8, three rows of 100 and a divider of 2 give 16 plus 300 plus
            // 2 times 2, which is 320.
            par.Height = totalHeight + (listView.DividerHeight * (listView.Count - 1));
        }

        /// <summary>
        /// Opens the create screen with no "id" extra, unlike the edit action.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(this, typeof(act_hotspot_user_static_create));
            StartActivity(intent);
        }

        private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // boolsearch picks which list the tapped position indexes into; it is true while the
            // filtered list is shown, so positions map into NewList.
            if (boolsearch)
            {
                iid = NewList[e.Position].sid;
            }
            else
            {
                iid = LFix[e.Position].sid;
            }

            showeditdeletedialog();
        }

        /// <summary>
        /// Replaces any open action dialog with a new one, so handlers are attached only to the new
        /// dialog's buttons. Buttons 1 to 4 and 6 map to edit, delete, enable, disable and pay;
        /// button 5 is hidden and button 7 shows a toast.
        /// </summary>
        public void showeditdeletedialog()
        {
            try
            {
                if (dialogedit.IsShowing)
                {
                    dialogedit.Dismiss();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                dialogedit = new Dialog(this);
                dialogedit.SetContentView(Resource.Layout.sidebar_dialog_hotspot_user);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");

                Button btnproses1 = (Button)dialogedit.FindViewById(Resource.Id.btnproses1);
                Button btnproses2 = (Button)dialogedit.FindViewById(Resource.Id.btnproses2);
                Button btnproses3 = (Button)dialogedit.FindViewById(Resource.Id.btnproses3);
                Button btnproses4 = (Button)dialogedit.FindViewById(Resource.Id.btnproses4);
                Button btnproses5 = (Button)dialogedit.FindViewById(Resource.Id.btnproses5);
                // Hidden, so its empty handler can't be reached from the screen.
                btnproses5.Visibility = ViewStates.Gone;
                Button btnproses6 = (Button)dialogedit.FindViewById(Resource.Id.btnproses6);
                Button btnproses7 = (Button)dialogedit.FindViewById(Resource.Id.btnproses7);

                btnproses1.Click += Btnproses1_Click;
                btnproses2.Click += Btnproses2_Click;
                btnproses3.Click += Btnproses3_Click;
                btnproses4.Click += Btnproses4_Click;
                btnproses5.Click += Btnproses5_Click;
                btnproses6.Click += Btnproses6_Click;
                btnproses7.Click += Btnproses7_Click;

                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }


            }
            catch (Exception)
            {
            }

        }

        private void Btnproses7_Click(object sender, EventArgs e)
        {
            Toast.MakeText(this, "Please Donate For Pro / Premium Version", ToastLength.Long).Show();
        }

        /// <summary>
        /// Enables the tapped binding on the router. If a local record has the same router ID, it
        /// also adds a report entry timestamped now with that record's voucher, type and price, and
        /// sets sbayar to "1". Errors while writing the report are swallowed, so the success path
        /// still runs.
        /// </summary>
        private async void Btnproses6_Click(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        _connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        _connection.Open(smikropublic, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (_connection.IsOpened)
                    {
                        // If no binding has this ID, saveduser is null and the call below throws.
                        // The exception comes back through the await, and the failure toast is
                        // shown.
                        HotspotIPBinding saveduser = _connection.LoadList<HotspotIPBinding>().Where(k => k.ID == iid).SingleOrDefault();
                        saveduser.Enable(_connection);

                        //save data to report
                        try
                        {
                            //get user
                            var queriesdb = dbman.getlistuser().Where(pp => pp.sidmikro == saveduser.ID).SingleOrDefault();


                            // Nothing is recorded for bindings without a local record; the binding
                            // is still enabled.
                            if (queriesdb != null)
                            {
                                DateTime dt = DateTime.Now;
                                struklaporan structlaporan = new struklaporan(0, queriesdb.sidmikro, queriesdb.sidvoucher, queriesdb.stipe, dt, queriesdb.dharga);
                                dbman.insertlaporan(structlaporan);
                                queriesdb.sbayar = "1";
                                dbman.updateuser(queriesdb);
                            }

                        }
                        catch (Exception)
                        {
                        }

                    }
                }
                });

            }
            catch (Exception)
            {
                dialogedit.Dismiss();
                Toast.MakeText(this, "Payment Process Failed / Pembayaran gagal", ToastLength.Long).Show();
                return;
            }
            // Dismiss, the success toast and the reload run only after the router call succeeded.
            dialogedit.Dismiss();
            Toast.MakeText(this, "Payment Process Success / Pembayaran sudah di berhasil", ToastLength.Long).Show();
            loaddata();
        }

        /// <summary>
        /// Its button is hidden in showeditdeletedialog, so this runs only if that changes.
        /// </summary>
        private void Btnproses5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disables the tapped binding on the router with the same connect-and-lookup pattern as
        /// the other actions. A missing ID throws and ends in the failure toast.
        /// </summary>
        private async void Btnproses4_Click(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        _connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        _connection.Open(smikropublic, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (_connection.IsOpened)
                    {
                        HotspotIPBinding saveduser = _connection.LoadList<HotspotIPBinding>().Where(k => k.ID == iid).SingleOrDefault();
                        saveduser.Disable(_connection);
                    }
                }
                });
            }
            catch (Exception)
            {
                dialogedit.Dismiss();
                Toast.MakeText(this, "Process Failed / Proses gagal", ToastLength.Long).Show();
                return;
            }
            dialogedit.Dismiss();
            Toast.MakeText(this, "User Has Been Non Actived / User telah di matikan", ToastLength.Long).Show();
            loaddata();
        }

        /// <summary>
        /// Enables the tapped binding without touching the local database, unlike the pay action,
        /// which also records a report.
        /// </summary>
        private async void Btnproses3_Click(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        _connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        _connection.Open(smikropublic, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (_connection.IsOpened)
                    {
                        HotspotIPBinding saveduser = _connection.LoadList<HotspotIPBinding>().Where(k => k.ID == iid).SingleOrDefault();
                        saveduser.Enable(_connection);
                    }
                }
                });
            }
            catch (Exception)
            {
                dialogedit.Dismiss();
                Toast.MakeText(this, "Process Failed / Proses gagal", ToastLength.Long).Show();
                return;
            }
            dialogedit.Dismiss();
            Toast.MakeText(this, "User Has Been Actived / User telah di aktifkan", ToastLength.Long).Show();
            loaddata();
        }

        /// <summary>
        /// Closes the action dialog and opens the create screen in edit mode, passing the tapped
        /// router ID under the "id" key.
        /// </summary>
        private void Btnproses1_Click(object sender, EventArgs e)
        {
            dialogedit.Dismiss();
            try
            {
                Bundle bundle = new Bundle();
                Intent myIntent = new Intent(this, typeof(act_hotspot_user_static_create));
                bundle.PutString("id", iid.ToString());
                myIntent.PutExtras(bundle);
                StartActivity(myIntent);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the binding from the router, then deletes the local records that have the same
        /// router ID.
        /// </summary>
        private async void Btnproses2_Click(object sender, EventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        _connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        _connection.Open(smikropublic, smikrouname, smikropass);
                        if (!_connection.IsOpened)
                        {
                            _connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (_connection.IsOpened)
                    {
                        HotspotIPBinding saveduser = _connection.LoadList<HotspotIPBinding>().Where(k => k.ID == iid).SingleOrDefault();
                        saveduser.Remove(_connection);

                        // This runs only after Remove returns. If the router call throws, the
                        // local records are kept and the failure toast is shown.
                        dbman.deleteuserbyidmikro(iid);
                    }
                }
                });
            }
            catch (Exception)
            {
                dialogedit.Dismiss();
                Toast.MakeText(this, "Delete Failed / Gagal", ToastLength.Long).Show();
                return;
            }
            dialogedit.Dismiss();
            Toast.MakeText(this, "Delete Success / Berhasil", ToastLength.Long).Show();
            loaddata();
        }

        /// <summary>
        /// Holds the activity so it can reach its interstitial field; the cast in OnAdLoaded
        /// requires that activity to be act_hotspot_user_static.
        /// </summary>
        private class somAdListener : AdListener
        {

            Android.App.Activity that;
            /// <summary>
            /// Per listener instance, so one listener shows at most one ad; later loads requested
            /// from OnResume are not shown.
            /// </summary>
            bool shown;

            public somAdListener(Android.App.Activity t)
            {
                this.that = t;
            }

            /// <summary>
            /// Shows the interstitial the first time one finishes loading.
            /// </summary>
            public override void OnAdLoaded()
            {
                base.OnAdLoaded();
                if (!shown)
                {
                    shown = true;
                    ((act_hotspot_user_static)that).sommInterstitialAd.Show();
                }
            }

            /// <summary>
            /// Left empty, so closing an ad neither requests another nor changes the screen.
            /// </summary>
            public override void OnAdClosed()
            {
            }

            /// <summary>
            /// A failed load is not retried here; OnResume requests again when the screen comes
            /// back.
            /// </summary>
            public override void OnAdFailedToLoad(int p0)
            {
                base.OnAdFailedToLoad(p0);
            }

        }
    }
}
