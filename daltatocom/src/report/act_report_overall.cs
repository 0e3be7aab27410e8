/*
 * Builds a monthly sales summary screen as a fragment. On view creation it reads the language and
 * several router settings from preferences, wires a search box, and starts loading. myMethod1
 * reads report records from the local database on a background thread and keeps those dated inside
 * the current calendar month. It splits them into voucher, static and single buckets and builds
 * one text row per price within each bucket. The rows are stored in LFix with a new adapter, which
 * showudialog attaches after the await while a progress dialog is shown. Typing in the search box
 * filters LFix into NewList and replaces the adapter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;
using Android.Runtime;

using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;

using QK = Android.Support.V4.App.Fragment;


using daltato.com.strukture.db;
using System.Linq;

namespace daltato.com.report
{
	[Activity ( ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class act_report_overall : QK
	{
		ListView Listview;

		string sbhs;
		string smikrouname, smikropass, smikrolocal,smikropublic,smikroping;

		MKMan microman;

		/// <summary>
		/// Full row list built by myMethod1, which the search filters from; it is null until the
		/// first load finishes.
		/// </summary>
		List<struc_log> LFix;
		List<struc_log> NewList;
		bool boolsearch;

		Adapterreport listvadapter;

		public Dialog masterdialog;
		public Dialog dialogedit;
		public Dialog dialog;

		DBHelper dbman;

		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			View view;
			daltato.com.mod.AppPreferences preference;

			view = inflater.Inflate(Resource.Layout.activity_reportuser, container, false);
			preference = new AppPreferences(Activity);
			dbman = new DBHelper (Activity);

			masterdialog = new Dialog(view.Context);
			dialogedit = new Dialog(view.Context);
			dialog = new Dialog(view.Context);
			microman = new MKMan ();

			sbhs = preference.getbahasa();
			smikrouname = preference.getmikrotikusername ();
			smikropass = preference.getmikrotikpassword ();
			smikrolocal = preference.getmikrotikiplokal ();
			smikropublic = preference.getmikrotikippublic ();
			smikroping = preference.getmikrotikping ();

			Listview = view.FindViewById<ListView>(Resource.Id.listView1);
			EditText txtinput = view.FindViewById<EditText>(Resource.Id.txt_finduser);
			// Language code "id" gives the Indonesian hint; any other value gives the English one.
			if (sbhs == "id") {
				txtinput.Hint = "CARI";
			} else {
				txtinput.Hint = "FIND";
			}
			txtinput.TextChanged += EtSearch_TextChanged;

			// Starts the load without waiting, so the view is returned before the rows exist.
			loaddata ();

			return view;
		}

		/// <summary>
		/// Case-insensitive substring match on smessage, rebuilt with a new adapter on every text
		/// change; empty text matches every row because Contains("") is true, and a null LFix gives
		/// an empty list.
		/// </summary>
		void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			NewList = new List<struc_log>();
			if (this.LFix != null)
			{
				foreach (struc_log item in this.LFix)
				{
					if (item.smessage.ToLower().Contains(e.Text.ToString().ToLower()))
					{
						this.NewList.Add(item);
					}
				}
			}
			boolsearch = true;

			this.listvadapter = new Adapterreport(this.Activity, this.NewList);
			this.Listview.Adapter = this.listvadapter;
		}

		public void loaddata()
		{
			showudialog();
		}

		/// <summary>
		/// Shows a non-cancelable progress dialog, awaits the background build, then attaches the
		/// adapter on the resumed context and closes the dialog; exceptions are caught here.
		/// </summary>
		async void showudialog()
		{
			try
			{
				dialog.SetContentView(Resource.Layout.progress_trans);
				dialog.SetCancelable(false);
				dialog.SetTitle("Proses");
				dialog.Show();

				await myMethod1();
				Listview.Adapter = this.listvadapter;
				dialog.Cancel();
			}
			catch (Exception ex)
			{
				String strEx = ex.ToString();
				if (strEx != "")
				{
				}
			}

		}

		private async Task myMethod1()
		{
			// Runs on a thread-pool thread, so it only fills fields; the ListView is touched after
			// the await in showudialog.
			await Task.Run(() =>
				{
					//Kode yang berjalan dalam background thread	
					List<struc_log> uilist;

					List<struklaporan> listA0;

					List<struklaporan> listA1;
					List<struklaporan> listA2;

					uilist = new List<struc_log>();

					listA0 = new List<struklaporan>();

					listA1 = new List<struklaporan>();
					listA2 = new List<struklaporan>();

					try
					{
						List<struklaporan> listdata = dbman.getlistlaporan();
						DateTime pddate = DateTime.Now;
						// Both ends are strict comparisons, so in March the range is after 1 March
						// 00:00:01 and before 31 March 23:59:59; records at exactly those instants
						// are left out.
						DateTime presentFirst = new DateTime(pddate.Year, pddate.Month, 1,0,0,1);
						DateTime presentLast = presentFirst.AddMonths(1).AddDays(-1);
						DateTime presentLast1 = new DateTime(presentLast.Year,presentLast.Month,presentLast.Day,23,59,59);

						DateTime datenew = DateTime.Now;
						datenew = datenew.AddMonths (-1);
						DateTime lastFirst = new DateTime(datenew.Year, datenew.Month, 1,0,0,1);
						DateTime lastLast = lastFirst.AddMonths(1).AddDays(-1);
						DateTime lastLast1 = new DateTime(lastLast.Year,lastLast.Month,lastLast.Day,23,59,59);

						foreach (var v in listdata) {
							if (v.stanggal > presentFirst && v.stanggal < presentLast1) {

								// A non-empty voucher id wins over stipe; otherwise only the exact
								// text "static" goes to listA1 and everything else goes to listA2.
								if (v.sidvoucher != "") {
									listA0.Add (v);
								} else if (v.stipe == "static") {
									listA1.Add (v);
								} else {
									listA2.Add (v);
								}
							}
						}




						// Groups by price; groups appear in the order their price first occurs in
						// listdata.
						var groupA0 = listA0.GroupBy(pp=> pp.sharga).ToList();
						foreach (var v in groupA0) {
							String sf = "";
							if (sbhs == "id") {
								sf+="VOUCHER : "+v.Key;
							} else {
								sf+="VOUCHER : "+v.Key;
							}

							sf += Environment.NewLine;

							// Counts the records at this price; the total is price times count,
							// e.g. price 5000 with 3 records gives 15000.
							int iterjual = 0;
							foreach (var v1 in v) {
								iterjual++;
							}
							double dtotal = v.Key * iterjual;

							if (sbhs == "id") {
								sf+="HARGA : "+v.Key+" TERJUAL : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							} else {
								sf+="PRICE : "+v.Key+" SOLD : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							}

							struc_log sc = new struc_log ("", sf, "","");
							uilist.Add (sc);
						}

						// Same row format as the voucher groups, for static records.
						var groupA1 = listA1.GroupBy(pp=> pp.sharga).ToList();
						foreach (var v in groupA1) {
							String sf = "";
							if (sbhs == "id") {
								sf+="STATIC : "+v.Key;
							} else {
								sf+="STATIC : "+v.Key;
							}

							sf += Environment.NewLine;

							int iterjual = 0;
							foreach (var v1 in v) {
								iterjual++;
							}
							double dtotal = v.Key * iterjual;

							if (sbhs == "id") {
								sf+="HARGA : "+v.Key+" TERJUAL : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							} else {
								sf+="PRICE : "+v.Key+" SOLD : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							}

							struc_log sc = new struc_log ("", sf, "","");
							uilist.Add (sc);
						}

						// Same row format again, for records with no voucher id and a type other
						// than "static".
						var groupA2 = listA2.GroupBy(pp=> pp.sharga).ToList();
						foreach (var v in groupA2) {
							String sf = "";
							if (sbhs == "id") {
								sf+="SINGLE : "+v.Key;
							} else {
								sf+="SINGLE : "+v.Key;
							}

							sf += Environment.NewLine;

							int iterjual = 0;
							foreach (var v1 in v) {
								iterjual++;
							}
							double dtotal = v.Key * iterjual;

							if (sbhs == "id") {
								sf+="HARGA : "+v.Key+" TERJUAL : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							} else {
								sf+="PRICE : "+v.Key+" SOLD : "+iterjual;
								sf += Environment.NewLine;
								sf+="TOTAL : "+dtotal;
							}

							struc_log sc = new struc_log ("", sf, "","");
							uilist.Add (sc);
						}
					}
					catch (Exception ex)
					{
						// The exception text is discarded, so uilist keeps whatever rows were
						// built before the failure.
						String strEx = ex.ToString();
						if (strEx != "")
						{
						}
					}
					//Kode yang berjalan dalam background thread	
					this.LFix = uilist;
					this.listvadapter = new Adapterreport(this.Activity, uilist);
				});

		}

		/// <summary>
		/// Sets the ListView height to the sum of every row's measured height plus top and bottom
		/// padding and one divider between each pair of rows; three 100-pixel rows, padding 10 and
		/// 10, and divider 2 give 300 + 20 + 4 = 324.
		/// </summary>
		public static void setListViewHeightBasedOnChildren(ListView listView)
		{
			if (listView.Adapter == null)
			{
				return;
			}
			int totalHeight = listView.PaddingTop + listView.PaddingBottom;
			for (int i = 0; i < listView.Count; i++)
			{
				View listItem = listView.Adapter.GetView(i, null, listView);
				// Matches only views whose exact type is ViewGroup, not subclasses.
				if (listItem.GetType() == typeof(ViewGroup))
					listItem.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				listItem.Measure(0, 0);
				totalHeight += listItem.MeasuredHeight;
			}
			listView.LayoutParameters.Height = totalHeight + (listView.DividerHeight * (listView.Count - 1));
		}
	}
}
