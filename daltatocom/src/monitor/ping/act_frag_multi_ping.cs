/*
 * Lists the saved ping targets from the local database, pings each one through the RouterOS API on
 * a pool thread, and shows the averages in a ListView. loaddata starts showudialog, which awaits
 * myMethod1 to fill LFix and then binds it. The search box filters LFix into NewList, and
 * boolsearch tells the click handlers which of the two lists a position refers to. Tapping a row
 * through the adapter opens act_frag_ping_create with that row's sid. A ListView item click stores
 * the sid in iid and opens a dialog whose buttons edit or delete it. Deleting reloads and re-pings
 * the whole list.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Text;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Tool;
using V4App = Android.Support.V4.App;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture.db;
using Android.Support.V4.Graphics.Drawable;
using static Android.Support.V4.Graphics.Drawable.DrawableCompat;
using Android.Graphics.Drawables;

namespace daltato.com.monitor.ping
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_frag_multi_ping : V4App.Fragment
    {
        /// <summary>
        /// Language code and router login are read from AppPreferences once per view. smikroping
        /// selects whether smikrolocal or smikropublic is the address dialled.
        /// </summary>
        string sbhs, smikrouname, smikropass,smikrolocal,smikropublic,smikroping;
        MKMan microman;
        ListView Listview;
        Context cntx;
        /// <summary>
        /// LFix is the full list from the database. It is replaced on every load, and myMethod1
        /// fills in sping.
        /// </summary>
        List<strukping> LFix;
        /// <summary>
        /// NewList holds the rows of LFix whose name matches the search text. It is rebuilt on each
        /// text change.
        /// </summary>
        List<strukping> NewList;
        Adapterfragping listvadapter;
        public Dialog masterdialog, dialogedit, dialog;
        DBHelper DBMAN;
        /// <summary>
        /// Selects which list a clicked position indexes. Once any text change has happened it
        /// stays true until the full list is bound again, even after the search box is cleared.
        /// </summary>
        bool boolsearch;
        /// <summary>
        /// Holds the sid of the row last clicked in the ListView. Btnproses1_Click and
        /// Btnproses2_Click act on it, so Listview_ItemClick must set it before the edit/delete
        /// dialog opens.
        /// </summary>
        int iid;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.lyt_multi_1, container, false);
            DBMAN = new DBHelper(view.Context);
            // masterdialog and dialogedit are replaced by new instances whenever they are shown.
            // dialog is reused as the loading dialog on every load.
            masterdialog = new Dialog(view.Context);
            dialogedit = new Dialog(view.Context);
            dialog = new Dialog(view.Context);
            AppPreferences prefs = new AppPreferences(view.Context);
            cntx= view.Context;
            microman =new MKMan();
            sbhs = prefs.getbahasa();

            smikrouname= prefs.getmikrotikusername();
            smikropass= prefs.getmikrotikpassword();
            smikrolocal = prefs.getmikrotikiplokal();
            smikropublic = prefs.getmikrotikippublic();
            smikroping = prefs.getmikrotikping();

            Listview = view.FindViewById<ListView>(Resource.Id.lv_custping);
            Button btn = view.FindViewById<Button>(Resource.Id.btn_addping);
            btn.Click += Btn_Click;
            EditText txt1 = view.FindViewById<EditText>(Resource.Id.txt_searchping);
            txt1.TextChanged += EtSearch_TextChanged;

            // Only the exact code "id" gives the Indonesian labels; any other value, including
            // null, gives English.
            if (sbhs == "id")
            {
                btn.Text ="BUAT";
                txt1.Hint = "CARI";
            }
            else
            {
                btn.Text = "CREATE";
                txt1.Hint = "FIND";
            }

            // showudialog is async void, so loaddata returns once the ping task has started. The
            // list is bound later, on the UI thread, when that task ends.
            loaddata();
            boolsearch = false;
            return view;
        }
        #region Search
            /// <summary>
            /// Matching is a case-insensitive substring test on snama. An empty text matches every
            /// row, so clearing the box shows all of LFix again, now through NewList. Each change
            /// builds a new adapter and subscribes to its ItemClick.
            /// </summary>
            private void EtSearch_TextChanged(object sender, TextChangedEventArgs e)
            {
                try
                {
                    NewList = new List<strukping>();
                    foreach (var item in LFix)
                    {
                        if (item.snama.ToLower().Contains(e.Text.ToString().ToLower()))
                        {
                            NewList.Add(item);
                        }
                    }
                    boolsearch = true;

                    listvadapter = new Adapterfragping(Activity, NewList);
                    Listview.Adapter = listvadapter;
                    listvadapter.ItemClick += Listvadapter_ItemClick;
                }
                catch (Exception a)
                {
                    var xaz = a.ToString();
                }
            }
            /// <summary>
            /// e is the position in whichever list is bound. The row's sid goes into the "id"
            /// string extra, so a row with sid 7 sends "7" to act_frag_ping_create.
            /// </summary>
            private void Listvadapter_ItemClick(object sender, int e)
            {
                try
                {

                    Bundle bn = new Bundle();
                    

                    Intent intent = new Intent(Activity, typeof(act_frag_ping_create));
                    var x = "0";
                    if (boolsearch)
                    {
                     x=   NewList[e].sid.ToString();
                    }
                    else
                    {
                        x = LFix[e].sid.ToString();
                    }
                   
                    bn.PutString("id",x);

                    intent.PutExtras(bn);
                    StartActivity(intent);
                }
                catch (Exception a)
                {
                // An exception's ToString always includes the type name and is never empty, so
                // every failure here, such as a position outside the bound list, shows the refresh
                // prompt.
                var x = a.ToString();
                if (x != "")
                {
                        showdialog("Silahkan klik tombol refresh");
                }
            }
            }
        #endregion
        public void loaddata()
        {
            showudialog();
        }
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.lyt_dialog_loading);
                // The loading dialog is not cancelable, so the screen stays blocked until
                // myMethod1 finishes and Cancel is called.
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();

                await myMethod1();
                // This binds a local adapter, so the listvadapter field still refers to the last
                // search adapter.
                Adapterfragping listvadapter = new Adapterfragping(Activity, LFix);
                Listview.Adapter = listvadapter;
                boolsearch = false;
                listvadapter.ItemClick += Listvadapter_ItemClick;
                // Removing before adding keeps a single Listview_ItemClick subscription on the
                // ListView across repeated loads. The adapter is new each time, so its handler is
                // added once per adapter.
                Listview.ItemClick -= Listview_ItemClick;
                Listview.ItemClick += Listview_ItemClick;
                dialog.Cancel();
            }
            catch (Exception gh)
            {
                var ui = gh.ToString();
                if (ui != "")
                {
                }
            }
        }
    #region Mktping
    async System.Threading.Tasks.Task myMethod1()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                try
                {

                    // LFix is replaced inside the task. Awaiting the task in showudialog means the
                    // binding code there sees the new list.
                    LFix = new List<strukping>();

                    try
                    {
                        LFix = DBMAN.getlistping();

                        // Hosts are pinged only when the database has rows. With none, LFix stays
                        // empty and no connection is opened.
                        if (LFix.Count() > 0)
                        {
                            using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                            {
                                // Any value other than "lokal" uses the public address. When
                                // IsOpened is false after the first Open, Open is tried once more
                                // with the same host and login.
                                if(smikroping=="lokal")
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
                            

                                // If the connection is not open, every row keeps the sping value
                                // read from the database. An exception while opening is caught by
                                // the outer handler, with the same result.
                                if (connection.IsOpened)
                                {
                                    foreach (var item in LFix)
                                    {
                                        try
                                        {
                                            // Sends 6 echo requests per host and averages their
                                            // AvgRtt values: replies "10ms", "11ms" and "11ms"
                                            // give 10.67, shown as "10.67 ms". int.Parse throws on
                                            // any value that is not a plain integer once "ms" is
                                            // removed, and Average throws when the list is empty.
                                            // Either case marks the row with the timeout text.
                                            var cmd = ToolPing.Execute(connection, item.sip, 6);

                                            var data1 = new List<int>();
                                            foreach (var y in cmd)
                                            {
                                                var ab = y.AvgRtt.Replace("ms", "");

                                                data1.Add(int.Parse(ab));
                                            }

                                            var davgrtt = Math.Round(data1.Average(), 2);
                                            item.sping = davgrtt.ToString() + " ms";

                                        }
                                        catch (Exception gh)
                                        {
                                            var ui = gh.ToString();
                                            if (ui != "")
                                            {

                                            }
                                            item.sping = ("TIMEOUT / RTO / DOWN");
                                        }


                                    }
                                }

                            }

                        }

                    }
                    catch (Exception Exc)
                    {
                        var cx = Exc.ToString();
                        if (cx != "")
                        {

                        }

                    }
                }
                catch (Exception gh)
                {
                    var ui = gh.ToString();
                    if (ui != "")
                    {

                    }
                }



            });
        }

    #endregion

        /// <summary>
        /// Maps the position into NewList or LFix by boolsearch, the same way the adapter click
        /// does.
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
        /// Creation is offered only while fewer than 4 rows are saved: with 3 it opens
        /// act_frag_ping_create, with 4 or more it shows a toast instead. The count comes from a
        /// fresh database read, not from LFix.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            
            var tmp = DBMAN.getlistping();
            if (tmp.Count < 4)
            {
                Intent intent = new Intent(Activity, typeof(act_frag_ping_create));
                Bundle bn = new Bundle();
                // The "err" id differs from the sid strings that row clicks send.
                bn.PutString("id", "err");

                intent.PutExtras(bn);
                StartActivity(intent);

            }
            else
            {
                Toast.MakeText(Activity, "Please donate for pro / premium", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Each call dismisses the previous dialog and builds a new one, so no handlers carry over
        /// from an old dialog. btn_yes edits the row in iid, and btn_no deletes it.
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
            catch (Exception e)
            {
                String test = e.ToString();
                if (test != "")
                {
                }
            }
            try
            {
                dialogedit = new Dialog(Activity);
                dialogedit.SetContentView(Resource.Layout.lyt_dialog_2);
                dialogedit.SetCancelable(true);
                dialogedit.SetTitle("Informasi");
                Button btnyes = (Button)dialogedit.FindViewById(Resource.Id.btn_yes);
                Button btnno = (Button)dialogedit.FindViewById(Resource.Id.btn_no);
                btnyes.Click += Btnproses1_Click;
                btnno.Click += Btnproses2_Click;

                if (!dialogedit.IsShowing)
                {
                    dialogedit.Show();
                }
            }
            catch (Exception e)
            {
                String test = e.ToString();
                if (test != "")
                {
                }
            }
        }

        private void Btnproses1_Click(object sender, EventArgs e)
        {
            // Opens act_frag_ping_create with the clicked row's sid, as the adapter click does.
            // The list is not reloaded here.
            dialogedit.Dismiss();
            try
            {
                Bundle bn = new Bundle();


                Intent intent = new Intent(Activity, typeof(act_frag_ping_create));
               
                bn.PutString("id", iid.ToString());

                intent.PutExtras(bn);
                StartActivity(intent);
            }
            catch (Exception a)
            {
                var x = a.ToString();
                if (x != "")
                {
                }
            }
        }
        private void Btnproses2_Click(object sender, EventArgs e)
        {
            // Deletes by iid, then reloads, which reads the database again and pings every
            // remaining host.
            DBMAN.deleteping(iid.ToString());
            dialogedit.Dismiss();
            Toast.MakeText(Activity, "Delete Success / Berhasil", ToastLength.Long).Show();
            loaddata();
        }
        public void showdialog(string stxt)
        {

            try
            {
                if (masterdialog.IsShowing)
                {
                    masterdialog.Dismiss();
                }
            }
            catch (Exception e)
            {
                String test = e.ToString();
                if (test != "")
                {
                }
            }

            try
            {
                // The dialog is not cancelable, so it closes only through its btn_yes button,
                // handled by Btndialog_Click.
                masterdialog = new Dialog(Activity);
                masterdialog.SetContentView(Resource.Layout.loyout_dialog);
                masterdialog.SetCancelable(false);
                masterdialog.SetTitle("Informasi");
                TextView txt2 = (TextView)masterdialog.FindViewById(Resource.Id.txtdialog);
                Button btn = (Button)masterdialog.FindViewById(Resource.Id.btn_yes);
                btn.Click += Btndialog_Click;

                txt2.Text =stxt;

                if (!masterdialog.IsShowing)
                {
                    masterdialog.Show();
                }
            }
            catch (Exception e)
            {
                String test = e.ToString();
                if (test != "")
                {
                }
            }
        }
        private void Btndialog_Click(object sender, EventArgs e)
        {
            masterdialog.Cancel();
        }
    }
}
