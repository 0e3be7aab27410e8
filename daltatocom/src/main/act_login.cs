/*
 * Asks for a local address, a public address, a username, a password and a language, and checks
 * the router login before saving them. After the form passes the empty-field checks, the values
 * are copied into fields and a blocking progress dialog is shown. A background task tries an API
 * connection to the local address first and tries the public address only if the local one fails,
 * recording each success in a flag. Back on the UI thread, a success saves the language and
 * credentials to the database and preferences and opens act_frag_index; if neither address
 * connects, two toasts appear and the login screen restarts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using tik4net;
using daltato.com.strukture.db;
using daltato.com.mod;
using Android.Content.PM;
using Android.Net;
using Android.Database;
using Android.Provider;

namespace daltato.com.main
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_login : Activity
    {
        private EditText edtippublic;
        private EditText edtiplocal;
        private EditText edtusername;
        private EditText edtpassword;

        DBHelper db;
        MKMan microman;
        AppPreferences app;
        private List<string> itemsbahasa;
        private Spinner spnbhs;

        public Android.App.Dialog masterdialog;
        public Android.App.Dialog dialogedit;
        public Android.App.Dialog dialog;

        /// <summary>
        /// Copies of the form values, set before showudialog runs, so that the background task
        /// never reads the EditText views.
        /// </summary>
        private string smikrolocal = "";
        private string smikropublic = "";
        private string smikrouname = "";
        private string smikropass = "";
        /// <summary>
        /// Set by myMethod1 on a background thread and read in showudialog after the await has
        /// finished.
        /// </summary>
        private bool koneklokal;
        private bool konekpub;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.frag_setting_mikrotik);
     
            db = new DBHelper(this);
            microman = new MKMan();
            masterdialog = new Dialog(this);
            dialogedit = new Dialog(this);
            dialog = new Dialog(this);

            app = new AppPreferences(this);

            spnbhs = FindViewById<Spinner>(Resource.Id.spnrbahasa);

            edtippublic = FindViewById<EditText>(Resource.Id.edtippublic);
            edtiplocal = FindViewById<EditText>(Resource.Id.edtiplocal);

            edtusername = FindViewById<EditText>(Resource.Id.edtusername);
            edtpassword = FindViewById<EditText>(Resource.Id.edtpassword);

            Button btnproses = FindViewById<Button>(Resource.Id.btnproses);
            btnproses.Click += Btnproses_Click;
            createspinnerbahasa();
        }

        /// <summary>
        /// The list order matters, because showudialog reads the chosen language by the spinner's
        /// selected position.
        /// </summary>
        private void createspinnerbahasa() {
            itemsbahasa = new List<string>() { "English" , "Indonesia" };

            var adapterspinnerbahasa = new ArrayAdapter<string>(this, Resource.Layout.support_simple_spinner_dropdown_item, itemsbahasa);
            spnbhs.Adapter = adapterspinnerbahasa;
        }

        /// <summary>
        /// Checks the fields in the order local, public, username, password; the first empty one
        /// gets focus and an error icon, and the click ends there.
        /// </summary>
        private void Btnproses_Click(object sender, EventArgs e)
        {
            var errorIcon = Resources.GetDrawable(Resource.Drawable.ic_error_red);
            var angkaedt = Resources.GetDrawable(Resource.Drawable.ic_error_angka);

            if (TextUtils.IsEmpty(edtiplocal.Text))
            {
                edtiplocal.RequestFocus();
                edtiplocal.Focusable = true;
                edtiplocal.SetError("Cannot empty", errorIcon);
                return;
            }

            if (TextUtils.IsEmpty(edtippublic.Text))
            {
                edtippublic.RequestFocus();
                edtippublic.Focusable = true;
                edtippublic.SetError("Cannot empty", errorIcon);
                return;
            }

            if (TextUtils.IsEmpty(edtusername.Text))
            {
                edtusername.RequestFocus();
                edtusername.Focusable = true;
                edtusername.SetError("Cannot empty", errorIcon);
                return;
            }

            if (TextUtils.IsEmpty(edtpassword.Text))
            {
                edtpassword.RequestFocus();
                edtpassword.Focusable = true;
                edtpassword.SetError("Cannot empty", errorIcon);
                return;
            }

            smikrolocal = edtiplocal.Text;
            smikropublic = edtippublic.Text;
            smikrouname = edtusername.Text;
            smikropass = edtpassword.Text;

            showudialog();

        }

        /// <summary>
        /// The dialog cannot be cancelled, so the user has to wait for both connection attempts
        /// before the result is handled.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.loading_progress_horisontal);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                dialog.Cancel();

                // Both toasts are shown, one per language, because the language choice has not
                // been saved yet.
                if (!koneklokal && !konekpub)
                {
                    Toast.MakeText(this, "failed login to mikrotik , please make sure your on same network with related mikrotik", ToastLength.Long).Show();
                    Toast.MakeText(this, "Gagal login ke mikrotik , pastikan kamu satu jaringan dengan mikrotik", ToastLength.Long).Show();
                    Intent d = new Intent(this, typeof(act_login));
                    d.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(d);
                }
                else
                {
                    if (koneklokal)
                    {
                        // Any selection other than "English" saves "id"; the same code is written
                        // to the database and to preferences.
                        string sbahasa = itemsbahasa[spnbhs.SelectedItemPosition];
                        if (sbahasa == "English") {
                            db.updatebahasa("en");
                            app.savebahasa("en");
                        }
                        else
                        {
                            db.updatebahasa("id");
                            app.savebahasa("id");
                        }


                        // Saves both addresses and the credentials whichever address connected;
                        // only the ping mode saved below tells the two cases apart.
                        strukmikrotik smikro = new strukmikrotik(0, edtusername.Text, edtpassword.Text, edtiplocal.Text, edtippublic.Text);
                        db.updatemikrotik(smikro);
                        app.savemikrotikiplokal(edtiplocal.Text);
                        app.savemikrotikippublic(edtippublic.Text);
                        app.savemikrotikusername(edtusername.Text);
                        app.savemikrotikpassword(edtpassword.Text);
                        // Records that the local address was the one that answered, using "lokal",
                        // while the public branch saves "publik".
                        app.savemikrotikping("lokal");

                        Intent intent = new Intent(this, typeof(act_frag_index));
                        intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                        StartActivity(intent);
                    }
                    else if (konekpub)
                    {
                        string sbahasa = itemsbahasa[spnbhs.SelectedItemPosition];
                        if (sbahasa == "English")
                        {
                            db.updatebahasa("en");
                            app.savebahasa("en");
                        }
                        else
                        {
                            db.updatebahasa("id");
                            app.savebahasa("id");
                        }

                        strukmikrotik smikro = new strukmikrotik(0, edtusername.Text, edtpassword.Text, edtiplocal.Text, edtippublic.Text);
                        db.updatemikrotik(smikro);
                        app.savemikrotikiplokal(edtiplocal.Text);
                        app.savemikrotikippublic(edtippublic.Text);
                        app.savemikrotikusername(edtusername.Text);
                        app.savemikrotikpassword(edtpassword.Text);
                        app.savemikrotikping("publik");

                        Intent intent = new Intent(this, typeof(act_frag_index));
                        intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                        StartActivity(intent);
                    }
                }
            }
            catch (Exception ex)
            {
                string error = ex.ToString();
                bool iserror = error != "";
            }
        }

        /// <summary>
        /// Runs both connection attempts on a thread-pool thread; each connection is disposed when
        /// its using block ends, so this only tests the login and keeps no connection.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {

                try
                {
                    using (ITikConnection mikroconnect = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // If the first Open returns without opening, it is tried once more; if
                        // Open throws, the catch below skips that retry.
                        mikroconnect.Open(smikrolocal, smikrouname, smikropass);
                        if (!mikroconnect.IsOpened){
                            mikroconnect.Open(smikrolocal, smikrouname, smikropass);
                        }

                        if (mikroconnect.IsOpened){
                            koneklokal = true;
                        }
                             
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.ToString();
                    bool iserror = error != "";
                }

                try
                {
                    // The public address is tried only when the local login did not succeed, so at
                    // most one of the two flags is set by this method.
                    if (!koneklokal)
                    {
                        using (ITikConnection mikroconnect = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                        {
                            mikroconnect.Open(smikropublic, smikrouname, smikropass);
                            if (!mikroconnect.IsOpened) {
                                mikroconnect.Open(smikropublic, smikrouname, smikropass);
                            }

                            if (mikroconnect.IsOpened) {
                                konekpub = true;
                            }
                               
                        }
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.ToString();
                    bool iserror = error != "";
                }
              
            });
        }
    }
}
