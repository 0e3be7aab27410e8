/*
 * Activity form for creating or editing one ping entry stored through DBHelper. The "id" extra
 * picks the mode: missing, empty or "err" means create, and any other text means edit. OnCreate
 * reads preferences, hides sections the form does not use, sets the title, fills the monitor
 * spinner and then starts loading. showudialog shows a blocking dialog, awaits myMethod1, which
 * reads the record on a background thread, and then copies the record into the fields. Btn_Click
 * validates the three inputs, inserts or updates, clears the form and shows a toast.
 */
using System;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Text;
using Android.Views;
using Android.Content.PM;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;
using Android.Support.Percent;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Ads;
using System.Collections.Generic;
using System.Threading.Tasks;
using daltato.com.adaptor;
using Android.Support.Design.Widget;

namespace daltato.com.monitor.ping
{

    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_frag_ping_create : Activity
    {
        protected AdView mAdView;
        public Dialog dialog;
        public Dialog dialogiklan;
        public Dialog masterdialog;

        //global language
        string sbhs;
         
        string smikrouname, smikropass, smikrolocal,smikropublic, smikroping;
        MKMan microman;

        //variable
        EditText edtname, edtip,edtminimum;
        Spinner spnmerk, spnmonitor;
        DBHelper DBMan;
        string itext;
        strukping masterdata;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            #region share pref
            //get data share preference
            AppPreferences bs = new AppPreferences(this);
            microman = new MKMan();
            DBMan = new DBHelper(this);


            sbhs = bs.getbahasa();

            smikrouname = bs.getmikrotikusername();
            smikropass = bs.getmikrotikpassword();
            smikrolocal = bs.getmikrotikiplokal();
            smikropublic = bs.getmikrotikippublic();
            smikroping = bs.getmikrotikping();
            #endregion 

            
            SetContentView(Resource.Layout.act_frag_ping_create);

            //id javaclick
            Button btnsimpandata = FindViewById<Button>(Resource.Id.btnsimpandata);
            btnsimpandata.Click += Btn_Click;


            //title header
            TextView txt_title = FindViewById<TextView>(Resource.Id.txt_title);


            //querystring
            try
            {
                // Null when the extra is absent; every later branch depends on this value.
                itext = Intent.GetStringExtra("id");
            }
            catch (Exception kk)
            {
                string t = kk.ToString();
                if (t != "")
                {

                }
            }


            //id edittext
            edtname = FindViewById<EditText>(Resource.Id.edtname);
            edtip = FindViewById<EditText>(Resource.Id.edtip);
            edtminimum = FindViewById<EditText>(Resource.Id.edtminimum);
            
            


            //spinner
            spnmerk = FindViewById<Spinner>(Resource.Id.spnmerk);

            spnmonitor = FindViewById<Spinner>(Resource.Id.spnmonitor);

            dialog = new Dialog(this);

            PercentRelativeLayout laprofile = FindViewById<PercentRelativeLayout>(Resource.Id.laprofile);
            // The profile, return, max, down and up sections are hidden; this form uses only the
            // name, IP and minimum inputs and the spinners.
            laprofile.Visibility = ViewStates.Gone;

            TextInputLayout ltretur = FindViewById<TextInputLayout>(Resource.Id.ltretur);
            ltretur.Visibility = ViewStates.Gone;
            TextInputLayout ltmax = FindViewById<TextInputLayout>(Resource.Id.ltmax);
            ltmax.Visibility = ViewStates.Gone;
            TextInputLayout ltdown = FindViewById<TextInputLayout>(Resource.Id.ltdown);
            ltdown.Visibility = ViewStates.Gone;
            TextInputLayout ltup = FindViewById<TextInputLayout>(Resource.Id.ltup);
            ltup.Visibility = ViewStates.Gone;



            // The title follows the mode: "err" or empty gives the create title, and anything else
            // gives the edit title; for example an id of "5" shows EDIT DATA PING. Only the create
            // title differs between the two languages.
            if (sbhs == "id")
            {
                if (itext == "err")
                {
                    txt_title.Text = "BUAT DATA PING";
                }
                else
                {
                    if (TextUtils.IsEmpty(itext))
                    {
                        txt_title.Text = "BUAT DATA PING";
                    }
                    else
                    {
                        txt_title.Text = "EDIT DATA PING";
                    }
                }
            }
            else
            {
                if (itext == "err")
                {
                    txt_title.Text = "CREATE DATA PING";
                }
                else
                {
                    if (TextUtils.IsEmpty(itext))
                    {
                        txt_title.Text = "CREATE DATA PING";
                    }
                    else
                    {
                        txt_title.Text = "EDIT DATA PING";
                    }
                }
            }


            // Fills itemmonitor before loading, since showudialog looks up the spinner index in
            // it.
            createspinnermonitor();


            loaddatafrommikrotikanddbase();
        }


        private void loaddatafrommikrotikanddbase()
        {

            // Any non-null value, including "" and "err", enters the loading path, so only an
            // absent extra skips it.
            if (itext != null)
            {
                // Default record with empty fields; if the database read fails it stays in place,
                // so the form shows blanks.
                masterdata = new strukping(0, "", "", "", "", "");


                showudialog();

            }
        }

