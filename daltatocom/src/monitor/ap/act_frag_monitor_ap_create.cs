/*
 * Creates or edits one access point record. The "id" extra picks the mode: "err" or an empty value
 * means create, any other value is the id of the record to edit, and a missing extra skips loading
 * entirely. When the extra is present, the record is read on a background thread and copied into
 * the form. The two spinners map list positions to fixed strings, both when saving and when
 * selecting the stored values. Save checks the required fields, then inserts or updates the record
 * and leaves the activity open.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Gms.Ads;
using Android;
using Android.Views;
using Android.Support.V4;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Threading.Tasks;
using daltato.com.mod;
using System;
using Widget = Android.Widget;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip;
using tik4net.Objects.Interface;
using Android.Text;
using Android.Preferences;

namespace daltato.com.monitor.ap
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]

    public class act_frag_monitor_ap_create : Activity
    {
        protected AdView mAdView;
        public Dialog dialog, dialogiklan, masterdialog;

        /// <summary>
        /// sbhs is compared to "id" to choose the language of the title.
        /// </summary>
        private String sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        /// <summary>
        /// In these spinner rows, ID is the list position and EN is the stored text. Both the save
        /// and the edit selection depend on this order.
        /// </summary>
        private List<daltato.com.strukture.spinnerdata> itemmerk = new List<daltato.com.strukture.spinnerdata>();
        private List<daltato.com.strukture.spinnerdata> itemmonitor = new List<daltato.com.strukture.spinnerdata>();
        MKMan microman;
        private EditText edtname,edtip,edtminimum,edtusername,edtpassword,edtport;
        private Spinner spnmerk,spnmonitor;


        DBHelper DBMan;
        /// <summary>
        /// Holds the "id" extra: "err", empty, a record id, or null when the extra is absent.
        /// </summary>
        string itext;
        /// <summary>
        /// The record being edited, filled in by myMethod1 from the database.
        /// </summary>
        daltato.com.strukture.db.strukap masterdata;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            daltato.com.mod.AppPreferences app = new daltato.com.mod.AppPreferences(this);
            microman = new MKMan();
            DBMan = new DBHelper(this);

            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();

            SetContentView(Resource.Layout.act_aksespoint_create);

            smikroping = app.getmikrotikping();

            Button btnsave = FindViewById<Button>(Resource.Id.btnsimpan);
            btnsave.Click += Btn_Click;

            TextView textv = FindViewById<TextView>(Resource.Id.textView1);

            try
            {
                // GetStringExtra gives null when the extra is absent, and that null later skips
                // the database load.
                itext = Intent.GetStringExtra("id");
               
            }
            catch (System.Exception ex)
            {
                string stest = ex.ToString();
                if (stest != "")
                { }
            }

            edtname = FindViewById<EditText>(Resource.Id.editsid);
            edtip = FindViewById<EditText>(Resource.Id.editsip);
            edtminimum = FindViewById<EditText>(Resource.Id.editsminimum);
            edtusername = FindViewById<EditText>(Resource.Id.editsusername);
            edtpassword = FindViewById<EditText>(Resource.Id.editspassword);
            edtport = FindViewById<EditText>(Resource.Id.editsport);

            spnmerk = FindViewById<Spinner>(Resource.Id.spnmerk);
            spnmonitor = FindViewById<Spinner>(Resource.Id.spnmonitor);


            dialog = new Dialog(this);
            TextInputLayout tlp = FindViewById<TextInputLayout>(Resource.Id.layoutu);
            tlp.Visibility = ViewStates.Gone;
            // The title says create for "err" or an empty id and edit for any other value, in
            // either language.
            if (sbhs == "id")
            {
                
                if (itext == "err")
                {
                    textv.Text = "BUAT DATA AKSES POINT";
                }
                else if (TextUtils.IsEmpty(itext))
                {
                    textv.Text = "BUAT DATA AKSES POINT";
                }
                else
                {
                    textv.Text = "EDIT DATA AKSES POINT";
                }
            }
            else
            {
                
                if (itext == "err")
                {
                    textv.Text = "CREATE DATA AKSES POINT";
                }
                else if (TextUtils.IsEmpty(itext))
                {
                    textv.Text = "CREATE DATA AKSES POINT";
                }
                else
                {
                    textv.Text = "EDIT DATA AKSES POINT";
                }
            }
            // Order matters here. createspinnermerk also resets itemmonitor, so
            // createspinnermonitor must run after it, and both lists must be filled before the
            // load selects the stored values in them.
            createspinnermerk();
            createspinnermonitor();
            loaddatafrommikrotikanddbase();
        }

        private void loaddatafrommikrotikanddbase()
        {

            // Any non-null id starts a load, including "err" and an empty value. The empty
            // placeholder is what the form shows if the database read throws.
            if(itext != null)
            {
                masterdata = new daltato.com.strukture.db.strukap(0, "", "", "", "", "", "", "", "");
                showudialog();
            }



        }

        /// <summary>
        /// Shows the progress dialog and waits for the background read, then copies the record into
        /// the text fields and spinners on the UI thread.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.frag_dialog_proses);

                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");

                dialog.Show();

                await myMethod1();

                edtname.Text = masterdata.snama;
                edtusername.Text = masterdata.suser;
                edtpassword.Text = masterdata.spass;
                edtip.Text = masterdata.sip;
                edtport.Text = masterdata.sport;


                // FindIndex returns -1 when the stored value is not in the list (creating); the
                // spinner then keeps its first entry.
                int indexcode = itemmerk.FindIndex(pp => pp.EN == (masterdata.smerk));
                if (indexcode >= 0) spnmerk.SetSelection(indexcode);

                int indexcode2 = itemmonitor.FindIndex(pp => pp.EN == (masterdata.smonitor));
                if (indexcode2 >= 0) spnmonitor.SetSelection(indexcode2);

                dialog.Cancel();
            }
            catch (System.Exception ex)

            {
                string stest = ex.ToString();
                if (stest != "") { }
            }
        }

        /// <summary>
        /// Reads the record for itext on a thread-pool thread; if this throws, masterdata keeps the
        /// placeholder.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {
                    masterdata = DBMan.getsingleaksespoint(itext);
                }
                catch (System.Exception ex)
                {
                    string stest = ex.ToString();
                    if (stest != "") { }
                }
            });
        }



        /// <summary>
        /// Checks the input, then saves. The required text fields are checked in the order name,
        /// IP, username, password, port. The first empty one gets focus and an error, and the save
        /// stops there.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {

            Drawable drawable = this.Resources.GetDrawable(Resource.Drawable.alert_iosst);
            Drawable drawable1 = this.Resources.GetDrawable(Resource.Drawable.er);

            if (TextUtils.IsEmpty((edtname).Text))
            {

                edtname.RequestFocus();
                edtname.Focusable = true;
                edtname.SetError("Cannot empty", drawable);
                return;
            }



            if (TextUtils.IsEmpty((edtip).Text))
            {

                edtip.RequestFocus();
                edtip.Focusable = true;
                edtip.SetError("Cannot empty", drawable);
                return;
            }



            if (TextUtils.IsEmpty((edtusername).Text))
            {

                edtusername.RequestFocus();
                edtusername.Focusable = true;
                edtusername.SetError("Cannot empty", drawable);
                return;
            }



            if (TextUtils.IsEmpty((edtpassword).Text))
            {

                edtpassword.RequestFocus();
                edtpassword.Focusable = true;
                edtpassword.SetError("Cannot empty", drawable);
                return;
            }

            if (TextUtils.IsEmpty((edtport).Text))
            {

                edtport.RequestFocus();
                edtport.Focusable = true;
                edtport.SetError("Cannot empty", drawable);
                return;
            }

            // Maps positions back to text: merk 0 is "MIKROTIK" and any other position "TPLINK";
            // monitor 0 is "YES" and any other "NO". These are the same strings as the spinner EN
            // values, so a saved record finds its selection again when it is loaded for editing.
            int isell = itemmerk[spnmerk.SelectedItemPosition].ID;
            int isell2 = itemmonitor[spnmonitor.SelectedItemPosition].ID;
            string sell = "";
            string sell2 = "";

            if (isell == 0)
            {
                sell = "MIKROTIK";
            }
            else
            {
                sell = "TPLINK";
            }

            if (isell2 == 0)
            {
                sell2 = "YES";
            }
            else
            {
                sell2 = "NO";
            }

            // The id is the one being edited (0 when creating), and the last field (the ping
            // text) is stored empty.
            daltato.com.strukture.db.strukap instans = new daltato.com.strukture.db.strukap(int.TryParse(itext, out int eid) ? eid : 0, (edtname).Text, sell, (edtip).Text,
               (edtusername).Text, (edtpassword).Text, (edtport).Text, sell2,"");


            // A database error that reaches these catches ends the click with the failure toast.
            if (itext == "err")
            {
                
                // Inserts for "err"; the empty-id branch below inserts in the same way, and any
                // other id updates.
                try
                {
                    DBMan.insertaksespoint(instans);
                }
                catch(System.Exception ex)
                {
                    string stest = ex.ToString();
                    if (stest != "") { }
                    Widget.Toast.MakeText(Application, "Failed Create and Update", Widget.ToastLength.Short).Show();
                    return;
                }
            }
            else if (TextUtils.IsEmpty(itext))
            {
                try
                {
                    DBMan.insertaksespoint(instans);
                }
                catch (System.Exception ex)
                {
                    string stest = ex.ToString();
                    if (stest != "") { }
                    Widget.Toast.MakeText(Application, "Failed Create and Update", Widget.ToastLength.Short).Show();
                    return;
                }
                
            }
            else
            {
                try
                {
                    DBMan.updateaksespoint(instans);
                }
                catch (System.Exception ex)
                {
                    string stest = ex.ToString();
                    if (stest != "") { }
                    Widget.Toast.MakeText(Application, "Failed Create and Update", Widget.ToastLength.Short).Show();
                    return;
                }
            }

           
            (edtname).Text = "";
            (edtip).Text = "";
            // Only name and IP are cleared after a save. The other fields and the spinners keep
            // their values and the activity stays open, so pressing save again inserts or updates
            // under the same id rule.
            Widget.Toast.MakeText(Application, "Success Create and Update", Widget.ToastLength.Short).Show();



        }




        /// <summary>
        /// Builds the merk list from two fixed names, each with ID equal to its position, and binds
        /// it to its spinner.
        /// </summary>
        private void createspinnermerk()
        {

            itemmerk = new List<daltato.com.strukture.spinnerdata>();
            List<string> Tabela = new List<string>();
            Tabela.Add("MIKROTIK");
            Tabela.Add("TPLINK");

            List<string> listitem = Tabela;
            var icount = listitem.Count;
            itemmonitor = new List<daltato.com.strukture.spinnerdata>();
            int q;
            daltato.com.strukture.spinnerdata itms = null;
            for (q = 0; q < icount; q++)
            {
                itms = new daltato.com.strukture.spinnerdata();
                itms.ID = q;
                itms.EN = listitem[q].ToString();
                itms.IND = itms.EN;
                itemmerk.Add(itms);

            }

            daltato.com.adaptor.AdapterSpinner modeAdapter1 = new daltato.com.adaptor.AdapterSpinner(this, itemmerk);
            var Spin = FindViewById<Spinner>(Resource.Id.spnmerk);
            Spin.Adapter = modeAdapter1;

        }

        /// <summary>
        /// Builds the monitor list the same way, with "YES" at position 0 and "NO" at 1, and binds
        /// it to its spinner.
        /// </summary>
        private void createspinnermonitor()
        {


            List<string> Tabela = new List<string>();
           
            Tabela.Add("YES");
            Tabela.Add("NO");

            List<string> listitem = Tabela;
            var icount = listitem.Count;
            itemmonitor = new List<daltato.com.strukture.spinnerdata>();
            int q;
            daltato.com.strukture.spinnerdata itms = null;
            for (q = 0; q < icount; q++)
            {
                itms = new daltato.com.strukture.spinnerdata();
                itms.ID = q;
                itms.EN = listitem[q].ToString();
                itms.IND = itms.EN;
                itemmonitor.Add(itms);

            }

            daltato.com.adaptor.AdapterSpinner modeAdapter1 = new daltato.com.adaptor.AdapterSpinner(this, itemmonitor);
            var Spin = FindViewById<Spinner>(Resource.Id.spnmonitor);
            Spin.Adapter = modeAdapter1;

        }

    }
}
