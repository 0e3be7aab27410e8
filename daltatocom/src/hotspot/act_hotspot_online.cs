/*
 * Loads the router's hotspot hosts over its API, sorts them into a list of online entries, and
 * shows that list with totals for active count, upload, download, idle and not-logged-in hosts.
 * OnCreateView reads the router address and credentials from preferences and calls loaddata, which
 * shows a blocking progress dialog and awaits myMethod1. myMethod1 does all network work on a
 * background thread. It fills LFix and the counter fields and leaves a new adapter in
 * listvadapter. showudialog then copies those shared fields into the text views on the UI thread.
 * Typing in the search box rebuilds the adapter from LFix, filtered by comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using tik4net;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Gms.Ads;

using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.adaptor;

namespace daltato.com.hotspot
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_online : Android.Support.V4.App.Fragment
    {
        protected AdView mAdView;
        public Dialog dialog, dialogedit, dialogiklan, masterdialog;

        /// <summary>
        /// Bound to listvadapter after each load; its height is then set from the rows it holds.
        /// </summary>
        ListView Listview;
        /// <summary>
        /// Language code from preferences: "id" selects the Indonesian search hint, and any other
        /// value selects English.
        /// </summary>
        string sbhs;
        /// <summary>
        /// Router credentials and addresses. smikroping decides whether myMethod1 connects to
        /// smikrolocal (value "lokal") or to smikropublic (any other value).
        /// </summary>
        string smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;

        TextView txtactive, txtupload, txtdownload, txtidle, txttidaklogin, txthost;

        /// <summary>
        /// LFix holds every entry from the last load and is the source for search. NewList is
        /// rebuilt from it on each search keystroke.
        /// </summary>
        List<struc_online> LFix, NewList;
        bool boolsearch;

        List<MasterVoucher> listDataHeader;
        NewExpandableVoucherAdapter listAdapter;

        /// <summary>
        /// The counters and totals are fields summed inside myMethod1, which resets them at each
        /// load that reaches the router.
        /// </summary>
        string stotaldl = "", stotalul = "";
        /// <summary>
        /// Raw byte sums, turned into stotaldl and stotalul by FormatBytes once every entry has
        /// been added.
        /// </summary>
        long ltotaldl, ltotalul;
        int itotalall, iidle, itidaklogin;
        /// <summary>
        /// Built at the end of myMethod1 or by a search. showudialog binds it and reads its Count
        /// for the host label.
        /// </summary>
        AdapterOnline listvadapter;


        /// <summary>
        /// Runs on the UI thread. loaddata starts the load here, but showudialog is async void, so
        /// the view is returned before the router answers and the labels fill in later.
        /// </summary>
        public override Android.Views.View OnCreateView(LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.template_mikrotik_show_edit, container, false);


            AppPreferences ap = new AppPreferences(Activity);
            masterdialog = new Dialog(rootView.Context);
            dialogedit = new Dialog(rootView.Context);
            dialog = new Dialog(rootView.Context);

            microman = new MKMan();

            sbhs = ap.getbahasa();

            sbhs = ap.getbahasa();


            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

            Listview = rootView.FindViewById<ListView>(Resource.Id.lvIdMain);
            txthost = rootView.FindViewById<TextView>(Resource.Id.txtidhost);

            txtactive = rootView.FindViewById<TextView>(Resource.Id.txtidactive);
            txtupload = rootView.FindViewById<TextView>(Resource.Id.txtidupload);
            txtdownload = rootView.FindViewById<TextView>(Resource.Id.txtiddownload);
            txtidle = rootView.FindViewById<TextView>(Resource.Id.txtididle);
            txttidaklogin = rootView.FindViewById<TextView>(Resource.Id.txtidtidaklogin);

            Button btn = rootView.FindViewById<Button>(Resource.Id.mybtn);
            btn.Visibility = ViewStates.Gone;

            EditText etSearch = rootView.FindViewById<EditText>(Resource.Id.ettxtsearch);
            if (sbhs == "id")
            {
                etSearch.Hint = "CARI DATA";
            }
            else
            {
                etSearch.Hint = "FIND DATA";
            }
            etSearch.TextChanged += EtSearch_TextChanged;

            // Labels start empty, so no values appear until the first load finishes.
            txtactive.Text = "";
            txtupload.Text = "";
            txtdownload.Text = "";
            txtidle.Text = "";
            txttidaklogin.Text = "";

            this.loaddata();

            return rootView;
        }

        /// <summary>
        /// Case-insensitive substring match on scomment. An empty search text matches every entry
        /// and brings back the full list. The counters and the host count label keep their values
        /// from the last load.
        /// </summary>
        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            NewList = new List<struc_online>();
            foreach (struc_online w in LFix)
            {
                if (w.scomment.ToLower().Contains(e.Text.ToString().ToLower()))
                {
                    NewList.Add(w);
                }
            }

            listvadapter = new AdapterOnline(Activity, NewList);
            Listview.Adapter = listvadapter;
        }

        /// <summary>
        /// Entry point for a load or reload. Each call shows the progress dialog and starts a new
        /// router query.
        /// </summary>
        public void loaddata()
        {
            this.showudialog();
        }
        /// <summary>
        /// The dialog cannot be cancelled and is dismissed only after the adapter is bound, so the
        /// list cannot be used while the router is queried. The await returns to the UI thread's
        /// context, which lets the following lines set view properties directly.
        /// </summary>
        async void showudialog()
        {
            try
            {

                dialog.SetContentView(Resource.Layout.template_mikrotik_progressbar);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                txtactive.Text = itotalall.ToString();
                txtupload.Text = stotalul;
                txtdownload.Text = stotaldl;
                txtidle.Text = iidle.ToString();
                txttidaklogin.Text = itidaklogin.ToString();
                // Counts every entry in the bound list, including not-logged-in hosts, which
                // txtactive leaves out.
                txthost.Text = listvadapter.Count.ToString();

                Listview.Adapter = listvadapter;
                // Must follow the adapter assignment, because the height is computed from that
                // adapter's rows.
                setListViewHeightBasedOnChildren(Listview);

                dialog.Cancel();
            }
            catch (Exception ex)
            {
                string x = ex.ToString();
                if (x != "") { }
            }
        }
        /// <summary>
        /// Runs all router I/O inside Task.Run so the UI thread is not blocked. Exceptions are
        /// caught inside the task, so awaiting it does not throw. A failure shows a toast and still
        /// leaves an adapter over whatever LFix holds.
        /// </summary>
        async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {
                    // Cleared before connecting, so a failed connection leaves an empty list
                    // rather than the previous load's entries.
                    LFix = new List<struc_online>();
                    using (ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // Open is tried a second time only if the first call returns without
                        // opening. An exception from Open goes to the outer catch.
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

                        // If the connection is still not open, nothing below runs and no toast
                        // appears. LFix stays empty, while the counters and formatted totals keep
                        // the previous load's values.
                        if (_connection.IsOpened)
                        {
                            itotalall = 0; iidle = 0; itidaklogin = 0; ltotaldl = 0; ltotalul = 0;
                            // Active sessions, users, hosts and IP bindings are all fetched over
                            // the same open connection.
                            List<tik4net.Objects.Ip.Hotspot.HotspotActive> ls = microman.loadIPHotspotActive(_connection);
                            List<tik4net.Objects.Ip.Hotspot.HotspotUser> lu = microman.loadIPHotspotUsers(_connection);
                            List<tik4net.Objects.Ip.hotspot.HotspotHost> lh = microman.loadIPHotspotHosts(_connection);
                            List<tik4net.Objects.Ip.hotspot.HotspotIPBinding> lb = microman.loadIPHotspotIPBindings(_connection);
                            // Each host with a non-empty comment is matched by comment against IP
                            // bindings (tagged "static") and active sessions (tagged "voucher"),
                            // then skipped by continue. Only hosts with an empty comment reach the
                            // not-logged-in check.
                            foreach (tik4net.Objects.Ip.hotspot.HotspotHost interf in lh)
                            {
                                if (interf.Comment != "")
                                {
                                    //filter dulu yg tipe static

                                    try
                                    {
                                        // Single throws when zero, or more than one, binding
                                        // carries this comment. The catch below swallows that, so
                                        // such a host gets no static entry.
                                        tik4net.Objects.Ip.hotspot.HotspotIPBinding lbjob = lb.Where(p => p.Comment == interf.Comment).Single();
                                        if (lbjob != null)
                                        {
                                            // Bytesout is shown as download and Bytesin as upload.
                                            // A value long.Parse cannot read throws, which skips
                                            // this branch for the host.
                                            long l1dl = long.Parse(interf.Bytesout);
                                            long l1ul = long.Parse(interf.Bytesin);
                                            string sl1dl = microman.FormatBytes(l1dl);
                                            string sl1ul = microman.FormatBytes(l1ul);

                                            struc_online ss = new struc_online(interf.ID,
                                                                interf.address,
                                                                interf.Macaddress,
                                                               interf.Comment,
                                                               "static",

                                                               interf.Idletime,
                                                               "",
                                                               "",
                                                              "",
                                                              interf.Uptime,
                                                              sl1ul,
                                                              sl1dl,
                                                              l1ul,
                                                              l1dl);
                                            // The idle counter rises only for newly added entries
                                            // whose idle time contains "d", "h" or "m". A value
                                            // such as "45s" is not counted as idle.
                                            if (!LFix.Contains(ss))
                                            {
                                                LFix.Add(ss);
                                                if (interf.Idletime.Contains("d"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("d"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("h"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("m"))
                                                {
                                                    iidle++;
                                                }
                                            }

                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string x = ex.ToString();
                                        if (x != "") { }
                                    }

                                    //filter dulu yg tipe voucher
                                    try
                                    {
                                        // One entry is built per active session that shares the
                                        // host's comment, but every field comes from the host, not
                                        // the session. No matching session adds nothing.
                                        List<tik4net.Objects.Ip.Hotspot.HotspotActive> lij = ls.Where(p => p.Comment == interf.Comment).ToList();
                                        foreach (tik4net.Objects.Ip.Hotspot.HotspotActive li in lij)
                                        {
                                            long l1dl = long.Parse(interf.Bytesout);
                                            long l1ul = long.Parse(interf.Bytesin);
                                            string sl1dl = microman.FormatBytes(l1dl);
                                            string sl1ul = microman.FormatBytes(l1ul);

                                            struc_online ss = new struc_online(interf.ID,
                                                                interf.address,
                                                                interf.Macaddress,
                                                               interf.Comment,
                                                               "voucher",

                                                               interf.Idletime,
                                                               "",
                                                               "",
                                                              "",
                                                              interf.Uptime,
                                                              sl1ul,
                                                              sl1dl,
                                                              l1ul,
                                                              l1dl);
                                            if (!LFix.Contains(ss))
                                            {
                                                LFix.Add(ss);
                                                if (interf.Idletime.Contains("d"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("d"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("h"))
                                                {
                                                    iidle++;
                                                }
                                                else if (interf.Idletime.Contains("m"))
                                                {
                                                    iidle++;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string x = ex.ToString();
                                        if (x != "") { }
                                    }
                                    continue;
                                }

                                //cari yg tidak login
                                if (interf.Authorized == "false")
                                {
                                    // bcari ends up true only when Single throws, that is when
                                    // LFix holds zero or several entries with this MAC. Exactly
                                    // one match means the host is already listed, so it is not
                                    // counted.
                                    bool bcari = false;
                                    //cari di home
                                    try
                                    {
                                        struc_online sss = LFix.Where(pp => pp.smacaddress == interf.Macaddress).Single();
                                        if (sss == null)
                                        {
                                            bcari = false;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        bcari = true;
                                    }
                                    if (bcari)
                                    {
                                        itidaklogin++;
                                        long l2dl = long.Parse(interf.Bytesout);
                                        long l2ul = long.Parse(interf.Bytesin);
                                        string sl2dl = microman.FormatBytes(l2dl);
                                        string sl2ul = microman.FormatBytes(l2ul);

                                        // Byte values still come from the host, so its traffic is
                                        // listed. These entries are later left out of the active
                                        // count and the byte totals.
                                        struc_online sss = new struc_online(interf.ID,
                                                                interf.address,
                                                                interf.Macaddress,
                                                               "",
                                                               "anuthorized / tidak login",

                                                               "",
                                                               "",
                                                              "1 kb",
                                                              "1 kb",
                                                              "",
                                                              sl2ul,
                                                              sl2dl,
                                                              l2ul,
                                                              l2dl);
                                        if (!LFix.Contains(sss))
                                        {
                                            LFix.Add(sss);
                                        }
                                    }
                                }
                            }



                            // Totals cover every entry whose stipe is not the not-logged-in tag.
                            // For example, entries with 1000 and 500 download bytes plus one
                            // not-logged-in entry give itotalall 2 and ltotaldl 1500.
                            foreach (struc_online j in LFix)
                            {
                                if (j.stipe != "anuthorized / tidak login")
                                {

                                    itotalall++;
                                    ltotaldl += j.ldl;
                                    ltotalul += j.lul;
                                }
                            }

                            stotaldl = microman.FormatBytes(ltotaldl);
                            stotalul = microman.FormatBytes(ltotalul);

                        }
                    }

                }

                catch (Exception ex)
                {
                    string x = ex.ToString();
                    if (x != "")
                    {
                    }
                    // The task runs off the UI thread, so the toast is posted through
                    // RunOnUiThread.
                    Activity.RunOnUiThread(() => Toast.MakeText(Activity, "Failed, check the router connection / Gagal, periksa koneksi router", ToastLength.Long).Show());
                }
                // Placed outside the try so the adapter exists even after a failure, since
                // showudialog reads its Count and binds it.
                listvadapter = new AdapterOnline(Activity, LFix);
            });

        }

        /// <summary>
        /// Sets the ListView's layout height to the sum of its rows so every row shows at once.
        /// Each row comes from the adapter's GetView and is measured, then the padding and one
        /// divider between each pair of rows are added. Example: three rows of 100 px, padding 10
        /// top and bottom and a divider of 2 give 20 + 300 + 4 = 324.
        /// </summary>
        public static void setListViewHeightBasedOnChildren(ListView listView)
        {
            IListAdapter listAdapter = listView.Adapter;
            if (listAdapter == null)
                // pre-condition
                return;

            int totalHeight = listView.PaddingTop + listView.PaddingBottom;

            for (int i = 0; i < listAdapter.Count; i++)
            {
                View listItem = listAdapter.GetView(i, null, listView);
                if (listItem.GetType() == typeof(ViewGroup))
                {
                    listItem.LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent);
                }
                // Measure(0, 0) passes an unspecified measure spec for both axes, so each row
                // reports its natural height.
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;
            }

            listView.LayoutParameters.Height =
                    totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));
        }

        private void Btn_Click(object sender, EventArgs e)
        {
        }
    }
}
