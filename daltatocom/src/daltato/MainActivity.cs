/*
 * Startup launcher that decides where the user goes. At most once every five hours it reads the
 * app's published version from its Play Store page with Jsoup and, if that differs from the
 * installed version, blocks the app with an update dialog. Otherwise it records device identifiers
 * in the local settings table and then probes the stored router with a tik4net API login, first on
 * the local address and then on the public one. A successful probe saves which address worked and
 * opens the main screen; a failure sends the user to the login activity.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System;
using Android.Database.Sqlite;
using System.Collections.Generic;
using daltato.com.mod;
using daltato.com.strukture.db;
using Android.Content;
using tik4net;
using daltato.com.main;
using Android.Telephony;
using Java.IO;
using Java.Util;
using Android.Content.Res;
using Android.Views;
using Android.Support.V7.App;
using Android.Net;
using Org.Jsoup;
using System.Threading.Tasks;

namespace daltato
{
    /// <summary>
    /// Marked as the launcher entry, so every cold start runs the version, device and router checks
    /// below before any other screen appears.
    /// </summary>
    [Activity(Label = "daltato", MainLauncher = true)]
    public class MainActivity : Activity
    {

        /// <summary>
        /// Shared helper for the local database; getsetting, updateandroid and getmikrotik all go
        /// through it.
        /// </summary>
        private DBHelper db;
        private SQLiteDatabase sqliteDB;
        private MKMan microman;
        private AppPreferences app;
        private String IMEI_Number_Holder;
        private String emailprim;
        private String serialprim;
        private String idprim;
        private String modelprim;
        /// <summary>
        /// Version text scraped from the store page; it stays empty until asynccekserverversi
        /// fetches it, and detectapp parses it.
        /// </summary>
        private String playstoreversi = "";
        private TelephonyManager telephonyManager;
        /// <summary>
        /// The single text dialog shown by showtextdialog; each call dismisses the previous one
        /// before building a replacement.
        /// </summary>
        private Android.App.Dialog masterdialog;
        /// <summary>
        /// Set by detectapp and read once the store fetch completes; it defaults to false, so any
        /// failure on the way leads to the normal startup path.
        /// </summary>
        private bool updateapp;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            db = new DBHelper(this);
            sqliteDB = db.WritableDatabase;
            microman = new MKMan();
            app = new AppPreferences(this);
            try
            {
                // The "update" key holds the time of the last store check as DateTime text; it is
                // empty before the first run.
                String timeup = app.getDynamicKey("update");
                if (timeup != "")
                {
                    System.Random random = new System.Random();
                    DateTime timecommand = DateTime.Parse(timeup);
                    DateTime timeupdate = timecommand.AddHours(5);
                    DateTime nowtime = DateTime.Now;
                    // Five-hour throttle. For example, if the last check was at 08:00, timeupdate
                    // is 13:00, so a launch at 12:00 skips the store and goes straight to the
                    // device and router checks. A launch at 14:00 re-saves the time and queries
                    // the store.
                    if (timeupdate < nowtime)
                    {
                        app.saveDynamicKey("update", System.DateTime.Now.ToString());
                        // Runs as async void, so OnCreate returns at once and the rest of startup
                        // continues from inside this method after the fetch.
                        asynccekserverversi();
                    }
                    else
                    {
                        getdatafromandroid();
                        checkdata();
                    }
                }
                else
                {
                    // First check: the time is recorded under "update", so the next launches
                    // wait five hours before querying the store again.
                    app.saveDynamicKey("update", System.DateTime.Now.ToString());
                    asynccekserverversi();
                }
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
        }
        private async void asynccekserverversi()
        {
            try
            {
                // The network request and HTML parse run on a worker thread. The await then
                // resumes on the activity's UI thread, so the dialog and activity starts below can
                // touch views. If the page lacks the element, First() or the fetch throws,
                // detectapp is skipped and updateapp keeps its previous value.
                await Task.Run(() =>
                playstoreversi = Jsoup.Connect("https://play.google.com/store/apps/details?id=com.dalrivia.daltato&hl=en").Get().Select("div[itemprop=softwareVersion]").First().OwnText());
                detectapp();
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
            // Only two outcomes follow the store check: a non-cancelable update dialog, or the
            // same device and router checks that the throttled path runs.
            if (updateapp)
            {

                try
                {
                    // The dialog has only a positive button and cannot be cancelled, so the user
                    // can leave it only by going to the store.
                    var builder = new Android.Support.V7.App.AlertDialog.Builder(this)
                          .SetTitle("iJadwal Harus diupdate")
                          .SetMessage("Update Aplikasi")
                          .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                          .SetPositiveButton("Yes", (Sender, args) =>
                          {
                           String url = "market://details?id=";
                              try
                              {
                                  this.PackageManager.GetPackageInfo("com.android.vending", 0);
                              }
                              catch (Exception Ex)
                              {
                                  url = "https://play.google.com/store/apps/details?id=";
                              }
                          
                          String urlfull = url + this.PackageName;
                              Intent i = new Intent(Intent.ActionView, Android.Net.Uri.Parse(urlfull));
                              // NewTask with ClearTask, followed by Finish, closes this task so
                              // that returning from the store restarts the launcher checks.
                              i.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                              StartActivity(i);
                              Finish();
                          })
                          .SetCancelable(false)
                          .Show();
                }
                catch (Exception ex)
                {
                    String s = ex.ToString();
                    if (s != "")
                    {
                    }
                }
            }
            else
            {
                getdatafromandroid();
                checkdata();
            }
        }
        /// <summary>
        /// Compares the installed VersionName with the scraped store version as floats and stores
        /// the result in updateapp.
        /// </summary>
        private void detectapp()
        {
            float appversi = 0.0f, playversi = 0.0f;
            String appversiname="";
            try
            {
                var context = this.ApplicationContext;
                appversiname = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
            try
            {
                 // Any inequality requests an update, including a store version lower than the
                 // installed one. For example, "1.2" against "1.3" sets updateapp to true. A
                 // version such as "1.2.3" or an empty string fails float.Parse, which leaves
                 // updateapp unchanged.
                 playversi = float.Parse(playstoreversi);
                 appversi = float.Parse(appversiname);
                if (appversi != playversi)
                {
                    updateapp = true;
                }
                else
                {
                    updateapp = false;
                }
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
        }

        /// <summary>
        /// Reads device identifiers and reconciles them with the first row of the settings table.
        /// </summary>
        private void getdatafromandroid()
        {

            try
            {
                telephonyManager = (TelephonyManager)GetSystemService(Context.TelephonyService);
                // DeviceId needs the phone-state permission; if the call throws, the catch leaves
                // IMEI_Number_Holder unset and the method continues.
                IMEI_Number_Holder = telephonyManager.DeviceId.ToString();
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
            try
            {
                serialprim = Android.OS.Build.Serial;
                idprim = Android.OS.Build.Id;
                modelprim = Android.OS.Build.Model;
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
            if (serialprim != "" && idprim != "" && modelprim != "")
            {
                // Indexes row 0 directly, so the settings table is expected to hold at least one
                // row.
                List<struksetting> mystrksetting = db.getsetting();
                // All three stored values null means nothing has been recorded yet, so the current
                // values are stored.
                if (mystrksetting[0].smodelhp == null && mystrksetting[0].sidhp == null && mystrksetting[0].sserial == null)
                {
                    db.updateandroid(serialprim, modelprim, idprim);
                }
                else
                {
                    // The warning appears only when all three stored values differ from the
                    // current ones. If even one matches, the else branch overwrites the stored
                    // values with the current device's.
                    if (mystrksetting[0].smodelhp != modelprim && mystrksetting[0].sidhp != idprim && mystrksetting[0].sserial != serialprim)
                    {
                        showtextdialog("serial , model and id hp not same with current data , don't ever change it tq");
                    }
                    else
                    {
                        db.updateandroid(serialprim, modelprim, idprim);
                    }
                }
            }
        }

        public void showtextdialog(String stxt)
        {
            try
            {

                // On the first call masterdialog is still null, so this line throws and the catch
                // lets the method go on to build a new dialog.
                if (masterdialog.IsShowing)
                {
                    masterdialog.Dismiss();
                }
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }


            try
            {
                masterdialog = new Android.App.Dialog(this);
                // Uses the textdialog layout, which must contain the atext and btndialog views
                // looked up below.
                masterdialog.SetContentView(Resource.Layout.textdialog);
                masterdialog.SetCancelable(false);
                masterdialog.SetTitle("Informasi");
                TextView atext = masterdialog.FindViewById<TextView>(Resource.Id.atext);
                Button btndialog = masterdialog.FindViewById<Button>(Resource.Id.btndialog);
                btndialog.Click += btndialog_Click;
                atext.Text = stxt;
                if (!masterdialog.IsShowing)
                {
                    masterdialog.Show();
                }

            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }


        }
        /// <summary>
        /// The dialog is not cancelable, so this button is the only way to close it.
        /// </summary>
        private void btndialog_Click(object sender, System.EventArgs e)
        {
            masterdialog.Cancel();
        }

        /// <summary>
        /// Decides between the login screen and the main screen from the stored router record and a
        /// live API login.
        /// </summary>
        private void checkdata()
        {

            strukmikrotik mik = db.getmikrotik();
            // Missing local address and credentials means no usable login is stored, so the user
            // is sent to the login activity.
            if (mik.siplokal == null && mik.susername == null && mik.spassword == null)
            {
                Toast.MakeText(this, "failed login to mikrotik , please make sure your on same network with related mikrotik", ToastLength.Long).Show();
                Toast.MakeText(this, "Gagal login ke mikrotik , pastikan kamu satu jaringan dengan mikrotik", ToastLength.Long).Show();
                Intent act_default = new Intent(this, typeof(act_login));
                act_default.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(act_default);
                return;
            }
            // Same check for the public address; a record needs either address together with
            // credentials to reach the probe below.
            if (mik.sippublik == null && mik.susername == null && mik.spassword == null)
            {
                Toast.MakeText(this, "failed login to mikrotik , please make sure your on same network with related mikrotik", ToastLength.Long).Show();
                Toast.MakeText(this, "Gagal login ke mikrotik , pastikan kamu satu jaringan dengan mikrotik", ToastLength.Long).Show();
                Intent act_default = new Intent(this, typeof(act_login));
                act_default.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(act_default);
                return;
            }
            String conniplokal = mik.siplokal;
            String connippublik = mik.sippublik;
            String connusername = mik.susername;
            String connpassword = mik.spassword;
            bool opensukses = false, opensukses1 = false;
            try
            {
                // The connection is opened only to test the address and credentials; the using
                // block disposes it right away.
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    connection.Open(conniplokal, connusername, connpassword);
                    // Retries the open once if the first attempt returned without opening; an
                    // exception skips straight to the catch, leaving opensukses false.
                    if (!connection.IsOpened)
                    {
                        connection.Open(conniplokal, connusername, connpassword);
                    }
                    if (connection.IsOpened)
                    {
                        opensukses = true;
                    }
                }
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }

            try
            {
                // The public address is tried only when the local attempt failed, with the same
                // single retry.
                if (!opensukses)
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        connection.Open(connippublik, connusername, connpassword);
                        if (!connection.IsOpened)
                        {
                            connection.Open(connippublik, connusername, connpassword);
                        }
                        if (connection.IsOpened)
                        {
                            opensukses1 = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                String s = ex.ToString();
                if (s != "")
                {
                }
            }
            if (!opensukses && !opensukses1)
            {
                Toast.MakeText(this, "failed login to mikrotik , please make sure your on same network with related mikrotik", ToastLength.Long).Show();
                Toast.MakeText(this, "Gagal login ke mikrotik , pastikan kamu satu jaringan dengan mikrotik", ToastLength.Long).Show();
                Intent act_default = new Intent(this, typeof(act_login));
                act_default.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(act_default);
                return;
            }
            else
            {
                // The local address takes precedence; the saved "lokal" or "publik" value records
                // which address answered for later use.
                if (opensukses)
                {
                    app.savemikrotikping("lokal");
                    Intent act_default = new Intent(this, typeof(act_frag_index));
                    // Clearing the task removes this launcher from the back stack, so Back from
                    // the main screen does not return here.
                    act_default.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(act_default);
                }
                else
                {
                    if (opensukses1)
                    {
                        app.savemikrotikping("publik");
                        Intent act_default = new Intent(this, typeof(act_frag_index));
                        act_default.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(act_default);
                    }
                }
            }
        }

    }


}
