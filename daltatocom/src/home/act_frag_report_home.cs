/*
 * Shows a per-price sales summary for the current calendar month, with a text filter over the
 * summary entries. OnCreateView reads the language code and router settings from preferences, sets
 * the search hint and starts loading. Loading shows a non-cancelable dialog and awaits a
 * background task. That task reads every report row from the local database, keeps rows dated this
 * month, and sorts them into voucher, static and other buckets. Each bucket is grouped by price
 * into one text entry giving count and total. Typing in the search box rebuilds the list from
 * those entries, matching by message text.
 */
using System;
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Text;
using daltato.com.mod;
using Android.Content;
using daltato.com.strukture.db;
using tik4net;

using System.Linq;
using System.Collections.Generic;
using daltato.com.strukture;
using daltato.com.adaptor;
using System.Threading.Tasks;


using Java.Net;

namespace daltato.com.home
{

    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_frag_report_home : Android.Support.V4.App.Fragment
    {
        private ListView Listview;
        private string sbhs;

        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        private string smikroping;

        private MKMan microman;

        /// <summary>
        /// Full set of summary entries built by myMethod1; it stays null until the first load
        /// finishes, and the search handler reads it as its source.
        /// </summary>
        private List<struc_log> LFix;
        /// <summary>
        /// Filtered subset shown while searching, rebuilt from LFix on every text change.
        /// </summary>
        private List<struc_log> NewList;
        private bool boolsearch;

        /// <summary>
        /// Built on the background thread in myMethod1 and attached to the ListView only after the
        /// await in showudialog returns.
        /// </summary>
        private Adapterreport listvadapter;
        public Android.App.Dialog masterdialog, dialogedit,dialog;
        private DBHelper dbman;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.act_frag_report, container, false);
            AppPreferences appPref = new AppPreferences(Activity);
            dbman = new DBHelper(Activity);

            masterdialog = new Android.App.Dialog(rootView.Context);
            dialogedit = new Android.App.Dialog(rootView.Context);
            dialog = new Android.App.Dialog(rootView.Context);

            microman = new MKMan();

            // The language code picks between "id" wording and the fallback English wording
            // throughout this fragment.
            sbhs = appPref.getbahasa();
            smikrouname = appPref.getmikrotikusername();
            smikropass = appPref.getmikrotikpassword();
            smikrolocal = appPref.getmikrotikiplokal();
            smikropublic = appPref.getmikrotikippublic();
            smikroping = appPref.getmikrotikping();

            Listview = rootView.FindViewById<ListView>(Resource.Id.listView);           
            EditText etSearch = (EditText)rootView.FindViewById(Resource.Id.search);
            // Any value other than "id", including null or empty, gets the English hint.
            if (sbhs == "id")
            {
                etSearch.Hint = "CARI";
            }
            else
            {
                etSearch.Hint = "FIND";
            }

            etSearch.TextChanged += EtSearch_TextChanged;
            // Loading starts after the search handler is attached, so text typed before the data
            // arrives triggers a filter against a still-null LFix.
            loaddata();

