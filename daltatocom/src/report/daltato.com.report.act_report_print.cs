/*
 * Renders a sales summary as HTML in a WebView and hands it to the Android print framework.
 * OnCreate reads two intent extras. "reporttemp" loads an HTML head and body from app assets as
 * they are. "report", a "start!end!year!kind" string, is turned into a date range; the stored
 * sales records from DBHelper inside that range are sorted into voucher, static and single kinds,
 * grouped by price and counted, and the rows plus a grand total are formatted into a body
 * template. Both buttons print the page held in the webView field. Each first checks that the
 * cloud print package is installed and otherwise opens its store page.
 */
namespace daltato.com.report
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Content.Res;
    using Android.OS;
    using Android.Print;
    using Android.Webkit;
    using Android.Widget;
    using Android.Net;
    using Android.Gms.Ads;
    using daltato.com.adaptor;
    using daltato.com.mod;
    using daltato.com.strukture;
    using daltato.com.strukture.db;

    [global::Android.App.ActivityAttribute(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Landscape)]
    public class act_report_print : global::Android.App.Activity
    {
        protected AdView mAdView;
        public Dialog dialog;
        public Dialog dialogiklan;
        public Dialog masterdialog;

        /// <summary>
        /// Settings copied from AppPreferences in OnCreate; sbhs selects the language of the table
        /// headings.
        /// </summary>
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;

        /// <summary>
        /// Set in OnCreate and read by both print handlers, which print whatever page the view last
        /// loaded.
        /// </summary>
        Android.Webkit.WebView webView;
        bool dataLoaded;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AppPreferences ap = new AppPreferences(this);
            microman = new MKMan();
            DBHelper dbhelper = new DBHelper(this);

            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

            SetContentView(Resource.Layout.act_report_print);

            global::Android.Widget.Button btnapp = FindViewById<global::Android.Widget.Button>(Resource.Id.btn_close);
            btnapp.Click += Btn_Click;

            global::Android.Widget.Button btnok = FindViewById<global::Android.Widget.Button>(Resource.Id.btn_ok);
            btnok.Click += Btn1_Click;

            global::Android.Widget.TextView txttitle = FindViewById<global::Android.Widget.TextView>(Resource.Id.tv_custom_title);
            txttitle.Text = "PRINT REPORT";


            webView = FindViewById<global::Android.Webkit.WebView>(Resource.Id.webviewdetail);
            // MyWebViewClient keeps link navigation inside this view.
            webView.SetWebViewClient(new MyWebViewClient());


            try
            {
                // Loads the head and fixrptbody assets without filling in any values. If "report"
                // is also present, the block below loads its page afterwards.
                string sdata = Intent.GetStringExtra("reporttemp");
                if (sdata != null)
                {

                    webView.Settings.JavaScriptEnabled = true;
                    webView.Settings.UseWideViewPort = true;
                    webView.Settings.LoadWithOverviewMode = true;

                    string sdatax = "";
                    // ReadFromfile throws if an asset is missing. This catch absorbs that, leaving
                    // the view empty.
                    string shead = ReadFromfile("fixrpthead.txt", this);
                    string sbody = ReadFromfile("fixrptbody.txt", this);

                    sdatax = shead;
                    sdatax += System.Environment.NewLine;
                    sdatax += "<body>";
                    sdatax += sbody;
                    sdatax += "</body>";
                    sdatax += "</html>";

                    webView.LoadDataWithBaseURL(null, sdatax, "text/html", "UTF-8", null);
                }
            }
            catch (Exception ex)
            {
                string serror = ex.ToString();
                if (serror != "")
                {
                }
            }

            try
            {
                // Runs in its own try after the reporttemp block, so a failure here leaves any
                // page that block loaded in place.
                string sdata = Intent.GetStringExtra("report");
                if (sdata != null)
                {
                    // Expects "start!end!year!kind" from act_report_generate; fewer than four parts
                    // throws and the empty catch leaves the page blank.
                    string[] Words = sdata.Split('!');

                    webView.Settings.JavaScriptEnabled = true;
                    webView.Settings.UseWideViewPort = true;
                    webView.Settings.LoadWithOverviewMode = true;

                    string sdatax = "";
                    string shead = ReadFromfile("fixrpthead.txt", this);
                    string sbody = ReadFromfile("fixrpt1body.txt", this);

                    // The empty first entry makes FindIndex return the month number itself, 1 for
                    // JANUARI to 12 for DESEMBER. An unknown name gives -1, and ssmonth[-1] throws
                    // into the catch below.
                    List<string> ssmonth = new List<string>() { "" , "JANUARI" , "FEBRUARI", "MARET", "APRIL", "MEI", "JUNI", "JULI", "AGUSTUS", "SEPTEMBER", "OKTOBER", "NOVEMBER", "DESEMBER" };

                    int idpart = 0;
                    int ied = 0;

                    int syear = 0;
                    // int.Parse throws on a non-numeric year, which also ends in the catch.
                    syear = int.Parse(Words[2]);

                    string speriode = "";

                    DateTime dts;
                    DateTime de;

                    // Same-month case. Worked example for MARET of year Y: idpart is 3 and dts is
                    // the first of March at 00:00:00.001. AddMonths(1).AddDays(-1) gives the 31st,
                    // and de is that day at 23:59:59.
                    if (Words[0] == Words[1])
                    {
                        idpart = ssmonth.FindIndex(c => c.ToString() == Words[0].ToString());
                        ied = idpart;
                        speriode = ssmonth[idpart] + " " + syear;

                        dts = new DateTime(syear, idpart , 1 , 0 , 0, 0, 1);

                        DateTime smsend = dts.AddMonths(1).AddDays(-1);

                        de = new DateTime(smsend.Year, smsend.Month, smsend.Day, 23, 59, 59);

                    }
                    else
                    {
                        // Worked example for NOVEMBER to JANUARI in year Y: idpart 11 is greater
                        // than ied 1, so dts is 1 November of Y-1 at 00:00:01. de starts as 1
                        // January of Y at 23:59:59; adding a month and taking away a day moves it
                        // to 31 January and keeps the time.
                        idpart = ssmonth.FindIndex(c => c.ToString() == Words[0].ToString());
                        ied = ssmonth.FindIndex(c => c.ToString() == Words[1].ToString());

                        speriode = ssmonth[idpart] + " - " + ssmonth[ied] + " " + syear;

                        dts = new DateTime(idpart > ied ? syear - 1 : syear, idpart, 1,  0, 0, 1);
                        de = new DateTime(syear, ied, 1,  23, 59, 59);

                        de = de.AddMonths(1).AddDays(-1);
                    }

                    string shg = "";
                    string skuantitas = "";

                    // "id" gets the Indonesian headings and every other value the English ones.
                    if (sbhs == "id")
                    {
                        shg = "HARGA";
                        skuantitas = "KUANTITAS";
                    }
                    else
                    {
                        shg = "PRICE";
                        skuantitas = "QUANTITY";
                    }

                    // Loads every stored record and filters in memory. Both bounds are strict, so
                    // a record must fall after dts and before de.
                    List<struklaporan> slap =dbhelper.getlistlaporan();
                    List<strukrpt> srpt = new List<strukrpt>();

                    List<struklaporan> svlaps = new List<struklaporan>();
                    List<struklaporan> svstatic = new List<struklaporan>();
                    List<struklaporan> svsingle = new List<struklaporan>();

                    foreach (struklaporan sitem in slap)
                    {

                        if (sitem.stanggal > dts && sitem.stanggal < de)
                        {
                            // A non-empty voucher ID marks a voucher sale whatever its stipe. Of
                            // the rest, only an exact lowercase "static" counts as static; every
                            // other stipe, including empty, counts as single.
                            if (sitem.sidvoucher != "")
                            {
                                //voucher
                                svlaps.Add(sitem);
                            }
                            else
                            {
                                if (sitem.stipe == "static")
                                {
                                    //static
                                    svstatic.Add(sitem);
                                }
                                else
                                {
                                    //single
                                    svsingle.Add(sitem);
                                }
                            }
                        }
                    }

                    // Only the chosen kind's rows are printed; ALL prints every kind.
                    if (Words[3] != "ALL" && Words[3] != "VOUCHER") { svlaps.Clear(); }
                    if (Words[3] != "ALL" && Words[3] != "STATIC") { svstatic.Clear(); }
                    if (Words[3] != "ALL" && Words[3] != "SINGLE") { svsingle.Clear(); }

                    int ix = 1;

                    // ix is passed as the row number and reset to 1 before each kind, so numbering
                    // restarts for vouchers, static and single.
                    ix = 1;
                    // Each distinct price becomes one row labelled "voucher <price>", with its
                    // count and price times count. GroupBy keeps the order in which prices first
                    // appear. Example: three vouchers at 5000 and one at 10000 give rows 5000 × 3
                    // = 15000 and 10000 × 1 = 10000.
                    var svlaps1 = svlaps.GroupBy(pp => pp.sharga).ToList();

                    foreach (var vvoucher in svlaps1) {
                        string sidlev = "voucher "+vvoucher.Key;
                        string snamalev = "voucher " + vvoucher.Key;
                        double sharga = 0;
                        double squantity = 0;
                        double stotal = 0;
                        sharga = vvoucher.Key;

                        // Counts the group's members, the same as vvoucher.Count().
                        foreach (struklaporan sval in vvoucher)
                        {
                            squantity++;
                        }

                        stotal = sharga * squantity;

                        strukrpt strk = new strukrpt(ix, sidlev, snamalev, sharga, squantity, stotal);
                        srpt.Add(strk);
                        ix++;
                    }

                    ix = 1;

                  // Same grouping as for vouchers, with rows labelled "static <price>".
                  var svstatic1 = svstatic.GroupBy(pp => pp.sharga).ToList();

                    foreach (var vestatic in svstatic1)
                    {
                        string sidlev = "static " + vestatic.Key;
                        string snamalev = "static " + vestatic.Key;
                        double sharga = 0;
                        double squantity = 0;
                        double stotal = 0;
                        sharga = vestatic.Key;
                        foreach (struklaporan sval in vestatic)
                        {
                            squantity++;
                        }

                        stotal = sharga * squantity;

                        strukrpt strk = new strukrpt(ix, sidlev, snamalev, sharga, squantity, stotal);
                        srpt.Add(strk);
                        ix++;
                    }

                    ix = 1;

                    // Same again for single sales, labelled "single <price>". srpt ends up with
                    // all voucher rows, then the static rows, then the single rows.
                    var svsingle1 = svsingle.GroupBy(pp => pp.sharga).ToList();

                    foreach (var vsingle in svsingle1)
                    {
                        string sidlev = "single " + vsingle.Key;
                        string snamalev = "single " + vsingle.Key;
                        double sharga = 0;
                        double squantity = 0;
                        double stotal = 0;
                        sharga = vsingle.Key;
                        foreach (struklaporan sval in vsingle)
                        {
                            squantity++;
                        }

                        stotal = sharga * squantity;

                        strukrpt strk = new strukrpt(ix, sidlev, snamalev, sharga, squantity, stotal);
                        srpt.Add(strk);
                        ix++;
                    }

                    // The grand total sums every row's total; with only the voucher example above
                    // it is 15000 + 10000 = 25000.
                    double sttl = srpt.Sum(pp => pp.stotal);
                    string sinner = "";

                    // Each report row becomes a six-cell table row; the sdetail cell carries the
                    // hidden-xs class.
                    foreach (strukrpt itmrpt in srpt)
                    {
                        sinner += "<tr>";
                        sinner += "<td>" + itmrpt.sid + "</td>";
                        sinner += "<td>" + itmrpt.snama + "</td>";
                        sinner += "<td class='hidden-xs'>" + itmrpt.sdetail + "</td>";
                        // The doubles are concatenated with default ToString formatting, which
                        // follows the current culture.
                        sinner += "<td>" + itmrpt.sharga + "</td>";
                        sinner += "<td>" + itmrpt.squantity + "</td>";
                        sinner += "<td>" + itmrpt.stotal + "</td>";
                        sinner += "</tr>";
                    }

                    // The fixrpt1body template receives, in order, {0} the period text, {1} and
                    // {2} the price and quantity headings, {3} the table rows and {4} the grand
                    // total. Any literal brace in that asset must be doubled, or string.Format
                    // throws FormatException.
                    string sbodys = string.Format(sbody, speriode, shg , skuantitas, sinner , sttl.ToString());
                   

                    // Wraps the formatted body between the asset head and the closing tags, the
                    // same assembly as the reporttemp block.
                    sdatax = shead;
                    sdatax += System.Environment.NewLine;
                    sdatax += "<body>";
                    sdatax += sbodys;
                    sdatax += "</body>";
                    sdatax += "</html>";

                    // The HTML is given as a string with no base URL, so the assets' relative links
                    // have nothing to resolve against.
                    webView.LoadDataWithBaseURL(null, sdatax, "text/html", "UTF-8", null);

                }
            }
            catch(Exception ex)
            {
                string serror = ex.ToString();
                if(serror!="")
                {
                }
            }
        }

        /// <summary>
        /// Reads a whole asset file as text. Exceptions from Assets.Open reach the caller, and the
        /// using blocks dispose both streams even on failure.
        /// </summary>
        public string ReadFromfile(string fileName, Context context)
        {
            string ret = string.Empty;
            using (Stream inputStream = context.Assets.Open(fileName))
            using (var streamReader = new StreamReader(inputStream))
            {
                ret = streamReader.ReadToEnd();
            }

            return ret;
        }

        /// <summary>
        /// Puts a fresh GUID in the document name, so each job's name differs; the job title passed
        /// to Print is fixed.
        /// </summary>
        void Btn1_Click(object sender, EventArgs e)
        {
            if (CloudPrintInstalled())
            {
                PrintManager printManager = (PrintManager)this.GetSystemService(Context.PrintService);
                String jobName = "MyPrint_" + System.Guid.NewGuid().ToString() + ".pdf";
                PrintDocumentAdapter printAdapter = webView.CreatePrintDocumentAdapter(jobName);
                printManager.Print("MyPrintJob", printAdapter, null);
            }
            else
            {
                // Without the cloud print package, opens that package's store details page instead
                // of printing.
                Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=com.google.android.apps.cloudprint");

                {
                    Intent intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// The button found as btn_close prints the page through PrintPage; the adapter there is
        /// created without a document name.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {
            PrintPage();
        }

        void PrintPage()
        {
            if (CloudPrintInstalled())
            {
                PrintManager printManager = (PrintManager)this.GetSystemService(Context.PrintService);
                PrintDocumentAdapter printAdapter = webView.CreatePrintDocumentAdapter();
                printManager.Print("MyWebPage", printAdapter, null);
            }
            else
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=com.google.android.apps.cloudprint");
                Intent intent = new Intent(Intent.ActionView, uri);
                StartActivity(intent);
            }
        }

        /// <summary>
        /// Asks the package manager for the cloud print package. GetPackageInfo throws when the
        /// package is not installed, and any exception here is read as not installed.
        /// </summary>
        bool CloudPrintInstalled()
        {
            try
            {
                this.PackageManager.GetPackageInfo("com.google.android.apps.cloudprint", 0);
                return true;
            }
            catch (Exception ex)
            {
                string serror = ex.ToString();
                if (serror != "")
                {
                }

                return false;
            }
        }

        /// <summary>
        /// Routes link loads back into the same WebView.
        /// </summary>
        public class MyWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // Loading the URL here and returning true keeps navigation inside this view
                // instead of handing it to another app.
                view.LoadUrl(url);
                return true;
            }

            /// <summary>
            /// This and the remaining overrides only pass through to the base class.
            /// </summary>
            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
            }

            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);
            }
        }
    }


}
