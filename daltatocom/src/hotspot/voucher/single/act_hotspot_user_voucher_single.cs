/*
 * Shows a searchable list of hotspot users loaded from a router through tik4net, and lets the user
 * edit, delete, enable, disable or mark as paid a selected single-voucher user. OnCreateView reads
 * connection settings and the language from preferences, then loaddata shows a progress dialog
 * while myMethod1 fetches users and active sessions on a worker thread into LFix. The search box
 * filters LFix into NewList, and boolsearch tells the click handlers which of the two lists a row
 * position refers to. A row click stores the router id in iid and opens the action dialog, whose
 * handlers run against the router and reload the list on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;
using Java.Lang;
using Math = System.Math;
using StringBuilder = System.Text.StringBuilder;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Interface;
using tik4net.Objects.Ip.Hotspot;
using Exception = System.Exception;
using daltato.com;

namespace daltato.com.hotspot.voucher.single
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_user_voucher_single : Android.Support.V4.App.Fragment
    {


        /// <summary>
        /// Local database user records, refreshed from dbman on every load; click handlers match
        /// them to router rows by sidmikro.
        /// </summary>
        List<strukusermanager> LUser = new List<strukusermanager>();


        /// <summary>
        /// Language code from preferences; "id" selects the Indonesian labels and toasts, any other
        /// value the English ones.
        /// </summary>
        string sbhs;
        string smikrouname;
        string smikropass;

        /// <summary>
        /// Router addresses; smikroping chooses between them, where "lokal" means the local address
        /// and any other value means the public one.
        /// </summary>
        string smikrolocal;
        string smikropublic;
        string smikroping;

        MKMan microman;

        public Dialog dialog;
        public Dialog dialogiklan;
        /// <summary>
        /// Replaced by a new Dialog each time showeditdeletedialog runs, so the button handlers are
        /// attached to fresh buttons only once.
        /// </summary>
        public Dialog dialogedit;


        public Dialog masterdialog;

        /// <summary>
        /// Full row list from the last router load; it is never filtered in place, so clearing the
        /// search can rebuild from it.
        /// </summary>
        List<struc_user_hotspot> LFix;
        /// <summary>
        /// Rows of LFix whose name contains the current search text; rebuilt on every text change.
        /// </summary>
        List<struc_user_hotspot> NewList;
        AdapterVoucher listvadapter;
        ListView Listview;
        /// <summary>
        /// True while the adapter shows NewList, false after a reload; a row position is only valid
        /// in the list this flag selects.
        /// </summary>
        bool boolsearch = false;
        DBHelper dbman;

        TextView txtactive;
        TextView txttotal;

        /// <summary>
        /// Written on the worker thread in myMethod1 and copied into the TextViews only after the
        /// await in showudialog returns.
        /// </summary>
        int iactive = 0;
        int itotal = 0;
        /// <summary>
        /// Router id of the user chosen in the list; every action in the edit dialog works on this
        /// id.
        /// </summary>
        string iid = "";

        /// <summary>
        /// Builds the view, reads settings once and starts the first load; preference changes made
        /// later are not seen until the view is created again.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.activity_hotspot_user_single, container, false);

            AppPreferences ap = new AppPreferences(Activity);


            masterdialog = new Android.App.Dialog(view.Context);
            dialogedit = new Android.App.Dialog(view.Context);
            dialog = new Android.App.Dialog(view.Context);


            dbman = new DBHelper(Activity);
            microman = new MKMan();

            sbhs = ap.getbahasa();

            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();

            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();


            Button buttoncreate = view.FindViewById<Button>(Resource.Id.dynamicButton31);
            buttoncreate.Click += Btn_Click;

            EditText etsearch = view.FindViewById<EditText>(Resource.Id.etSearch);
            etsearch.TextChanged += EtSearch_TextChanged;

            txtactive = view.FindViewById<TextView>(Resource.Id.txtuseractive);
            txttotal = view.FindViewById<TextView>(Resource.Id.txtusertotal);



            // Only the button label and search hint depend on the language here; the toasts pick
            // their language when they are shown.
            if (sbhs == "id")
            {
                buttoncreate.Text = "BUAT USER";
                etsearch.Hint = "CARI VOUCHER";
            }

            else
            {
                buttoncreate.Text = "CREATE USER";
                etsearch.Hint = "FIND VOUCHER";
            }

            Listview = view.FindViewById<ListView>(Resource.Id.list_view);


            // showudialog is async void, so this returns as soon as the progress dialog is up and
            // before any data is loaded.
            loaddata();

            return view;
        }

        /// <summary>
        /// Filters by case-insensitive substring on sname, e.g. typing "ab" keeps "Abc" and "xAB"
        /// but drops "ba". If LFix is still null because no load has finished, the foreach throws
        /// and the catch leaves the list unchanged.
        /// </summary>
        void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<struc_user_hotspot>();
                foreach(var strs in LFix)
                {
                    // An empty query matches every row.
                    if(strs.sname.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(strs);
                    }
                }
                // Set before the adapter swap so a click on the new adapter indexes NewList, not
                // LFix.
                boolsearch = true;
                listvadapter = new AdapterVoucher(Activity, NewList);

                Listview.Adapter = listvadapter;
                // Removing before adding keeps exactly one ItemClick subscription on the ListView
                // however often the text changes.
                Listview.ItemClick -= Listview_ItemClick;
                Listview.ItemClick += Listview_ItemClick;
                // Each adapter is new, so this handler is added once per adapter instance.
                listvadapter.ItemClick += Listvadapter_ItemClick;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Entry point for a full reload, used at start and after each successful router action.
        /// </summary>
        public void loaddata()
        {
            this.showudialog();
        }

        /// <summary>
        /// Shows a non-cancelable progress dialog, waits for the background load and then, back on
        /// the UI thread, installs the adapter, resets the search state and updates the counters.
        /// </summary>
        async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.pdialog_process);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                // Everything below runs after the worker has finished and set listvadapter, LFix,
                // iactive and itotal.
                await myMethod1();
                listvadapter.ItemClick += Listvadapter_ItemClick;

                Listview.Adapter = listvadapter;
                // The list now shows the full LFix again, even if the search box still holds text.
                boolsearch = false;
                Listview.ItemClick -= Listview_ItemClick;
                Listview.ItemClick += Listview_ItemClick;

                txtactive.Text = iactive.ToString();
                txttotal.Text = itotal.ToString();

                dialog.Cancel();
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
            }
        }
        /// <summary>
        /// Loads the local user table and the router's hotspot users and active sessions on a
        /// thread-pool thread, then builds one row per router user. Failures in either try block
        /// are swallowed, so the list simply comes out shorter or empty.
        /// </summary>
        async System.Threading.Tasks.Task myMethod1()
        {
            await System.Threading.Tasks.Task.Run(() => {
                try
                {
                    // Counters are reset before any work so a failed load reports 0 rather than
                    // the previous values.
                    iactive = 0;
                    itotal = 0;
                    LUser = dbman.getlistuser();
                    // Created before the connection attempt, so a router that cannot be reached
                    // leaves an empty list and itotal of 0.
                    LFix = new List<struc_user_hotspot>();

                    try
                    {
                        using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                        {
                            

                            // Open is tried a second time if the first call returns without an
                            // open connection; an exception from Open jumps to the catch below and
                            // skips the remaining users.
                            if (smikroping == "lokal")
                            {
                                connection.Open(smikrolocal, smikrouname, smikropass);
                                if (!connection.IsOpened)
                                {
                                    connection.Open(smikrolocal, smikrouname, smikropass);
                                }
                            }
                            else
                            {
                                connection.Open(smikropublic, smikrouname, smikropass);
                                if (!connection.IsOpened)
                                {
                                    connection.Open(smikropublic, smikrouname, smikropass);
                                }
                            }

                            if (connection.IsOpened)
                            {
                                // Both lists come from one connection and are read before the
                                // loop, so the active count is a snapshot taken at load time.
                                List<HotspotUser> LHU = microman.loadIPHotspotUsers(connection);
                                List<HotspotActive> LHA = microman.loadIPHotspotActive(connection);


                                string tipe = "";
                                foreach (var item in LHU)
                                {
                                    tipe = "";
                                    int active = 0;
                                    
                                    // Active sessions are matched by Comment, not by name. For
                                    // example, if three active entries carry comment "A" and this
                                    // user's comment is "A", active becomes 3; users sharing one
                                    // comment each count the same sessions.
                                    var activesessions = from p in LHA where p.Comment == item.Comment select p;
                                    foreach(var item2 in activesessions)
                                    {
                                        active += 1;
                                    }

                                    // iactive is the sum over all users, so with the sharing above
                                    // it can exceed the number of active entries.
                                    iactive += active;

                                    // Byte limits and counters are passed through
                                    // microman.FormatBytes, and the active count is stored as
                                    // text.
                                    struc_user_hotspot smh = new struc_user_hotspot(item.Id, item.Name, item.Password, item.Profile, item.Address, item.MacAddress, item.Comment, tipe, active.ToString(), item.LimitUptime, microman.FormatBytes(item.LimitBytesIn), microman.FormatBytes(item.LimitBytesOut), item.Uptime, microman.FormatBytes(item.BytesIn), microman.FormatBytes(item.BytesOut));
                                    LFix.Add(smh);
                                }

                                
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        var sex = exc.ToString();
                        if (sex != "")
                        {

                        }
                    }
                }
                catch (Exception exc)
                {
                    var sex = exc.ToString();
                    if (sex != "")
                    {

                    }
                }

                // Runs outside both try blocks, so the count and adapter are set even when the
                // router load failed.
                itotal = LFix.Count();
                listvadapter = new AdapterVoucher(Activity, LFix);

                return;
            });
        }

        private void Btnmulti_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the create screen with no extras, unlike the edit button, which passes an "id".
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(act_hotspot_user_voucher_create_single));

            StartActivity(intent);
        }

        /// <summary>
        /// Adapter-level click: resolves the tapped row to its local record and opens the action
        /// dialog only for users with an empty sidvoucher. A row with no local record does nothing
        /// here.
        /// </summary>
        void Listvadapter_ItemClick(object sender, int e)
        {
            var slist = boolsearch ? NewList : LFix;
            // SingleOrDefault gives null when no local record has this router id and throws if
            // more than one has it.
            var itemQry = (from pp in LUser where pp.sidmikro == slist[e].sid select pp).SingleOrDefault();
            if (itemQry != null)
            {
                // A non-empty sidvoucher marks a user managed as multi voucher; those only get a
                // toast pointing to the multi tab.
                if (itemQry.sidvoucher == "")
                {
                    iid = itemQry.sidmikro;
                    this.showeditdeletedialog();
                }
                else
                {
                    if(sbhs == "id")
                    {
                        Toast.MakeText(Activity, "user multi voucher silahkan rubah di tab multi", ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(Activity, "user multi voucher please change on tab multi", ToastLength.Long).Show();
                    }
                }
            }
            
        }

        /// <summary>
        /// ListView-level click, used alongside the adapter click; the two handlers share the same
        /// branching apart from the missing-record case.
        /// </summary>
        void Listview_ItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            var slist = boolsearch ? NewList : LFix;
            // Same lookup as the adapter click, but here a row with no local record still opens
            // the dialog, on the tapped row's router id.
            var itemQry = (from pp in LUser where pp.sidmikro == slist[e.Position].sid select pp).SingleOrDefault();
            if (itemQry != null)
            {
                if (itemQry.sidvoucher == "")
                {
                    iid = itemQry.sidmikro;
                    this.showeditdeletedialog();
                }
                else
                {
                    if (sbhs == "id")
                    {
                        Toast.MakeText(Activity, "user multi voucher silahkan rubah di tab multi", ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(Activity, "user multi voucher please change on tab multi", ToastLength.Long).Show();
                    }
                }
            }
            else
            {
                iid = slist[e.Position].sid;
                this.showeditdeletedialog();
            }

        }

        /// <summary>
        /// Closes any open action dialog, builds a new one for the user in iid and wires its seven
        /// buttons: edit, delete, enable, disable, payment and two buttons that only show a toast.
        /// </summary>
        public void showeditdeletedialog()
        {
            try
            {
                // A dialog left open from an earlier click is dismissed first, so only one action
                // dialog is on screen.
                if (dialogedit.IsShowing)
                {
                    dialogedit.Dismiss();
                }
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
            }

            try
            {
                // A fresh Dialog per call means the new buttons carry one handler each; reusing
                // the old one would stack handlers on every click.
                dialogedit = new Android.App.Dialog(Activity);
                dialogedit.SetContentView(Resource.Layout.dialog_voucher_edit);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");

                var btedit = dialogedit.FindViewById<Button>(Resource.Id.dbtn1);
                var btdelete = dialogedit.FindViewById<Button>(Resource.Id.dbtn2);
                var btactive = dialogedit.FindViewById<Button>(Resource.Id.dbtn3);
                var btdis = dialogedit.FindViewById<Button>(Resource.Id.dbtn4);
                var btbp = dialogedit.FindViewById<Button>(Resource.Id.dbtn5);
                var btpayment = dialogedit.FindViewById<Button>(Resource.Id.dbtn6);
                var bttrans = dialogedit.FindViewById<Button>(Resource.Id.dbtn7);
                
                btedit.Click += Btnproses1_Click;
                btdelete.Click += Btnproses2_Click;
                btactive.Click += Btnproses3_Click;
                btdis.Click += Btnproses4_Click;

                btbp.Click += Btnproses5_Click;
                btpayment.Click += Btnproses6_Click;
                bttrans.Click += Btnproses7_Click;
                
                // The old dialog was just dismissed and replaced, so this is false unless Show was
                // already called on the new instance.
                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
            }
        }

        //edit
        private void Btnproses1_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle mBundle = new Bundle();
                Intent intent = new Intent(Activity, typeof(act_hotspot_user_voucher_create_single));

                // The create screen receives the router id under the key "id".
                mBundle.PutString("id", iid.ToString());

                intent.PutExtras(mBundle);
                StartActivity(intent);

            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
            }
        }


        //delete
        private async void Btnproses2_Click(object sender, EventArgs e)
        {
            try
            {
                // The router work runs on a thread-pool thread; any exception inside it, including
                // a null saveduser, resurfaces at this await and lands in the catch.
                await System.Threading.Tasks.Task.Run(() =>
                {
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {

                    if (smikroping == "lokal")
                    {
                        connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        connection.Open(smikropublic, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (connection.IsOpened)
                    {
                        // All hotspot users are loaded and filtered on the client by Id; if none
                        // matches iid, saveduser is null and the next line throws.
                        var saveduser = (from k in connection.LoadList<HotspotUser>() where k.Id == iid select k).SingleOrDefault();
                        // The router entry is removed first; the local record is deleted only if
                        // that call returned without throwing.
                        saveduser.Remove(connection);

                        // Deletes the matching local row, so LUser no longer holds it after the
                        // reload.
                        dbman.deleteuserbyidmikro(iid.ToString());

                    }
                }
                });
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
                // On failure the dialog closes and the list is not reloaded, so the rows stay as
                // they were.
                dialogedit.Dismiss();
                Toast.MakeText(Activity, "Delete Failed / Gagal", ToastLength.Long).Show();
                return;
            }
            // The dialog, the toast and the reload run only after the router action succeeded.
            dialogedit.Dismiss();
            Toast.MakeText(Activity, "Delete Success / Berhasil", ToastLength.Long).Show();
            this.loaddata();
        }


        //enable
        private async void Btnproses3_Click(object sender, EventArgs e)
        {
            try
            {
                // Same connect-and-find sequence as delete; enabling touches only the router, not
                // the local database.
                await System.Threading.Tasks.Task.Run(() =>
                {
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {

                    if (smikroping == "lokal")
                    {
                        connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        connection.Open(smikropublic, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (connection.IsOpened)
                    {
                        // A missing id gives null here, and the call below then throws into the
                        // failure toast.
                        var saveduser = (from k in connection.LoadList<HotspotUser>() where k.Id == iid select k).SingleOrDefault();
                        saveduser.Enable(connection);
                    }
                }
                });
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
                dialogedit.Dismiss();
                Toast.MakeText(Activity, "Process Failed / Proses gagal", ToastLength.Long).Show();
                return;
            }

            dialogedit.Dismiss();

            Android.Widget.Toast.MakeText(Activity, "User Has Been Actived / User telah di aktifkan", Android.Widget.ToastLength.Long).Show();
            this.loaddata();
        }

        //disable
        private async void Btnproses4_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the enable handler with Disable; on success the list is reloaded so the
                // change shows on the row.
                await System.Threading.Tasks.Task.Run(() =>
                {
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {

                    if (smikroping == "lokal")
                    {
                        connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        connection.Open(smikropublic, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (connection.IsOpened)
                    {
                        var saveduser = (from k in connection.LoadList<HotspotUser>() where k.Id == iid select k).SingleOrDefault();
                        saveduser.Disable(connection);
                    }
                }
                });
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
                dialogedit.Dismiss();
                Toast.MakeText(Activity, "Process Failed / Proses gagal", ToastLength.Long).Show();
                return;
            }

            dialogedit.Dismiss();

            Android.Widget.Toast.MakeText(Activity, "User Has Been Non Actived / User telah di matikan", Android.Widget.ToastLength.Long).Show();
            this.loaddata();
        }

        /// <summary>
        /// Shows a toast and does no router or database work.
        /// </summary>
        private void Btnproses5_Click(object sender, EventArgs e)
        {
            Android.Widget.Toast.MakeText(Activity, "Please Donate For Pro / Premium Version", Android.Widget.ToastLength.Long).Show();
        }

        //payment
        private async void Btnproses6_Click(object sender, EventArgs e)
        {
            try
            {
                // Enables the user on the router, then records the payment locally; the order
                // means no payment is written if the enable throws.
                await System.Threading.Tasks.Task.Run(() =>
                {
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {

                    if (smikroping == "lokal")
                    {
                        connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        connection.Open(smikropublic, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }

                    if (connection.IsOpened)
                    {
                        // Looked up by iid exactly as in the other handlers; a null result throws
                        // at Enable and ends in the failure toast.
                        var saveduser =(from k in connection.LoadList<HotspotUser>() where k.Id == iid select k).SingleOrDefault();

                        saveduser.Enable(connection);
                        // Local bookkeeping has its own try, so a database error here is swallowed
                        // and the outer success toast still shows once Enable has run.
                        try
                        {
                            // Reads the user table again rather than using LUser, so the record
                            // reflects the database at payment time.
                            var itemQry = (from pp in dbman.getlistuser() where pp.sidmikro == saveduser.Id select pp).SingleOrDefault();
                            if (itemQry != null)
                            {
                                DateTime currentTime = System.DateTime.Now;

                                // The report row takes the current local time and the price dharga
                                // from the user record; the 0 is passed as the first field.
                                struklaporan slaporan = new struklaporan(0, itemQry.sidmikro, itemQry.sidvoucher, itemQry.stipe, currentTime, itemQry.dharga);
                                dbman.insertlaporan(slaporan);
                                // sbayar "1" marks the user as paid, and updateuser writes the
                                // changed record back.
                                itemQry.sbayar = "1";
                                dbman.updateuser(itemQry);
                            }
                           
                        }
                        catch (Exception exc)
                        {
                            var sex = exc.ToString();
                            if (sex != "")
                            {

                            }
                        }
                    }
                }
                });
            }
            catch (Exception ex)
            {
                var sex = ex.ToString();
                if (sex != "")
                {

                }
                dialogedit.Dismiss();
                Toast.MakeText(Activity, "Payment Process Failed / Pembayaran gagal", ToastLength.Long).Show();
                return;
            }

            // Reached only when the worker finished without an uncaught exception; the reload then
            // refreshes the list from the router.
            dialogedit.Dismiss();
            Android.Widget.Toast.MakeText(Activity, "Payment Process Success / Pembayaran sudah di berhasil", Android.Widget.ToastLength.Long).Show();
            this.loaddata();
        }

        /// <summary>
        /// Shows a toast and does no router or database work.
        /// </summary>
        private void Btnproses7_Click(object sender, EventArgs e)
        {
            Android.Widget.Toast.MakeText(Activity, "Please Donate For Pro / Premium Version", Android.Widget.ToastLength.Long).Show();
        }

    }
}
