/*
 * Shows printable hotspot vouchers in a WebView and sends that page to the Android print
 * framework. OnCreate reads the router's address and login from AppPreferences and can then load a
 * static sample page chosen by the "vouchertemp" extra. When a "print" extra is present, it builds
 * an HTML page instead. That page is filled from the local database records with that voucher id,
 * joined with hotspot users fetched from the router through tik4net. Both buttons print whatever
 * the WebView holds when the Cloud Print package is found, and otherwise open its store page. Back
 * returns to act_frag_index as a new, cleared task.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Android.App;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using tik4net;
using tik4net.Objects;
using daltato.com.mod;
using daltato.com.strukture.db;
using tik4net.Objects.Ip.Hotspot;
using System.Linq;
using Android.Content.PM;
using Android.Print;
using Android.Text;
using Android.Content;

namespace daltato.com.main
{
    /// <summary>
    /// The activity is fixed to landscape.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    public class act_print : Activity
    {

        protected Android.Gms.Ads.AdView mAdView;
        public Dialog dialog;
        public Dialog dialogiklan;
        public Dialog masterdialog;


        #region Deklarasi
        private string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        /// <summary>
        /// When this equals "lokal" the connection uses smikrolocal, otherwise smikropublic.
        /// </summary>
        private string smikroping;
        /// <summary>
        /// Fetches the hotspot user list from an open router connection.
        /// </summary>
        private MKMan microman;
        /// <summary>
        /// Holds the page that both print buttons send to the print manager.
        /// </summary>
        private WebView webView;

        #endregion
      
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Preferences are read before the layout is set; the values are only needed for the
            // router connection further down.
            AppPreferences ap = new AppPreferences(this);
            microman = new MKMan();

            
            DBHelper db = new DBHelper(this);

            sbhs = ap.getbahasa();

            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

           

            // The layout must be set before the FindViewById calls below.
            SetContentView(Resource.Layout.displayvoucher);




            Button Btn = FindViewById<Button>(Resource.Id.btnsave);
            Btn.Click += Btn_Click;
            Button Btn1 = FindViewById<Button>(Resource.Id.btngoogle);
            Btn1.Click += Btn1_Click;
            TextView txttitle = FindViewById<TextView>(Resource.Id.txttitle);
            txttitle.Text = "PRINT VOUCHER";


            webView = FindViewById<WebView>(Resource.Id.webview);
            // The client flags dataLoaded when a page finishes loading.
            webView.SetWebViewClient(new MyWebViewClient(this));

            try
            {
                // Selects one of three static asset pages; any other value leaves the WebView as
                // it was.
                string vouchertemp = Intent.GetStringExtra("vouchertemp");
                if (vouchertemp != null)
                {

                    if (vouchertemp == "Voucher 1")
                    {
                        webView.LoadUrl("file:///android_asset/printvoucher1.html");
                    }
                    else if (vouchertemp == "Voucher 2")
                    {
                        webView.LoadUrl("file:///android_asset/printvoucher2.html");
                    }
                    else if (vouchertemp == "Voucher 3")
                    {
                        webView.LoadUrl("file:///android_asset/printvoucher3.html");
                    }




                }
            }
            catch (Exception ex)
            {
                string t = ex.ToString();
                if (t != "")
                {


                }
            }

            try
            {

                // The voucher id whose records are printed. If both extras are present, the page
                // loaded in this block replaces the asset page above.
                string printx = Intent.GetStringExtra("print");
                if (printx != null)
                {
                    List<strukusermanager> ls = db.getlistuser();
                    List<strukadmin> lsadmin = db.getadmin();
                    List<struksetting> lsset = db.getsetting();
                    // Needs at least one settings row; an empty list throws, the outer catch
                    // swallows it and nothing is loaded.
                    string vtemplate = lsset[0].stemplate;



                    // Starts empty so that a failed connection still lets the vouchers render,
                    // with blank names and passwords.
                    List<HotspotUser> lsuser = new List<HotspotUser>();
                    try
                    {
                        // The using block disposes the connection once the users are fetched.
                        using (ITikConnection con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                        {

                            // A second Open is tried only when the first returns without opening;
                            // an exception from Open goes to the catch below instead.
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
                                lsuser = microman.loadIPHotspotUsers(con);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        string s = ex.ToString();
                        if (s != "")
                        {


                        }
                    }


                    // Keeps only the local records whose sidvoucher equals the requested id.
                    List<strukusermanager> lsu = ls.Where(pp => pp.sidvoucher == printx).ToList();


                    // The template comes from the stored setting, not from the vouchertemp extra.
                    // The three branches differ only in which header and body asset files they
                    // read.
                    if (vtemplate == "Voucher 1")
                    {


                        string value = "";
                        string strHeader = ReadFromfile("voucher1header.txt", this);
                        string strBody = ReadFromfile("voucher1body.txt", this);

                        string appendbody = "";
                        foreach (strukusermanager lsx in lsu)
                        {
                            // Removes every "voucher" substring from the comment,
                            // case-sensitively; for example "voucher12" becomes "12".
                            string voucherid = lsx.scomment.Replace("voucher", "");

                            // Matches the router user by id. No match gives null and blank fields;
                            // two users with the same id make SingleOrDefault throw, and the outer
                            // catch then skips loading.
                            HotspotUser ht = lsuser.Where(pp => pp.Id == lsx.sidmikro).SingleOrDefault();

                            string htname = "";
                            string password = "";
                            if (ht != null)
                            {
                                htname = ht.Name;
                                password = ht.Password;
                            }

                            // Body placeholders are {0} empty, {1} name, {2} password, {3} and {4}
                            // from the first admin row, and {5} the voucher id. Literal braces in
                            // the asset must be doubled, or String.Format throws.
                            string body = String.Format(strBody, "",htname,password, lsadmin[0].swifi, lsadmin[0].shp, voucherid);
                            appendbody = appendbody + body;
                            appendbody = appendbody + System.Environment.NewLine;

                        }


                        // The header asset must supply everything up to the body, since only the
                        // body tags and closing html tag are added here.
                        value = value + strHeader + System.Environment.NewLine + "<body>" + appendbody + System.Environment.NewLine + "</body></html>";


                        // The page is given no base URL, so it cannot resolve relative asset
                        // paths.
                        webView.LoadDataWithBaseURL(null, value, "text/html", "UTF-8", null);

                    }
                    else if (vtemplate == "Voucher 2")
                    {

                        string value = "";
                        string strHeader = ReadFromfile("voucher2header.txt", this);
                        string strBody = ReadFromfile("voucher2body.txt", this);

                        string appendbody = "";
                        foreach (strukusermanager lsx in lsu)
                        {
                            string voucherid = lsx.scomment.Replace("voucher", "");

                            HotspotUser ht = lsuser.Where(pp => pp.Id == lsx.sidmikro).SingleOrDefault();

                            string htname = "";
                            string password = "";
                            if (ht != null)
                            {
                                htname = ht.Name;
                                password = ht.Password;
                            }

                            string body = String.Format(strBody, "",htname,password, lsadmin[0].swifi, lsadmin[0].shp, voucherid);
                            appendbody = appendbody + body;
                            appendbody = appendbody + System.Environment.NewLine;

                        }


                        value = value + strHeader + System.Environment.NewLine + "<body>" + appendbody + System.Environment.NewLine + "</body></html>";


                        webView.LoadDataWithBaseURL(null, value, "text/html", "UTF-8", null);


                    }
                    else if (vtemplate == "Voucher 3")
                    {

                        string value = "";
                        string strHeader = ReadFromfile("voucher3header.txt", this);
                        string strBody = ReadFromfile("voucher3body.txt", this);

                        string appendbody = "";
                        foreach (strukusermanager lsx in lsu)
                        {
                            string voucherid = lsx.scomment.Replace("voucher", "");

                            HotspotUser ht = lsuser.Where(pp => pp.Id == lsx.sidmikro).SingleOrDefault();

                            string htname = "";
                            string password = "";
                            if (ht != null)
                            {
                                htname = ht.Name;
                                password = ht.Password;
                            }

                            string body = String.Format(strBody, "",htname,password, lsadmin[0].swifi, lsadmin[0].shp, voucherid);
                            appendbody = appendbody + body;
                            appendbody = appendbody + System.Environment.NewLine;

                        }


                        value = value + strHeader + System.Environment.NewLine + "<body>" + appendbody + System.Environment.NewLine + "</body></html>";


                        webView.LoadDataWithBaseURL(null, value, "text/html", "UTF-8", null);

                    }

                }
            }
            catch (Exception  ex)
            {
                string s = ex.ToString();
                if (s != "")
                {


                }
            }
        }
        /// <summary>
        /// Base handling is not called. The index activity starts with NewTask and ClearTask, which
        /// clears the existing task, this activity included.
        /// </summary>
        public override void OnBackPressed()
        {
            Intent ai = new Intent(this, typeof(act_frag_index));
            ai.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(ai);
        }

        /// <summary>
        /// Reads a whole asset file as text. A missing file makes Assets.Open throw, and the
        /// callers' catch blocks then leave the page unloaded.
        /// </summary>
        public string ReadFromfile(string fileName, Context context)
        {
            String tContents = string.Empty;

            using (Stream stream = context.Assets.Open(fileName))
            {

                using (StreamReader sr = new StreamReader(stream))
                {
                    tContents = sr.ReadToEnd();

                }
            }
            return tContents;

        }

        /// <summary>
        /// The print document gets a name made unique with a GUID, while the job itself is always
        /// submitted as "MyPrintJob".
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
         

            // If Cloud Print is installed, let's print our web page
            if (CloudPrintInstalled())
            {
                // Get our print manager
                var printManager = (PrintManager)GetSystemService(Android.Content.Context.PrintService);

                // Create a unique print job name
                string jobName = "MyPrint_" + System.Guid.NewGuid().ToString() + ".pdf";
              


                // Create print document adapter from our web view' renderer
                var printAdapter =webView.CreatePrintDocumentAdapter(jobName);

                // Try to print the document
                printManager.Print("MyPrintJob", printAdapter, null);
            }
            else
            {
                    // Without the package, the store page for it is opened through a market URI
                    // instead of printing.
                    var uri = Android.Net.Uri.Parse("market://details?id=com.google.android.apps.cloudprint");
                    var intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            PrintPage();
        }
        /// <summary>
        /// Same flow as Btn1_Click, but the document adapter gets no document name and the job is
        /// named "MyWebPage".
        /// </summary>
        private void PrintPage()
        {
            // If Cloud Print is installed, let's print our web page
            if (CloudPrintInstalled())
            {
                var webPrintManager = (PrintManager)GetSystemService(Context.PrintService);

                // Create the print job
                var webPrintAdapter = this.webView.CreatePrintDocumentAdapter();

                // Pass in web view's document adapter
                webPrintManager.Print("MyWebPage", webPrintAdapter, null);
            }
            else
            {
                var uri = Android.Net.Uri.Parse("market://details?id=com.google.android.apps.cloudprint");
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
                StartActivity(intent);

            }
        }
        /// <summary>
        /// GetPackageInfo throws when the package is not installed, so reaching the return means it
        /// was found; any exception yields false.
        /// </summary>
        private bool CloudPrintInstalled()
        {
            try
            {
                PackageManager.GetPackageInfo("com.google.android.apps.cloudprint", 0);
                return true;
            }
            catch (Exception x)
            {
                string z = x.ToString();
                if (z != "")
                {


                }
                return false;
               
            }
        }
        /// <summary>
        /// Keeps a reference to the activity so it can set its flag and refresh its options menu.
        /// </summary>
        private class MyWebViewClient : WebViewClient
        {
            act_print caller;

            public MyWebViewClient(act_print caller)
            {
                this.caller = caller;
            }

            public override void OnPageFinished(WebView view, string url)     // This method is called when the WebView has finished loading the Web page
            {

                caller.dataLoaded = true;
                // Makes the system rebuild the options menu after each finished page load.
                caller.InvalidateOptionsMenu();
            }
        }

        /// <summary>
        /// Set to true by MyWebViewClient when a page finishes loading and never reset here.
        /// </summary>
        bool dataLoaded = false;


    }
}
