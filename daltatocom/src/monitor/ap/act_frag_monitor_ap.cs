/*
 * Lists the saved access points with the average ping time measured through the router API, and
 * lets the user filter them, open one for editing, delete one or add a new one. Loading starts in
 * OnCreateView. A progress dialog is shown while a background task reads the rows from the
 * database and pings each address over one router connection, and then the UI thread binds the
 * rows to the ListView. LFix holds the loaded rows and NewList the filtered ones. boolsearch says
 * which of the two lists the visible positions index, and every click handler relies on it to turn
 * a position into a record id.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Support.V4;
using Android.Support.V4.App;
using Android.Graphics;
using Android;
using System.Threading.Tasks;
using System.Linq;
using daltato.com.mod;
using System;
using Widget = Android.Widget;
using System.Collections.Generic;
using tik4net;
using Android.Preferences;
using Android.Content.PM;
using Android.Net;
using Android.Text;
using tik4net.Objects;
using tik4net.Objects.Ip;
using tik4net.Objects.Ip.Hotspot;
using tik4net.Objects.Ip.Firewall;
using tik4net.Objects.Interface;
using Android.Runtime;
using Android.Graphics.Drawables;
using tik4net.Objects.Tool;

namespace daltato.com.monitor.ap
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]

    public class act_frag_monitor_ap : Android.Support.V4.App.Fragment
    {

        /// <summary>
        /// These settings are read once, in OnCreateView. sbhs is compared to "id" to choose
        /// Indonesian labels, the three router strings are used to log in, and smikroping chooses
        /// between the local and public router address. A settings change is seen only when the
        /// view is created again.
        /// </summary>
        String sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;
        ListView Listview;
        Context cntx = null;
        /// <summary>
        /// Holds the rows as loaded from the database, with the ping text filled in by myMethod1.
        /// It is null until the first load starts and is replaced by a new list on each load.
        /// </summary>
        List<daltato.com.strukture.db.strukap> LFix = null;
        List<daltato.com.strukture.db.strukap> NewList = null;

        daltato.com.adaptor.Adapterfragap listvadapter;

        public Dialog masterdialog, dialogedit, dialog;
        DBHelper DBMAN;
        /// <summary>
        /// True while the list shows NewList and false while it shows LFix. A click position means
        /// the right row only when it is looked up in the list this flag names.
        /// </summary>
        Boolean boolsearch;
        /// <summary>
        /// Holds the record id chosen by a row tap, for the edit and delete buttons of the dialog
        /// that the tap opens.
        /// </summary>
        private int iid;


        /// <summary>
        /// Reads the settings, wires the create button and the search box, sets labels by language
        /// and starts the first load. loaddata returns at its first await, so the view is returned
        /// while the progress dialog is up and the rows are still loading.
        /// </summary>
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {

            var view = inflater.Inflate(Resource.Layout.frag_aksespoint, container, false);





            DBMAN = new DBHelper(view.Context);

            // The progress dialog created here is reused by showudialog on every load; the other
            // two dialogs are replaced each time they are shown.
            masterdialog = new Dialog(view.Context);
            dialogedit = new Dialog(view.Context);
            dialog = new Dialog(view.Context);
            daltato.com.mod.AppPreferences app = new daltato.com.mod.AppPreferences(view.Context);

            cntx = view.Context;

            microman = new MKMan();

            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();
            smikroping = app.getmikrotikping();

            Listview = view.FindViewById<ListView>(Resource.Id.listViewuserhp);
            Button btnsave = view.FindViewById<Button>(Resource.Id.button1);
            btnsave.Click += Btn_Click;

            EditText editacc = view.FindViewById<EditText>(Resource.Id.editText1);
            editacc.TextChanged += EtSearch_TextChanged;


            if (sbhs == "id")
            {
                btnsave.Text = "BUAT";
                editacc.Hint = "CARI";
            }
            else
            {
                btnsave.Text = "CREATE";
                editacc.Hint = "FIND";
            }
            loaddata();
            boolsearch = false;


            return view;


        }

        /// <summary>
        /// Keeps each LFix row whose name contains the typed text, ignoring case, and binds a new
        /// adapter to the result. For example, typing "lob" keeps "Lobby AP" and drops "Gate". An
        /// empty box matches every name, so NewList then equals LFix in the same order while
        /// boolsearch stays true. If LFix is still null, the loop throws and the catch leaves the
        /// list as it was.
        /// </summary>
        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<daltato.com.strukture.db.strukap>();

                foreach (daltato.com.strukture.db.strukap pp in LFix)
                {
                    if (pp.snama.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(pp);
                    }
                }
                boolsearch = true;

                listvadapter = new daltato.com.adaptor.Adapterfragap(Activity, NewList);
                Listview.Adapter = listvadapter;
                // Each new adapter needs its own subscription, because the previous keystroke's
                // adapter is replaced along with its handler.
                listvadapter.ItemClick += Listvadapter_ItemClick;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Handles the adapter's click, which passes a row position. The position is mapped to a
        /// record id through the list boolsearch names, and the editor opens with that id as its
        /// "id" extra, which puts it in edit mode.
        /// </summary>
        private void Listvadapter_ItemClick(object sender, int e)
        {
            try
            {
                Bundle bundle = new Bundle();

                Intent myIntent = new Intent(Activity, typeof(act_frag_monitor_ap_create));

                int ipars = 0;
                if (boolsearch)
                {
                    ipars = NewList[e].sid;
                }
                else
                {
                    ipars = LFix[e].sid;
                }

                bundle.PutString("id", ipars.ToString());
                myIntent.PutExtras(bundle);
                StartActivity(myIntent);
            }
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        public void loaddata()
        {
            showudialog();
        }


        /// <summary>
        /// Shows the non-cancelable progress dialog and waits for myMethod1. Then, on the UI
        /// thread, it binds LFix to a new adapter and clears the search state. A reload after a
        /// delete therefore drops any active filter, although the search box keeps its text.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.frag_dialog_proses);

                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");

                dialog.Show();

                await myMethod1();

                daltato.com.adaptor.Adapterfragap ms = new daltato.com.adaptor.Adapterfragap(this.Activity, LFix);

                Listview.Adapter = ms;
                ms.ItemClick += Listvadapter_ItemClick;
                boolsearch = false;
                // The row's edit button opens the editor and a tap on the row shows the
                // edit/delete dialog. The ListView handler is detached first so it stays attached
                // once.
                Listview.ItemClick -= Listview_ItemClick;
                Listview.ItemClick += Listview_ItemClick;


                dialog.Cancel();
            }
            catch (System.Exception ex)

            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and reads the access points from the database. If there is
        /// at least one, it opens a router API connection and pings each address in turn, writing
        /// the result into that row's sping. No views are touched here; showudialog binds the rows
        /// once this finishes.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {

                    // Starts from an empty list so that LFix is not null if the database read
                    // below throws.
                    LFix = new List<daltato.com.strukture.db.strukap>();
                    try
                    {
                        LFix = DBMAN.getlistaksespoint();

                        if (Enumerable.Count(LFix) > 0)
                        {
                            using (tik4net.ITikConnection _connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                            {
                                // The value "lokal" logs in to the local address, and any other
                                // value uses the public one. Open is called a second time if the
                                // first call returned without an open connection.
                                if (smikroping == "lokal")
                                {
                                    _connection.Open(smikrolocal, smikrouname, smikropass);
                                    if (_connection.IsOpened == false)
                                    {
                                        _connection.Open(smikrolocal, smikrouname, smikropass);
                                    }
                                }
                                else
                                {
                                    _connection.Open(smikropublic, smikrouname, smikropass);
                                    if (_connection.IsOpened == false)
                                    {
                                        _connection.Open(smikropublic, smikrouname, smikropass);
                                    }
                                }


                                // If Open threw instead, the catch below keeps LFix as read from
                                // the database, with no ping text set.
                                if (_connection.IsOpened)
                                {
                                    foreach (daltato.com.strukture.db.strukap pp in LFix)
                                    {
                                        try
                                        {
                                            // The rows are pinged one after another on one
                                            // connection, so load time grows with the row count. A
                                            // failure marks only its own row, and the loop goes
                                            // on.
                                            var PingResult = ToolPing.Execute(_connection, pp.sip, 6);
                                            List<int> lrtt = new List<int>();
                                            foreach (var item in PingResult)
                                            {
                                                // Removes "ms" from each reply's average round-trip
                                                // text and parses it as a whole number; the values
                                                // are then averaged and rounded to two decimals. For
                                                // example, "12ms" and "15ms" give 13.5, shown as
                                                // "13.5 ms". A value that does not parse, an empty
                                                // result (Average throws on an empty list) or a ping
                                                // error goes to the catch, and the row shows the
                                                // down text.
                                                string sres = item.AvgRtt.Replace("ms", "");
                                                lrtt.Add(int.Parse(sres));
                                            }

                                            double davgrtt = System.Math.Round(lrtt.Average(), 2);
                                            pp.sping = davgrtt.ToString() + " ms";
                                        }

                                        catch (System.Exception ex)
                                        {
                                            string stest = ex.ToString();
                                            if (stest != "") { }
                                            pp.sping = "TIMEOUT / RTO / DOWN";
                                        }

                                    }

                                  
                                }

                            }
                        }
                        
                    }
                    catch (System.Exception ex)
                    {
                        string stest = ex.ToString();
                        if (stest != "") { }
                    }


                }
                catch (System.Exception ex)

                {
                    string stest = ex.ToString();
                    if (stest != "") { }
                }
            });
        }




        /// <summary>
        /// Handles the ListView's own click. It stores the tapped row's record id in iid, chosen
        /// through the list boolsearch names, and then opens the edit/delete dialog.
        /// </summary>
        private void Listview_ItemClick(object sender, Widget.AdapterView.ItemClickEventArgs e)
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
        /// Reads the stored entries again on the UI thread. With fewer than four, the editor opens
        /// in create mode (id "err"); otherwise a toast is shown instead.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            List<daltato.com.strukture.db.strukap> LLayanan = DBMAN.getlistaksespoint();

            if (LLayanan.Count < 4)
            {
                Intent myIntent = new Intent(Activity, typeof(act_frag_monitor_ap_create));
                Bundle bundle = new Bundle();
                bundle.PutString("id", "err");
                myIntent.PutExtras(bundle);
                StartActivity(myIntent);
            }
            else
            {
                Widget.Toast.MakeText(Activity, "Please donate for pro / premium", Widget.ToastLength.Short).Show();
           }



        }

        /// <summary>
        /// Builds a new edit/delete dialog each time, after dismissing any that is still showing,
        /// so the two buttons get fresh handlers rather than piling up on a reused view. Both
        /// buttons act on the iid set by the tap that opened the dialog.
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
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
            try
            {
                dialogedit = new Dialog(Activity);
                dialogedit.SetContentView(Resource.Layout.frag_customdialog);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");
                Button btn1 = (Button)dialogedit.FindViewById(Resource.Id.btncustomsatu);
                Button btn2 = (Button)dialogedit.FindViewById(Resource.Id.btncustomdua);

                btn1.Click += Btnproses1_Click;
                btn2.Click += Btnproses2_Click;
                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }
            }
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        /// <summary>
        /// Edit: closes the dialog and opens the editor with iid as the "id" extra.
        /// </summary>
        private void Btnproses1_Click(object sender, EventArgs e)
        {
            dialogedit.Dismiss();

            try
            {
                Bundle bundle = new Bundle();

                Intent myIntent = new Intent(Activity, typeof(act_frag_monitor_ap_create));

                bundle.PutString("id", iid.ToString());
                myIntent.PutExtras(bundle);
                StartActivity(myIntent);
            }
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        /// <summary>
        /// Delete: removes the row with id iid, then reloads, which reads the table again and pings
        /// every remaining address.
        /// </summary>
        private void Btnproses2_Click(object sender, EventArgs e)
        {

            DBMAN.deleteaksespoint(iid.ToString());
            dialogedit.Dismiss();
            Widget.Toast.MakeText(Activity, "Delete Success / Berhasil", Widget.ToastLength.Short).Show();

            loaddata();
        }


        /// <summary>
        /// Shows stxt in a non-cancelable message dialog that only its button closes; a dialog that
        /// is still showing is dismissed and replaced.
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
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
            try
            {
                masterdialog = new Dialog(this.Activity);
                masterdialog.SetContentView(Resource.Layout.activity_customtoast);
                masterdialog.SetCancelable(false);
                masterdialog.SetTitle("Informasi");
                TextView txt = (TextView)masterdialog.FindViewById(Resource.Id.textView1);
                Button Btn = (Button)masterdialog.FindViewById(Resource.Id.btncustom);

                Btn.Click += Btndialog_Click;
                txt.Text = stxt;
                if (!masterdialog.IsShowing)
                {
                    masterdialog.Show();
                }
            }
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        private void Btndialog_Click(object sender, EventArgs e)
        {
            masterdialog.Cancel();
        }
    }
}
