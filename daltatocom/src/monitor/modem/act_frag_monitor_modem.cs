/*
 * Lists the modem records stored in the local database and, on each load, pings every modem's
 * address through a MikroTik router over its API, showing the average round-trip time or a down
 * label per row. LFix holds the full loaded list and NewList the search-filtered subset, and
 * boolsearch records which of the two the on-screen rows come from, so every click handler turns a
 * row position into a record id through the right list. Loading runs on a background task behind a
 * progress dialog, and the list is rebuilt after a delete. Taps open either the create/edit screen
 * directly or a dialog with edit and delete actions, and each passes the chosen record's sid as
 * the "id" extra.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture.db;
using System.Threading.Tasks;
using tik4net;
using tik4net.Objects.System;
using System.Linq;
using tik4net.Objects.Tool;
using daltato.com.strukture;
using Android.Text;
using Android.Gms.Ads;
using Android.Content.PM;
using daltato.com.main;

namespace daltato.com.monitor.modem
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_frag_monitor_modem : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Language code and router login settings, copied from AppPreferences when the view is
        /// created and read later on the background ping task.
        /// </summary>
        private string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        private MKMan microman;
        private ListView Listview;
        private Android.Content.Context cntx;
        /// <summary>
        /// Full list from the database, replaced on every load; it stays null until the first
        /// background load sets it.
        /// </summary>
        private List<strukap> LFix;
        /// <summary>
        /// Subset of LFix whose names match the search text, rebuilt on each keystroke.
        /// </summary>
        private List<strukap> NewList;
        private Adapterfragap listvadapter;
        public Dialog masterdialog,dialogedit, dialog;
        private DBHelper DBMAN;
        /// <summary>
        /// True while the adapter shows NewList, so row positions must index NewList instead of
        /// LFix.
        /// </summary>
        private bool boolsearch;
        /// <summary>
        /// sid of the row last tapped through the ListView, read later by the edit and delete
        /// buttons.
        /// </summary>
        private int iid = 0;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View y = inflater.Inflate(Resource.Layout.fragment_monmodem, container, false);
            DBMAN = new DBHelper(y.Context);
            masterdialog = new Dialog(y.Context);
            dialogedit = new Dialog(y.Context);
            dialog = new Dialog(y.Context);
            AppPreferences app = new AppPreferences(y.Context);
            cntx = y.Context;
            microman = new MKMan();
            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();
            smikroping = app.getmikrotikping();

            Listview = y.FindViewById<ListView>(Resource.Id.mylist);

            Button btn = y.FindViewById<Button>(Resource.Id.btncreate);
            btn.Click += Btn_Click;

            EditText ev = y.FindViewById<EditText>(Resource.Id.btnfind);
            ev.TextChanged += EtSearch_TextChanged;

            // Only the code "id" gets the Indonesian button and hint text; any other value,
            // including null, gets the English text.
            if (sbhs == "id")
            {
                btn.Text = "BUAT";
                ev.Hint = "CARI";
            }
            else
            {
                btn.Text = "CREATE";
                ev.Hint = "FIND";
            }
            // loaddata returns at its first await, so the line below runs before the list is
            // filled, and the async load sets boolsearch to false again once it completes.
            loaddata();
            boolsearch = false;
            return y;
        }

        /// <summary>
        /// Case-insensitive substring match on snama. Empty text matches every item. If LFix is
        /// still null because the load has not finished, the exception is swallowed and the shown
        /// list stays as it is.
        /// </summary>
        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<strukap>();
                foreach (strukap item in LFix)
                {
                    if (item.snama.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(item);
                    }
                }
                boolsearch = true;
                listvadapter = new Adapterfragap(Activity, NewList);
                Listview.Adapter = listvadapter;
                // The handler goes on the new adapter, so each adapter carries one subscription.
                listvadapter.ItemClick += Listvadapter_ItemClick;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the create/edit screen for the clicked row. The position is resolved against
        /// whichever list is currently shown.
        /// </summary>
        private void Listvadapter_ItemClick(object sender, int e)
        {
            try
            {
                Bundle b = new Bundle();
                Intent n = new Intent(Activity, typeof(act_frag_monitor_modem_create));
                int isid = 0;
                if (boolsearch)
                {
                    isid = NewList[e].sid;
                }
                else
                {
                    isid = LFix[e].sid;
                }

                b.PutString("id", isid.ToString());
                n.PutExtras(b);
                StartActivity(n);
            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if(sex != "") { }
                // A position outside the current list, or a list that has not loaded yet, ends up
                // here with a message shown to the user.
                showdialog("Silahkan klik tombol refresh");
            }
        }
        public void loaddata()
        {
            showudialog();
        }
        /// <summary>
        /// async void: callers cannot await it, and exceptions from the load are caught here rather
        /// than propagated.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.progbar);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                // This local adapter hides the listvadapter field, so the field still refers to
                // the last search adapter.
                Adapterfragap listvadapter = new Adapterfragap(Activity, LFix);
                boolsearch = false;
                Listview.Adapter = listvadapter;
                listvadapter.ItemClick += Listvadapter_ItemClick;
                // Removing the handler before adding it keeps repeated loads, for example after a
                // delete, from stacking duplicate ListView handlers.
                Listview.ItemClick -= Listview_ItemClick;
                Listview.ItemClick += Listview_ItemClick;
                // Not reached if an exception is thrown earlier in the try block, and in that case
                // the non-cancelable progress dialog stays open.
                dialog.Cancel();
            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }
            }
        }

        private async Task myMethod1()
        {
            // Runs the database read and the network pings off the UI thread. Its result is
            // written only into LFix and the sping field of each item.
            await Task.Run(() =>
            {
                try
                {
                    LFix = new List<strukap>();
                    try
                    {
                        LFix = DBMAN.getlistmodem();
                        if (LFix.Count() > 0)
                        {
                            // One connection is shared by every ping in the loop and disposed
                            // after all of them finish.
                            using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                            {
                                // The "lokal" setting selects the local address; every other value
                                // uses the public one. A second Open is tried only when the first
                                // returns without opening the connection.
                                if (smikroping == "lokal")
                                {
                                    connection.Open(smikrolocal, smikrouname, smikropass);
                                    if (!(connection.IsOpened))
                                    {
                                        connection.Open(smikrolocal, smikrouname, smikropass);
                                    }
                                }
                                else
                                {
                                    connection.Open(smikropublic, smikrouname, smikropass);
                                    if (!(connection.IsOpened))
                                    {
                                        connection.Open(smikropublic, smikrouname, smikropass);
                                    }
                                }
                                // If the connection never opens, no pings run and every sping
                                // keeps the value the database gave it.
                                if (connection.IsOpened)
                                {
                                    foreach (strukap data in LFix)
                                    {
                                        try
                                        {
                                            // Sends 6 pings to the modem's sip. Each result's
                                            // AvgRtt has "ms" removed and is parsed as an int, and
                                            // the parsed values are then averaged. Example: 10ms,
                                            // 12ms and 14ms give 12, shown as "12 ms".
                                            IEnumerable<ToolPing> result = ToolPing.Execute(connection, data.sip, 6);
                                            List<int> ltpg = new List<int>();
                                            foreach (var rem in result)
                                            {
                                                var sfix = rem.AvgRtt.Replace("ms", "");
                                                ltpg.Add(int.Parse(sfix));
                                            }
                                            double davgrtt = Math.Round(ltpg.Average(), 2);
                                            data.sping = davgrtt.ToString()+" ms";
                                        }

                                        catch (Exception exx)
                                        {
                                            string sex = exx.ToString();
                                            if (sex != "") { }
                                            // Reached when no replies come back (Average throws on
                                            // an empty list), when an AvgRtt does not parse as an
                                            // integer, or when the ping call throws. Only this
                                            // modem's row is affected.
                                            data.sping = "TIMEOUT / RTO / DOWN";
                                        }

                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        // A database or connection failure is swallowed, and LFix keeps whatever
                        // it held when the failure happened.
                        string sex = ex.ToString();
                        if (sex != "") { }
                    }

                }
                catch (Exception ex) {
                    string sex = ex.ToString();
                    if (sex != "") { }
                }
                return;

            });

        }
        /// <summary>
        /// Stores the tapped record's sid for the edit/delete dialog, using the same list choice as
        /// the adapter click.
        /// </summary>
        private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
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
        /// The create screen opens only while fewer than 4 modems are stored. It receives "err" as
        /// its id instead of a numeric sid.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            List<strukap> itemdata = DBMAN.getlistmodem();
            if(itemdata.Count < 4)
            {
                Intent n = new Intent(Activity, typeof(act_frag_monitor_modem_create));
                Bundle b = new Bundle();
                b.PutString("id", "err");
                n.PutExtras(b);
                StartActivity(n);
            }
            else
            {
                Toast.MakeText(Activity, "Please donate for pro / premium", ToastLength.Long).Show();
            }
             
        }

        /// <summary>
        /// Builds a new dialog on each call, so the click handlers attach to fresh buttons and
        /// never pile up on old ones.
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
            catch (System.Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }
            }
            try
            {
                dialogedit = new Dialog(Activity);
                dialogedit.SetContentView(Resource.Layout.actionfrag);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");
                Button btnproses1 = (Button)dialogedit.FindViewById(Resource.Id.btn_proses1);
                Button btnproses2 = (Button)dialogedit.FindViewById(Resource.Id.btn_proses2);

                btnproses1.Click += Btnproses1_Click;
                btnproses2.Click += Btnproses2_Click;
                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }

            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }

            }
        }

        /// <summary>
        /// Opens the create/edit screen for the record whose sid is stored in iid.
        /// </summary>
        private void Btnproses1_Click(object sender, EventArgs e)
        {
            dialogedit.Dismiss();
            try
            {
                Bundle b = new Bundle();
                Intent n = new Intent(Activity, typeof(act_frag_monitor_modem_create));
                b.PutString("id", iid.ToString());
                n.PutExtras(b);
                StartActivity(n);
            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }

            }
        }

        /// <summary>
        /// Deletes the record looked up by iid, then reloads the list, which pings every remaining
        /// modem again.
        /// </summary>
        private void Btnproses2_Click(object sender, EventArgs e)
        {
            DBMAN.deletemodem(DBMAN.getsinglemodem(iid.ToString()));
            dialogedit.Dismiss();
            Toast.MakeText(Activity, "Delete Success / Berhasil", ToastLength.Long).Show();
            loaddata();
        }

        /// <summary>
        /// Shows stxt in a dialog that can't be dismissed by back or an outside tap. Any dialog
        /// already showing is dismissed first.
        /// </summary>
        public void showdialog(string stxt)
        {
            try
            {
                if (masterdialog.IsShowing)
                {
                    masterdialog.Dismiss();
                }
            }
            catch (System.Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }
            }
            try
            {
                masterdialog = new Dialog(Activity);
                masterdialog.SetContentView(Resource.Layout.dialogmessage);
                masterdialog.SetCancelable(false);
                masterdialog.SetTitle("Informasi");
                TextView tve = (TextView)masterdialog.FindViewById(Resource.Id.txtmessage);
                Button btnproses = (Button)masterdialog.FindViewById(Resource.Id.btn_proses);
                btnproses.Click += Btndialog_Click;
                tve.Text = stxt;
                if (!masterdialog.IsShowing)
                {
                    masterdialog.Show();
                }

            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }

            }
        }

        /// <summary>
        /// Bound to the message dialog's only button, which is the only way to close it.
        /// </summary>
        private void Btndialog_Click(object sender, EventArgs e)
        {
            masterdialog.Cancel();
        }


    }
}