        async void showudialog()
        {
            try
            {
                // Not cancelable, so the user cannot dismiss the loader while the record is read.
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.dialog_load);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                // The await resumes on the UI thread, so the field and spinner updates below run
                // there.
                await myMethod1();

                //page 1
                edtname.Text = masterdata.snama;
                edtip.Text = masterdata.sip;
                edtminimum.Text = masterdata.srendah;
                

                //monitor
                int ipindexmonitor = itemmonitor.FindIndex(pp => pp.EN == masterdata.smonitor);
                spnmonitor.SetSelection(ipindexmonitor);

                dialog.Cancel();
            }
            catch (Exception zz)
            {
                string pp = zz.ToString();
                if (pp != "")
                {

                }

            }
        }


        async Task myMethod1()
        {
            // Runs the database query off the UI thread; its own catch keeps exceptions from
            // escaping, so the await completes normally.
            await Task.Run(() =>
            {

                try
                {
                    // Replaces the default record with the result of the lookup by itext.
                    masterdata = DBMan.getsingleping(itext);
                }
                catch (Exception zz)
                {
                    string pp = zz.ToString();
                    if (pp != "")
                    {

                    }

                }




            });
        }
        /// <summary>
        /// Saves the form. Fields are checked in the order name, IP, minimum; the first empty one
        /// gets focus and an error icon, and the method returns without saving.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {


            Drawable errorIcon = this.Resources.GetDrawable(Resource.Drawable.dark_error_icon);
            Drawable erroricon2 = this.Resources.GetDrawable(Resource.Drawable.dark_warning_icon);


            if (TextUtils.IsEmpty(edtname.Text))
            {
                edtname.RequestFocus();
                edtname.Focusable = true;
                edtname.SetError("Cannot empty", errorIcon);
                return;
            }
            if (TextUtils.IsEmpty(edtip.Text))
            {
                edtip.RequestFocus();
                edtip.Focusable = true;
                edtip.SetError("Cannot empty", errorIcon);
                return;
            }
            if (TextUtils.IsEmpty(edtminimum.Text))
            {
                edtminimum.RequestFocus();
                edtminimum.Focusable = true;
                edtminimum.SetError("Cannot empty", errorIcon);
                return;
            }

            // The update uses the edited id (0 when creating) and a fixed "ok" field, so the
            // spinner choice is not saved.
            strukping dataping = new strukping(int.TryParse(itext, out int eid) ? eid : 0, edtname.Text, edtip.Text,"ok",edtminimum.Text,"");
            // "err" and empty both insert, matching the title logic in OnCreate; TextUtils.IsEmpty
            // also covers null. Example: itext "7" updates, and itext null inserts.
            if (itext == "err")
            {
                try
                {
                    DBMan.insertping(dataping);
                }
                catch (Exception kk)
                {
                    string o = kk.ToString();
                    if (o != "")
                    {

                    }
                }
            }
            else if (TextUtils.IsEmpty(itext))
            {
                try
                {
                    DBMan.insertping(dataping);
                }
                catch (Exception kk)
                {
                    string o = kk.ToString();
                    if (o != "")
                    {

                    }
                }
            }
            else
            {
                try
                {
                    DBMan.updateping(dataping);
                }
                catch (Exception kk)
                {
                    string o = kk.ToString();
                    if (o != "")
                    {

                    }
                }
            }


            // Clearing lets the user enter another entry straight away; it runs after each branch,
            // and the catches above keep a database exception from stopping it.
            edtname.Text = "";
            edtip.Text = "";
            edtminimum.Text = "";

            Toast.MakeText(ApplicationContext, "Success Create and Update", ToastLength.Long).Show();

        }
       
        /// <summary>
        /// Initialised at declaration so FindIndex in showudialog has a list even before
        /// createspinnermonitor runs; createspinnermonitor then replaces it.
        /// </summary>
        List<spinnerdata> itemmonitor = new List<spinnerdata>();
        private void createspinnermonitor()
        {
            List<string> listmonitor = new List<string>
            {
                "YES",
                "NO"
            };


            int totalcountmonitor = listmonitor.Count;
            itemmonitor = new List<spinnerdata>();
            spinnerdata data = null;
            // Each option becomes a spinnerdata with ID equal to its position and identical EN and
            // IND text: YES is 0, and NO is 1.
            for (int i = 0; i < totalcountmonitor; i++)
            {
                data = new spinnerdata();
                data.ID = i;
                data.EN = listmonitor[i] + "";
                data.IND = listmonitor[i] + "";
                itemmonitor.Add(data);

            }


            AdapterSpinner adapter = new AdapterSpinner(this, itemmonitor);
            // This local lookup returns the same view as the spnmonitor field, so the adapter set
            // here is the one showudialog selects from.
            Spinner spnmonitor = FindViewById<Spinner>(Resource.Id.spnmonitor);
            spnmonitor.Adapter = adapter;
        }



    }
}