            return rootView;
        }

        /// <summary>
        /// Rebuilds the list from LFix on each change, keeping entries whose smessage contains the
        /// typed text, compared in lower case; empty text matches every entry. If LFix is still
        /// null or smessage is null, the exception is swallowed and the list is left as it was.
        /// </summary>
        private void EtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<struc_log>();
                foreach (struc_log iv in LFix)
                {
                    if (iv.smessage.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(iv);
                    }

                }

                boolsearch = true;

                // A new adapter is created on each keystroke rather than filtering the existing
                // one.
                listvadapter = new Adapterreport(Activity, NewList);
                Listview.Adapter = listvadapter;
            }
            catch (System.Exception)
            {
            }
        }

        public void loaddata()
        {
            showudialog();
        }

        /// <summary>
        /// async void, so callers cannot await it; any exception, including one from the background
        /// task, is caught and dropped, which leaves the loading dialog open.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.lay_loading);
                // Non-cancelable so the user cannot dismiss the dialog while the background load
                // is still running.
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();

                // Runs the My Method asynchronously
                await myMethod1();

                // Runs back on the UI thread after the await, which is why the adapter built in
                // the background is attached here and not inside Task.Run.
                Listview.Adapter = listvadapter;

                dialog.Cancel();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Does all database reading and aggregation inside Task.Run to keep the UI thread free.
        /// Its only outputs are LFix and listvadapter, which it overwrites on each call.
        /// </summary>
        private async Task myMethod1()
        {
            
            await Task.Run(() =>
            {
                try
                {

                    // Replaced before any work, so a failure part-way leaves only the entries
                    // added so far.
                    LFix = new List<struc_log>();

                    List<struklaporan> uvoucher, ustatic, umanual;
                    uvoucher = new List<struklaporan>();
                    ustatic = new List<struklaporan>();
                    umanual = new List<struklaporan>();

                    List<struklaporan> lm = dbman.getlistlaporan();

                    DateTime dd = DateTime.Now;
                    // The window runs from the 1st at 00:00:01 to the last day at 23:59:59. For
                    // example, on 15 March the bounds are 1 March 00:00:01 and 31 March 23:59:59,
                    // since 1 April minus one day is 31 March.
                    DateTime firstdatebulanini = new DateTime(dd.Year, dd.Month, 1, 0, 0, 1);
                    DateTime ldatebulanini = firstdatebulanini.AddMonths(1).AddDays(-1);
                    ldatebulanini = new DateTime(ldatebulanini.Year, ldatebulanini.Month, ldatebulanini.Day, 23, 59, 59);

                    // The previous month's bounds are computed the same way but are not used by
                    // the filtering below.
                    DateTime dates = DateTime.Now.AddMonths(-1);
                    DateTime firstdatebulanlalu = new DateTime(dates.Year, dates.Month, 1, 0, 0, 1);
                    DateTime ldatebulanlalu = firstdatebulanlalu.AddMonths(1).AddDays(-1);
                    ldatebulanlalu = new DateTime(ldatebulanlalu.Year, ldatebulanlalu.Month, ldatebulanlalu.Day, 23, 59, 59);

                    foreach (struklaporan dt in lm)
                    {
                        // Both comparisons are strict, so rows stamped exactly on either bound are
                        // left out.
                        if (dt.stanggal > firstdatebulanini && dt.stanggal < ldatebulanini)
                        {
                            // A non-empty voucher id makes a row a voucher sale regardless of its
                            // type; only rows without one are split by type.
                            if (dt.sidvoucher != "")
                            {
                                uvoucher.Add(dt);
                            }
                            else
                            {
                                // The match is exact and case-sensitive; every other type value,
                                // including null, counts as a single sale.
                                if (dt.stipe == "static")
                                {
                                    ustatic.Add(dt);
                                }
                                else
                                {
                                    umanual.Add(dt);
                                }
                            }
                        }

                    }

                    // Groups are emitted in the order their price first appears, and the voucher
                    // entries come before the static and single entries.
                    var queriesr = uvoucher.ToList().GroupBy(p => p.sharga);
                    foreach (var item in queriesr)
                    {
                        string header = "";
                        if (sbhs == "id")
                        {
                            header = header + "VOUCHER : " + item.Key;
                        }
                        else
                        {
                            header = header + "VOUCHER : " + item.Key;
                        }

                        header += System.Environment.NewLine;

                        // Counts the rows in the group.
                        int ir = 0;
                        foreach (var item1 in item)
                        {
                            ir++;
                        }
                        // Price times count. For example, three vouchers at 5000 give a total of
                        // 15000, and the "id" entry reads "VOUCHER : 5000", "HARGA : 5000 TERJUAL
                        // : 3", "TOTAL : 15000" on three lines.
                        double dtotal = item.Key * ir;
                        if (sbhs == "id")
                        {
                            header = header + "HARGA : " + item.Key + " TERJUAL : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }
                        else
                        {
                            header = header + "PRICE : " + item.Key + " SOLD : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }

           
                        // Each entry carries its text only in the second constructor argument,
                        // which the search handler is assumed to read as smessage.
                        struc_log dt = new struc_log("", header, "", "");
                        LFix.Add(dt);
                    }

                    // Same per-price aggregation as the voucher block, applied to static rows.
                    var queriess = ustatic.ToList().GroupBy(p => p.sharga);
                    foreach (var item in queriess)
                    {
                        string header = "";
                        if (sbhs == "id")
                        {
                            header = header + "STATIC : " + item.Key;
                        }
                        else
                        {
                            header = header + "STATIC : " + item.Key;
                        }

                        header += System.Environment.NewLine;
                        int ir = 0;
                        foreach (var item1 in item)
                        {
                            ir++;
                        }
                        double dtotal = item.Key * ir;
                        if (sbhs == "id")
                        {
                            header = header + "HARGA : " + item.Key + " TERJUAL : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }
                        else
                        {
                            header = header + "PRICE : " + item.Key + " SOLD : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }

                        struc_log dt = new struc_log("", header, "", "");
                        LFix.Add(dt);
                    }

                    // Same aggregation again, for rows with no voucher id and a type other than
                    // "static".
                    var querie = umanual.ToList().GroupBy(p => p.sharga);
                    foreach (var item in querie)
                    {
                        string header = "";
                        if (sbhs == "id")
                        {
                            header = header + "SINGLE : " + item.Key;
                        }
                        else
                        {
                            header = header + "SINGLE : " + item.Key;
                        }

                        header += System.Environment.NewLine;
                        int ir = 0;
                        foreach (var item1 in item)
                        {
                            ir++;
                        }
                        double dtotal = item.Key * ir;
                        if (sbhs == "id")
                        {
                            header = header + "HARGA : " + item.Key + " TERJUAL : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }
                        else
                        {
                            header = header + "PRICE : " + item.Key + " SOLD : " + ir;
                            header += System.Environment.NewLine;
                            header = header + "TOTAL : " + dtotal.ToString();
                        }


                        struc_log dt = new struc_log("", header, "", "");
                        LFix.Add(dt);
                    }
                   
                }
                catch (System.Exception)
                {
                }
                // Sits outside the try block, so an adapter is still built, with whatever entries
                // were added, even after a failure. It uses Activity from the background thread.
                listvadapter = new Adapterreport(Activity, LFix);
               
            });
        }

        /// <summary>
        /// Estimates the full content height of a list by summing top and bottom padding, each
        /// item's measured height, and one divider between each pair of items. For example, three
        /// items of 100 px, padding of 10 px top and bottom, and a 2 px divider give 10 + 10 + 300
        /// + 2×2 = 324.
        /// </summary>
        public static void setListViewHeightBasedOnChildren(ListView listView)
        {
            if (listView.Adapter == null)
                return;

            int totalHeight = listView.PaddingTop + listView.PaddingBottom;

            for (int i = 0; i < listView.Count; i++)
            {
                // Passing null as the convert view makes the adapter inflate a fresh view for each
                // position.
                View listItem = listView.Adapter.GetView(i, null, listView);

                if (listItem.GetType() == typeof(ViewGroup))
                {
                    listItem.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.WrapContent);
                }

                // Measure(0, 0) uses UNSPECIFIED constraints, so each item reports its natural
                // height without a width limit.
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;
            }

            ViewGroup.LayoutParams @params = listView.LayoutParameters;
            // Count minus one because dividers sit only between items. With zero items this yields
            // padding minus one divider height.
            @params.Height = totalHeight + (listView.DividerHeight * (listView.Count - 1));

        }
    }

}
