/*
 * Form for a router hotspot user profile, with fields for name, shared users and rate limit,
 * labelled in Indonesian when the saved language is "id". OnCreate reads the router login from the
 * preferences. When an "id" extra is present, showudialog2 loads that profile and fills the form.
 * The save button checks the name, copies the three fields into sname, sshared and srate, and
 * showudialog awaits myMethod1, which writes them on a pool thread and reports back through
 * bsaved. Each load opens its own connection through openconnection and closes it when done.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Widget;

using daltato.com.mod;

using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip.Hotspot;

namespace daltato.com.hotspot.profile
{
    /// <summary>
    /// Creates a hotspot user profile, or edits the one whose router Id comes in the "id" extra:
    /// name, shared users and rate limit. It closes after a successful save.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_profile_create : Activity
    {
        public Dialog dialog;
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;

        // Null in create mode.
        string sidmikro = null;
        /// <summary>
        /// These are copied from the form on the UI thread before the save task reads them, so the
        /// task never touches the views.
        /// </summary>
        string sname, sshared, srate;
        /// <summary>
        /// Only the edit-mode load sets this; the save path loads its own copy of the profile
        /// instead of reusing this one.
        /// </summary>
        HotspotUserProfile masterdata = null;
        /// <summary>
        /// The save task writes this and showudialog reads it after the await. False means no
        /// connection, no matching profile, or an exception.
        /// </summary>
        bool bsaved = false;

        EditText edtname, edtshared, edtrate;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppPreferences ap = new AppPreferences(this);
            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();
            dialog = new Dialog(this);

            SetContentView(Resource.Layout.layout_hotspot_profile_create);
            edtname = FindViewById<EditText>(Resource.Id.edt_profile_name);
            edtshared = FindViewById<EditText>(Resource.Id.edt_profile_shared);
            edtrate = FindViewById<EditText>(Resource.Id.edt_profile_ratelimit);
            Button btnproses = FindViewById<Button>(Resource.Id.btn_profile_save);
            btnproses.Click += Btnproses_Click;
            if (sbhs == "id")
            {
                edtname.Hint = "NAMA PROFILE";
                edtshared.Hint = "JUMLAH USER BERSAMA";
                edtrate.Hint = "RATE LIMIT (UPLOAD/DOWNLOAD, MIS. 1M/2M)";
                btnproses.Text = "SIMPAN";
            }
            else
            {
                edtname.Hint = "PROFILE NAME";
                edtshared.Hint = "SHARED USERS";
                edtrate.Hint = "RATE LIMIT (UPLOAD/DOWNLOAD, E.G. 1M/2M)";
                btnproses.Text = "SAVE";
            }
            // A new profile defaults to one shared user; in edit mode the loaded profile
            // overwrites this value.
            edtshared.Text = "1";

            // This is null when the extra is missing, which keeps the form in create mode.
            sidmikro = Intent.GetStringExtra("id");
            if (sidmikro != null)
            {
                showudialog2();
            }
        }

        /// <summary>
        /// The caller owns the returned connection and disposes it. It may come back unopened, so
        /// callers check IsOpened before using it.
        /// </summary>
        ITikConnection openconnection()
        {
            ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api);
            // Only the exact value "lokal" selects the local address; a failed open is tried once
            // more.
            string shost = smikroping == "lokal" ? smikrolocal : smikropublic;
            connection.Open(shost, smikrouname, smikropass);
            if (!connection.IsOpened)
            {
                connection.Open(shost, smikrouname, smikropass);
            }
            return connection;
        }

        /// <summary>
        /// Edit mode: loads the profile off the UI thread and fills the form.
        /// </summary>
        async void showudialog2()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.loadingview);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                // The query runs on a pool thread, where any exception is dropped and masterdata
                // stays null.
                await Task.Run(() =>
                {
                    try
                    {
                        using (ITikConnection connection = openconnection())
                        {
                            if (connection.IsOpened)
                            {
                                // SingleOrDefault gives null when no profile has that Id, and
                                // throws if more than one does.
                                masterdata = connection.LoadList<HotspotUserProfile>().Where(k => k.Id == sidmikro).SingleOrDefault();
                            }
                        }
                    }
                    catch (Exception) { }
                });
                // The dialog is cancelled before the form is touched, so a missing profile still
                // closes it before the toast appears.
                dialog.Cancel();
                if (masterdata != null)
                {
                    edtname.Text = masterdata.Name;
                    edtshared.Text = masterdata.SharedUsers;
                    edtrate.Text = masterdata.RateLimit;
                }
                else
                {
                    Toast.MakeText(this, "Profile not found / tidak ditemukan", ToastLength.Long).Show();
                }
            }
            catch (Exception) { }
        }

        private void Btnproses_Click(object sender, EventArgs e)
        {
            Android.Graphics.Drawables.Drawable warning = Resources.GetDrawable(Resource.Drawable.warning_sign);
            // Only the name is required; shared users and rate limit go to the router exactly as
            // typed, even when empty.
            if (TextUtils.IsEmpty(edtname.Text))
            {
                edtname.RequestFocus();
                edtname.SetError("Cannot empty", warning);
            }
            else
            {
                sname = edtname.Text;
                sshared = edtshared.Text;
                srate = edtrate.Text;
                showudialog();
            }
        }

        async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.loadingview);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                dialog.Cancel();
                if (bsaved)
                {
                    Toast.MakeText(this, "Success Create and Update Profile", ToastLength.Long).Show();
                    // The form closes only after a save; on failure the user keeps the entered
                    // values and can try again.
                    Finish();
                }
                else
                {
                    Toast.MakeText(this, "Failed, check the router connection / Gagal, periksa koneksi router", ToastLength.Long).Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves to the router off the UI thread: "add" for a new profile, "set" of the changed
        /// fields for the profile being edited, which is loaded again for that.
        /// </summary>
        Task myMethod1()
        {
            return Task.Run(() =>
            {
                // This is reset on every run, so only the current attempt's outcome is reported.
                bsaved = false;
                try
                {
                    using (ITikConnection connection = openconnection())
                    {
                        if (connection.IsOpened)
                        {
                            // This object has no router Id yet; in edit mode it is replaced by the
                            // loaded profile.
                            HotspotUserProfile data = new HotspotUserProfile();
                            if (sidmikro != null)
                            {
                                data = connection.LoadList<HotspotUserProfile>().Where(k => k.Id == sidmikro).SingleOrDefault();
                            }
                            // In edit mode this is null when no profile has the Id any more, and
                            // nothing is saved then.
                            if (data != null)
                            {
                                data.Name = sname;
                                data.SharedUsers = sshared;
                                data.RateLimit = srate;
                                // bsaved is set only after Save returns, so a Save that throws
                                // leaves it false.
                                connection.Save(data);
                                bsaved = true;
                            }
                        }
                    }
                }
                catch (Exception) { }
            });
        }
    }
}
