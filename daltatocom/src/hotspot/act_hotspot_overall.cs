/*
 * Shows a hotspot summary screen for a router reached through the tik4net API. It reports revenue
 * per user type for this month and last month from the local report table, and counts hosts,
 * static users, voucher sessions and unauthorized devices read live from the router. OnCreateView
 * reads the router login and language from preferences, binds the text views and calls loaddata,
 * which clears the views and runs myMethod1 on a background task behind the shared loading dialog.
 * A button opens a menu whose two entries run myMethod3 (voucher payment and due-day checks) or
 * myMethod2 (host cleanup), and each ends by calling loaddata again. The worker tasks and the UI
 * thread share state only through instance fields, which are written inside Task.Run and read
 * after the await resumes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using daltato.com.mod;
using tik4net;
using tik4net.Objects;
using daltato.com.strukture.db;
using System.Threading.Tasks;
using tik4net.Objects.Ip.Hotspot;
using tik4net.Objects.Ip.hotspot;

namespace daltato.com.hotspot
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_hotspot_overall : Android.Support.V4.App.Fragment
    {
        List<HotspotHost> newdistinctonline = new List<HotspotHost>();
        List<HotspotHost> listonlineuser = new List<HotspotHost>();
        List<HotspotActive> nlistonline = new List<HotspotActive>();
        List<HotspotIPBinding> nlistbindinguser = new List<HotspotIPBinding>();
        /// <summary>
        /// Static user count as text, set by myMethod1 from the number of commented hosts that
        /// match exactly one IP binding, and shown by showudialog.
        /// </summary>
        private string STotalUsr = "";
        public Android.App.Dialog masterdialog;
        /// <summary>
        /// Replaced with a new dialog each time the menu opens, so the Click handlers in
        /// showeditdeletedialog attach to freshly inflated buttons.
        /// </summary>
        public Android.App.Dialog dialogedit;
        /// <summary>
        /// Single loading dialog shared by showcheckuser, showhostdialog and showudialog; its
        /// layout and title are set again before every Show, and the action methods cancel it
        /// before loaddata shows it again.
        /// </summary>
        public Android.App.Dialog dialog;
        private TextView edttidaklogin;
        private TextView txtonline;
        private TextView txtstatic;
        private TextView txtvoucher;
        private TextView txthost;
        private TextView txttidaklogin;
        private TextView txtsekarangstatic;
        private TextView txtsekarangsingle;
        private TextView txtsekarangmulti;
        private TextView txtkemarenstatic;
        private TextView txtkemarensingle;
        private TextView txtkemarenmulti;
        private TextView txtsekarang;
        private TextView txtkemaren;
        /// <summary>
        /// Language code from preferences; "id" selects Indonesian labels and toasts, and any other
        /// value selects English.
        /// </summary>
        private string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        /// <summary>
        /// Chooses the router address for every connection: "lokal" uses smikrolocal, and any other
        /// value uses smikropublic.
        /// </summary>
        private string smikroping;
        private MKMan microman;
        private DBHelper dbman;
        /// <summary>
        /// Revenue sums over report rows, split by the types static, single and voucher, for the
        /// current month (now) and the previous month (later); myMethod1 recomputes them on each
        /// load.
        /// </summary>
        private double ddstaticnow;
        private double ddstaticlater;
        private double ddsinglenow;
        private double ddsinglelater;
        private double ddvouchernow;
        private double ddvoucherlater;
        /// <summary>
        /// Host counters filled by myMethod1 only after a connection opens, so when the router
        /// cannot be reached the previous values are shown again.
        /// </summary>
        private int inttotal;
        private int inttotaltidak;
        private int inttotalhost;
        private int inttotalvoucher;
        /// <summary>
        /// Preferences and helpers must be set before loaddata, which reads sbhs and the router
        /// login and writes into the views found here; the view is returned while the data load
        /// still runs in the background.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.frg_hotspot_overall, container, false);
            var pref = new AppPreferences(Activity);
            // All three dialogs are created up front so the fields are not null when a handler
            // checks IsShowing or calls Show.
            masterdialog = new Android.App.Dialog(view.Context);
            dialogedit = new Android.App.Dialog(view.Context);
            dialog = new Android.App.Dialog(view.Context);
            dbman = new DBHelper(Activity);
            microman = new MKMan();
            sbhs = pref.getbahasa();
            smikrouname = pref.getmikrotikusername();
            smikropass = pref.getmikrotikpassword();
            smikrolocal = pref.getmikrotikiplokal();
            smikropublic = pref.getmikrotikippublic();
            smikroping = pref.getmikrotikping();
            edttidaklogin = view.FindViewById<TextView>(Resource.Id.txtedtunauthotisasi);
            txtonline = view.FindViewById<TextView>(Resource.Id.txtonline);
            txtstatic = view.FindViewById<TextView>(Resource.Id.txtstaticuser);
            txtvoucher = view.FindViewById<TextView>(Resource.Id.txtvoucheruser);
            txthost = view.FindViewById<TextView>(Resource.Id.txthost);
            txttidaklogin = view.FindViewById<TextView>(Resource.Id.txtunauthotisasi);
            txtsekarangstatic = view.FindViewById<TextView>(Resource.Id.txtnowstatic);
            txtsekarangsingle = view.FindViewById<TextView>(Resource.Id.txtnowsingle);
            txtsekarangmulti = view.FindViewById<TextView>(Resource.Id.txtnowvoucher);
            txtkemarenstatic = view.FindViewById<TextView>(Resource.Id.txtlaterstatic);
            txtkemarensingle = view.FindViewById<TextView>(Resource.Id.txtlatersingle);
            txtkemarenmulti = view.FindViewById<TextView>(Resource.Id.txtlatervoucher);
            txtsekarang = view.FindViewById<TextView>(Resource.Id.txtsekarang);
            txtkemaren = view.FindViewById<TextView>(Resource.Id.txtkemaren);
            var btnsingle = view.FindViewById<Button>(Resource.Id.btneditdeletehotspot);
            btnsingle.Click += Btnsingle_Click;
            loaddata();
            return view;
        }

        private void Btnsingle_Click(object sender, EventArgs e)
        {
            showeditdeletedialog();
        }
        /// <summary>
        /// Builds the action menu from the shared dlgmenu layout, hiding the first five buttons and
        /// using buttons 6 and 7 for the user check and the host cleanup.
        /// </summary>
        public void showeditdeletedialog()
        {
            // Any menu still showing is dismissed first; an error here is discarded so that a
            // fresh menu can still be built.
            try
            {
                if (dialogedit.IsShowing)
                {
                    dialogedit.Dismiss();
                }
            }
            catch
                (Exception ex)
            {
                string mesg = ex.ToString();
                if (mesg != "")
                { }
            }
            try
            {
                // A new dialog per call inflates new buttons, so each Click subscription below is
                // attached once and one tap runs its action once.
                dialogedit = new Android.App.Dialog(Activity);
                dialogedit.SetContentView(Resource.Layout.dlgmenu);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");
                var txt01 = (Button)dialogedit.FindViewById(Resource.Id.btninfo1);
                var txt02 = (Button)dialogedit.FindViewById(Resource.Id.btninfo2);
                var txt03 = (Button)dialogedit.FindViewById(Resource.Id.btninfo3);
                var txt04 = (Button)dialogedit.FindViewById(Resource.Id.btninfo4);
                var txt05 = (Button)dialogedit.FindViewById(Resource.Id.btninfo5);
                var txt06 = (Button)dialogedit.FindViewById(Resource.Id.btnproses6);
                var txt07 = (Button)dialogedit.FindViewById(Resource.Id.btnproses7);
                if (sbhs == "id")
                {
                    ((TextView)txt06).Text = "CHECK USER";
                    ((TextView)txt07).Text = "BUANG YANG TIDAK PUNYA LOGIN HOTSPOT DAN HOST TIDAK TERPAKAI";
                }
                else
                {
                    ((TextView)txt06).Text = "CHECK USER";
                    ((TextView)txt07).Text = "REMOVE AN AUTHORIZED AND ANUSED HOST";
                }
                ((TextView)txt01).Visibility = ViewStates.Gone;
                ((TextView)txt02).Visibility = ViewStates.Gone;
                ((TextView)txt03).Visibility = ViewStates.Gone;
                ((TextView)txt04).Visibility = ViewStates.Gone;
                ((TextView)txt05).Visibility = ViewStates.Gone;
                txt06.Click += Btnproses6_Click;
                txt07.Click += Btnproses7_Click;
                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }
            }
            catch
                (Exception ex)
            {
                string mesg = ex.ToString();
                if (mesg != "")
                { }
            }
        }

        /// <summary>
        /// Cancels the menu before starting, so only the loading dialog is on screen while the
        /// check runs.
        /// </summary>
        private void Btnproses6_Click(object sender, EventArgs e)
        {
            dialogedit.Cancel();
            showcheckuser();
        }
        /// <summary>
        /// Same pattern as the check button: the menu closes, then the cleanup runs behind the
        /// loading dialog.
        /// </summary>
        private void Btnproses7_Click(object sender, EventArgs e)
        {
            dialogedit.Cancel();
            showhostdialog();
        }
        /// <summary>
        /// Shows the loading dialog and waits for myMethod3 on a worker thread. Back on the UI
        /// thread it shows a toast, closes the dialog and reloads the summary so that new report
        /// rows appear in the sums.
        /// </summary>
        async void showcheckuser()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.dlgloading);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod3();
                if (sbhs == "id")
                {
                    Toast.MakeText(Activity, "Check User Expire And Voucher Telah Selesai", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Activity, "Check User Expire And Voucher Done", ToastLength.Long).Show();
                }
                dialog.Cancel();
                loaddata();
            }
            catch (Exception ex)
            {
                string mesg = ex.ToString();
                if (mesg != "")
                { }
            }
        }
        /// <summary>
        /// Runs the user check on a worker thread. It walks the user rows from the local database
        /// and matches them against the router's hotspot users and active sessions. Changes go to
        /// the database and, for due static or single users, to the router.
        /// </summary>
        async Task myMethod3()
        {
            await Task.Run(() =>
            {
                var listuser = dbman.getlistuser();
                List<HotspotUser> IUsers = new List<HotspotUser>();
                List<HotspotActive> IActive = new List<HotspotActive>();
                try
                {
                    // The connection is disposed at the end of the block. Opening is tried twice
                    // against the same address, and if it is still closed nothing is read or
                    // changed; an exception from Open ends in the outer catch.
                    using (var con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }
                        if (con.IsOpened)
                        {
                            // Both lists are read once per run and matched against every database
                            // row below.
                            IUsers = microman.loadIPHotspotUsers(con);
                            IActive = microman.loadIPHotspotActive(con);
                            List<IGrouping<string, strukusermanager>> lsvuser;
                            // Voucher rows are those with a non-empty sidvoucher, grouped per
                            // voucher; only rows still unpaid (sbayar "0") are examined.
                            lsvuser = listuser.Where(pp => pp.sidvoucher != "").GroupBy(pp => pp.sidvoucher).ToList();
                            foreach (IGrouping<string, strukusermanager> uservoucher in lsvuser)
                            {
                                var kvoucher = uservoucher.Key;
                                string atanggal = "";
                                string amount = "";
                                foreach (strukusermanager dservervoucher in uservoucher)
                                {
                                    bool update = false;
                                    amount = dservervoucher.dharga.ToString();
                                    if (dservervoucher.sbayar == "0")
                                    {
                                        // Router users are matched by the internal Id stored in
                                        // sidmikro. SingleOrDefault gives null when none match and
                                        // throws on duplicates, and that exception ends the whole
                                        // run in the outer catch.
                                        HotspotUser IServer = IUsers.Where(pp => pp.Id == dservervoucher.sidmikro).SingleOrDefault();
                                        if (IServer != null)
                                        {
                                            atanggal = DateTime.Parse(dservervoucher.stanggal).ToString("dd-MM-yyyy HH:mm:ss");
                                            // A router uptime other than "0s" means the voucher
                                            // has been used, so the row becomes paid.
                                            if (IServer.Uptime != "0s")
                                            {
                                                dservervoucher.sbayar = "1";
                                                update = true;
                                            }
                                        }
                                        try
                                        {
                                            // An active session under the user's name also counts
                                            // as use. When IServer is null, the Name access throws
                                            // and the catch below skips this check for the row.
                                            var kmikrohotspot = IActive.Where(pp => pp.User == IServer.Name).SingleOrDefault();
                                            if (kmikrohotspot != null)
                                            {
                                                dservervoucher.sbayar = "1";
                                                update = true;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            string mesg = ex.ToString();
                                            if (mesg != "")
                                            { }
                                        }
                                    }
                                    // Each row turned paid is saved and gets one report row
                                    // stamped with the current time and its price. myMethod1 later
                                    // sums that row into the current month's total for its stipe.
                                    if (update == true)
                                    {
                                        dbman.updateuser(dservervoucher);
                                        DateTime temp = DateTime.Now;
                                        struklaporan aa = new struklaporan(0, dservervoucher.sidmikro, dservervoucher.sidvoucher, dservervoucher.stipe, temp, dservervoucher.dharga);
                                        dbman.insertlaporan(aa);
                                    }
                                }
                            }
                            // Rows without a voucher and not marked ADMIN are handled as monthly
                            // users, whose stanggalmati holds a day of the month.
                            var lsstatic = listuser.Where(pp => pp.sidvoucher == "" && pp.sadmin != "ADMIN").ToList();
                            foreach (strukusermanager dservergetuser in lsstatic)
                            {
                                try
                                {
                                    HotspotUser IServer = IUsers.Where(pp => pp.Id == dservergetuser.sidmikro).SingleOrDefault();
                                    // day1 is today's day of the month and day2 the due day; a
                                    // non-numeric stanggalmati throws, and the catch below skips
                                    // only that user.
                                    string date1 = DateTime.Now.ToString("dd");
                                    int day1 = int.Parse(date1);
                                    int day2 = int.Parse(dservergetuser.stanggalmati);
                                    // Example with due day 15: a paid row on day 10 is reset to
                                    // unpaid and saved, and an unpaid row on day 15 is disabled on
                                    // the router. A paid row on day 15 or later, and an unpaid row
                                    // on any other day, are left alone.
                                    if (dservergetuser.sbayar == "1")
                                    {
                                        if (day1 < day2)
                                        {
                                            dservergetuser.sbayar = "0";
                                            dbman.updateuser(dservergetuser);
                                        }
                                    }
                                    else if (day1 == day2)
                                    {
                                        dservergetuser.sbayar = "0";
                                        // A static row's router id is its IP binding's, and that
                                        // binding is what gets disabled. When nothing matches,
                                        // this throws after sbayar has been changed in memory,
                                        // and the per-user catch swallows it.
                                        if (dservergetuser.stipe == "static")
                                        {
                                            microman.loadIPHotspotIPBindings(con).Where(pp => pp.ID == dservergetuser.sidmikro).SingleOrDefault().Disable(con);
                                        }
                                        else
                                        {
                                            // Single users are disabled through their router user
                                            // record; if that record was not found, IServer is
                                            // null and the exception is caught per user.
                                            IServer.Disable(con);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    string mesg = ex.ToString();
                                    if (mesg != "")
                                    { }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string mesg = ex.ToString();
                    if (mesg != "")
                    { }
                }
            });
        }
        /// <summary>
        /// Same flow as showcheckuser, but it runs the host cleanup in myMethod2 and then reloads
        /// the summary, whose unauthorized count then reflects the removed hosts.
        /// </summary>
        async void showhostdialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.dlgloading);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod2();
                if (sbhs == "id")
                {
                    Toast.MakeText(Activity, "Device yang tidak login sudah berhasil di buang", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Activity, "Anuthorized Device has been remove", ToastLength.Long).Show();
                }
                dialog.Cancel();
                loaddata();
            }
            catch (Exception ex)
            {
                string mesg = ex.ToString();
                if (mesg != "")
                { }
            }
        }
        /// <summary>
        /// Walks every hotspot host on the router. It removes only hosts that have an empty
        /// comment, no active session or IP binding with their MAC, and Authorized equal to
        /// "false".
        /// </summary>
        async Task myMethod2()
        {
            await Task.Run(() =>
            {
                try
                {
                    using (var con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }
                        if (con.IsOpened)
                        {
                            List<HotspotHost> newlist = new List<HotspotHost>();
                            List<HotspotHost> alllistserver = microman.loadIPHotspotHosts(con);
                            List<HotspotActive> activelist = microman.loadIPHotspotActive(con);
                            List<HotspotIPBinding> actbinding = microman.loadIPHotspotIPBindings(con);
                            foreach (HotspotHost rserver in alllistserver)
                            {
                                bool allowdis = false;
                                // A comment marks a host as known, so commented hosts are never
                                // removed.
                                if (rserver.Comment == "")
                                {
                                    // A duplicate MAC in the active list or the binding list makes
                                    // SingleOrDefault throw, which stops the whole pass in the
                                    // outer catch; hosts removed before that point stay removed.
                                    var aactivelist = activelist.Where(k => k.Macaddress == rserver.Macaddress).SingleOrDefault();
                                    if (aactivelist != null)
                                    {
                                        allowdis = true;
                                    }
                                    else
                                    {
                                        var abinding = actbinding.Where(k => k.Macaddress == rserver.Macaddress).SingleOrDefault();
                                        if (abinding != null)
                                        {
                                            allowdis = true;
                                        }
                                        else
                                        {
                                            allowdis = false;
                                            // Authorized is compared as text, so only the exact
                                            // string "false" leads to removal.
                                            if (rserver.Authorized == "false")
                                            {
                                                rserver.Remove(con);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    allowdis = true;
                                }
                                if (allowdis == true)
                                {
                                    newlist.Add(rserver);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string mesg = ex.ToString();
                    if (mesg != "")
                    { }
                }
            });
        }
        /// <summary>
        /// Sets the language-dependent headings and blanks every value view before showudialog
        /// fills them, so old numbers are not shown during the load.
        /// </summary>
        public void loaddata()
        {
            if (sbhs == "id")
            {
                edttidaklogin.Text = "TIDAK LOGIN";
                txtsekarang.Text = "BULAN SEKARANG";
                txtkemaren.Text = "BULAN KEMAREN";
            }
            else
            {
                edttidaklogin.Text = "UNAUTHORIZED";
                txtsekarang.Text = "THIS MONTH";
                txtkemaren.Text = "LAST MONTH";
            }
            txtonline.Text = "";
            txtstatic.Text = "";
            txtvoucher.Text = "";
            txthost.Text = "";
            txttidaklogin.Text = "";
            txtsekarangstatic.Text = "";
            txtsekarangsingle.Text = "";
            txtsekarangmulti.Text = "";
            txtkemarenstatic.Text = "";
            txtkemarensingle.Text = "";
            txtkemarenmulti.Text = "";
            showudialog();
        }
        /// <summary>
        /// Runs myMethod1 behind the loading dialog and then, on the UI thread, copies its counters
        /// and sums into the views; the dialog is closed only after the views are filled.
        /// </summary>
        async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.dlgloading);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                txtonline.Text = inttotal.ToString();
                txthost.Text = inttotalhost.ToString();
                txtstatic.Text = STotalUsr;
                txtvoucher.Text = inttotalvoucher.ToString();
                txttidaklogin.Text = inttotaltidak.ToString();
                txtsekarangstatic.Text = ddstaticnow.ToString();
                txtsekarangsingle.Text = ddsinglenow.ToString();
                txtsekarangmulti.Text = ddvouchernow.ToString();
                txtkemarenstatic.Text = ddstaticlater.ToString();
                txtkemarensingle.Text = ddsinglelater.ToString();
                txtkemarenmulti.Text = ddvoucherlater.ToString();
                dialog.Cancel();
            }
            catch (Exception ex)
            {
                string mesg = ex.ToString();
                if (mesg != "")
                { }
            }
        }
        /// <summary>
        /// Computes the summary on a worker thread: first the revenue sums from the database report
        /// list, then the host counts from the router. It writes only fields and never touches
        /// views.
        /// </summary>
        async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {
                    var listlaporan = dbman.getlistlaporan();
                    // Reset on every run so that the sums do not add to earlier loads.
                    ddstaticnow = 0;
                    ddstaticlater = 0;
                    ddsinglenow = 0;
                    ddsinglelater = 0;
                    ddvouchernow = 0;
                    ddvoucherlater = 0;
                    // Report rows are split by stipe; a row of any other type goes into none of
                    // the sums.
                    List<struklaporan> ndevice = listlaporan.Where(pp => pp.stipe == "static").ToList();
                    List<struklaporan> sdevice = listlaporan.Where(pp => pp.stipe == "single").ToList();
                    List<struklaporan> mdevice = listlaporan.Where(pp => pp.stipe == "voucher").ToList();
                    DateTime now = DateTime.Now;
                    // Example for a 30-day month: startDate is day 1 at 00:00:01, endDate is day
                    // 30 at midnight and endDate1 is day 30 at 23:59:59. AddMonths(1).AddDays(-1)
                    // gives the last day for any month length.
                    DateTime startDate = new DateTime(now.Year, now.Month, 1,0,0,1);
                    DateTime endDate = startDate.AddMonths(1).AddDays(-1);
                    DateTime endDate1 = new DateTime(endDate.Year,endDate.Month,endDate.Day, 23, 59, 59);

                    // The previous month's window is built the same way from a date one month
                    // back. AddMonths only clamps the day, so the month and year come out right
                    // even on the 31st or in January.
                    DateTime later = DateTime.Now.AddMonths(-1);
                    DateTime slaterstart = new DateTime(later.Year, later.Month, 1, 0, 0, 1);
                    DateTime slaterend = slaterstart.AddMonths(1).AddDays(-1);
                    DateTime slaterend1 = new DateTime(slaterend.Year,slaterend.Month,slaterend.Day, 23, 59, 59);

                    // The bounds are strict, so a row stamped exactly at a window edge, or within
                    // the first second of a month, falls into neither sum.
                    ddstaticnow = ndevice.Where(pp => pp.stanggal > startDate && pp.stanggal < endDate1).Sum(pp => pp.sharga);
                    ddstaticlater = ndevice.Where(pp => pp.stanggal > slaterstart && pp.stanggal < slaterend1).Sum(pp => pp.sharga);
                    ddvouchernow = mdevice.Where(pp => pp.stanggal > startDate && pp.stanggal < endDate1).Sum(pp => pp.sharga);
                    ddvoucherlater = mdevice.Where(pp => pp.stanggal > slaterstart && pp.stanggal < slaterend1).Sum(pp => pp.sharga);
                    ddsinglenow = sdevice.Where(pp => pp.stanggal > startDate && pp.stanggal < endDate1).Sum(pp => pp.sharga);
                    ddsinglelater = sdevice.Where(pp => pp.stanggal > slaterstart && pp.stanggal < slaterend1).Sum(pp => pp.sharga);
                    // The router is contacted only after the sums are set, so a connection failure
                    // still leaves the revenue figures from the database.
                    using (var con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }
                        if (con.IsOpened)
                        {
                            List<HotspotHost> listuser = new List<HotspotHost>();
                            List<HotspotHost> liststatic = new List<HotspotHost>();
                            List<HotspotHost> liststaticvcr = new List<HotspotHost>();
                            List<HotspotHost> listhostuser = microman.loadIPHotspotHosts(con);
                            List<HotspotActive> activelist = microman.loadIPHotspotActive(con);
                            List<HotspotIPBinding> actbinding = microman.loadIPHotspotIPBindings(con);
                            // Only these two counters are reset here; the other counters are
                            // assigned after the loop.
                            inttotal = 0;
                            inttotaltidak = 0;
                            foreach (HotspotHost hotspothost in listhostuser)
                            {
                                // Commented hosts are matched to IP bindings and active sessions
                                // by comment text; hosts without a comment only feed the
                                // unauthorized count.
                                if (hotspothost.Comment != "")
                                {
                                    try
                                    {
                                        // Single throws unless exactly one binding carries this
                                        // comment, so the null check below always passes. Zero or
                                        // several matches land in the catch, and the host is not
                                        // counted as a static user.
                                        var checkbinding = actbinding.Single(p => p.Comment == hotspothost.Comment);
                                        if (checkbinding != null)
                                        {
                                            if (!listuser.Contains(hotspothost))
                                            {
                                                listuser.Add(hotspothost);
                                                liststatic.Add(hotspothost);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string mesg = ex.ToString();
                                        if (mesg != "")
                                        { }
                                    }
                                    try
                                    {
                                        // Every active session with the same comment adds the host
                                        // once to the voucher list, guarded by Contains. A host
                                        // with both a binding and a session can appear twice in
                                        // liststatic.
                                        var enableduser = activelist.Where(p => p.Comment == hotspothost.Comment).ToList();
                                        foreach (HotspotActive dhotspotactive in enableduser)
                                        {
                                            if (!liststaticvcr.Contains(hotspothost))
                                            {
                                                liststaticvcr.Add(hotspothost);
                                                liststatic.Add(hotspothost);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        string mesg = ex.ToString();
                                        if (mesg != "")
                                        { }
                                        continue;
                                    }
                                }
                                else
                                {
                                    // An uncommented host that is not authorized is counted unless
                                    // exactly one host already in liststatic has its MAC.
                                    // liststatic holds only commented hosts seen earlier in this
                                    // loop, so the order of the router's list affects the count.
                                    if (hotspothost.Authorized == "false")
                                    {
                                        try
                                        {
                                            var aallistserver = liststatic.Single(pp => pp.Macaddress == hotspothost.Macaddress);
                                        }
                                        catch (Exception ex)
                                        {
                                            inttotaltidak = inttotaltidak + 1;
                                            string mesg = ex.ToString();
                                            if (mesg != "")
                                            { }
                                        }
                                    }
                                }
                            }
                            // A host with both a binding and a session is in listuser and in
                            // liststaticvcr, so it adds two to inttotal.
                            STotalUsr = Convert.ToString(listuser.Count);
                            inttotal = listuser.Count + liststaticvcr.Count;
                            // inttotalhost counts every host the router returned, commented or
                            // not.
                            inttotalhost = listhostuser.Count;
                            inttotalvoucher = liststaticvcr.Count;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string mesg = ex.ToString();
                    if (mesg != "")
                    { }
                }
            });
        }
    }
}
