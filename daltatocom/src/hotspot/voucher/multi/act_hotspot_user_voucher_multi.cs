/*
 * Lists hotspot voucher batches. Locally stored users are grouped by voucher id, then checked
 * against the hotspot users and active sessions fetched from a MikroTik router through tik4net.
 * Each batch becomes one expandable group, with a summary header and one child line per user.
 * Loading runs on a background task behind a non-cancelable progress dialog, then the adapter is
 * attached and every group expanded. Clicking a group or child stores its position in igroup and
 * opens a dialog to delete the batch or print it; search rebuilds the adapter from the loaded
 * headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.strukture;
using daltato.com.strukture.db;
using daltato.com.mod;

using Android.Support.V4.App;
using Android.Support.V7.Widget;

using System.Net.NetworkInformation;

using System.Net.Mail;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip.Hotspot;
using static Android.Widget.ExpandableListView;

namespace daltato.com.hotspot.voucher.multi
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
   public class act_hotspot_user_voucher_multi : Android.Support.V4.App.Fragment
   {
	
		/// <summary>
		/// Read once from preferences in OnCreateView: language code ("id" selects Indonesian text,
		/// anything else English), router credentials, both router addresses, and the address
		/// choice.
		/// </summary>
		string sbhs;
		string smikrouname;
		string smikropass;
		string smikrolocal;
		string smikropublic;
		/// <summary>
		/// "lokal" makes every connection use smikrolocal; any other value uses smikropublic.
		/// </summary>
		string smikroping;
		MKMan microman;

		/// <summary>
		/// dialog is the loading progress dialog; dialogedit is replaced with a new instance each
		/// time showeditdeletedialog runs.
		/// </summary>
		public Android.App.Dialog dialog;
		public Android.App.Dialog dialogiklan;
		public Android.App.Dialog dialogedit;
		public Android.App.Dialog masterdialog;

       	/// <summary>
       	/// Filtered result of the last search; boolsearch is set true once a search has run.
       	/// </summary>
       	List<MasterVoucher> NewList;
		bool boolsearch;

         /// <summary>
         /// Full batch list built by myMethod1; searching filters from it and never replaces it.
         /// </summary>
         List<MasterVoucher> listDataHeader;
        /// <summary>
        /// Whichever adapter is currently attached, full or filtered, so igroup positions always
        /// refer to this adapter.
        /// </summary>
        NewExpandableVoucherAdapter listAdapter;
        ExpandableListView expListView;

		DBHelper dbman;
		AppPreferences app;


		/// <summary>
		/// Position of the last clicked group, read later by the delete and print handlers.
		/// </summary>
		int igroup = 0;
		int iactiveall = 0;
		int itotalall = 0;

		/// <summary>
		/// FnGetListData returns as soon as the progress dialog shows, because showudialog is async
		/// void; the list fills in later.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.act_hotspot_user_voucher_multi, container, false);
			app = new AppPreferences(this.Activity);
			masterdialog = new Android.App.Dialog(view.Context);
			dialogedit = new Android.App.Dialog(view.Context);
			dialog = new Android.App.Dialog(view.Context);

			dbman = new DBHelper(this.Activity);
			microman = new MKMan();

			sbhs =  app.getbahasa();
			smikrouname = app.getmikrotikusername();
			smikropass = app.getmikrotikpassword();
			smikrolocal = app.getmikrotikiplokal();
			smikropublic = app.getmikrotikippublic();
			smikroping = app.getmikrotikping();

			Button btn = view.FindViewById<Button>(Resource.Id.btnaddnew);
			btn.Click += Btn_Click;

			EditText etsearch = view.FindViewById<EditText>(Resource.Id.etsearch);
			etsearch.TextChanged += EtSearch_TextChanged;

			if(sbhs == "id"){
				btn.Text = "BUAT USER";
				etsearch.Hint = "CARI VOUCHER";
			} else {
				btn.Text = "CREATE USER";
				etsearch.Hint = "FIND VOUCHER";
			}

			expListView = view.FindViewById<ExpandableListView>(Resource.Id.expandableListView1);

		    FnGetListData();
			return view;
        }


		/// <summary>
		/// Toggles the group open or closed, then opens the action dialog for that batch.
		/// </summary>
		private void ExpListView_GroupClick(object sender, GroupClickEventArgs e) {
				bool isExpanded = expListView.IsGroupExpanded(e.GroupPosition);
				if (!isExpanded) {
					expListView.ExpandGroup(e.GroupPosition);
				}
				else {
					expListView.CollapseGroup(e.GroupPosition);
				}

				igroup = e.GroupPosition;
				showeditdeletedialog();

		}

        private void FnClickEvents()
        {
			// A child click acts on its whole batch, just like a group click; only the group
			// position is kept.
			expListView.ChildClick += delegate (object sender, ExpandableListView.ChildClickEventArgs e) {

				igroup = e.GroupPosition;

				int childCount = listAdapter.GetChildrenCount(e.GroupPosition);

				if (childCount != -1)
				{
					String teselemen = (String)listAdapter.GetChild(e.GroupPosition, e.ChildPosition);
				}

				showeditdeletedialog();

			};


		}


        //// METHODs /////
        public void FnGetListData(){
			showudialog();
		}


		/// <summary>
		/// After the await, the rest runs back on the UI thread, so the adapter built in the
		/// background is attached here. Any exception, including one thrown inside myMethod1, is
		/// swallowed and the progress dialog is closed.
		/// </summary>
		private async void showudialog()
		{
			try
			{
				dialog.SetContentView(Resource.Layout.progress_dialog2);
				dialog.SetCancelable(false);
				dialog.SetTitle("Proses");
				dialog.Show();

				 await myMethod1();

				expListView.SetAdapter(listAdapter);

				// Every group is expanded so each user line shows without a tap.
				for (int i = 0; i < listAdapter.GroupCount; i++)
					{
						try{
						expListView.ExpandGroup(i);
						} catch (System.Exception ex) {
							 String anjg = ex.ToString();
							if(anjg != ""){ }
						}
					}


				// The handler is taken off before it is added, so reloads leave it attached once.
				expListView.GroupClick -= new EventHandler<GroupClickEventArgs>(ExpListView_GroupClick);
				expListView.GroupClick += new EventHandler<GroupClickEventArgs>(ExpListView_GroupClick);

				FnClickEvents();




				dialog.Cancel();

			}
			catch (System.Exception ex)
			{
				String anjg = ex.ToString();
				if(anjg != ""){ }
				dialog.Cancel();
			}
		}


        /// <summary>
        /// Builds listDataHeader and listAdapter inside Task.Run. If the router can't be reached,
        /// the router lists stay empty: each user gets an empty child line, and the batch date and
        /// limit stay blank.
        /// </summary>
        private async Task myMethod1() {
			await Task.Run(() =>
			{


				listDataHeader = new List<MasterVoucher>();

				// STRUK OVERALL //
				List<DetailsVoucher> lstdet;
				MasterVoucher lvoch = new MasterVoucher("","",new List<DetailsVoucher>());

				List<strukusermanager> luser = dbman.getlistuser();

				//// USER //////
				List<HotspotUser> lIpHotspotUser = new List<HotspotUser>();
				// User Active //
				List<HotspotActive> lIpHotspotActive= new List<HotspotActive>();


				try
				{
				// The disposing using closes the connection once the two router lists have been
				// loaded.
				using (ITikConnection conn = ConnectionFactory.CreateConnection(TikConnectionType.Api))
					{
					 	if(smikroping == "lokal") {
						 conn.Open(smikrolocal, smikrouname, smikropass);
						 if(conn.IsOpened == false){
							 conn.Open(smikrolocal, smikrouname, smikropass);
						 }
					 } else {
						 conn.Open(smikropublic, smikrouname, smikropass);
						 if(conn.IsOpened == false){
							 conn.Open(smikropublic, smikrouname, smikropass);
						 }
					 }

					 if (conn.IsOpened)
					{
						lIpHotspotUser = microman.loadIPHotspotUsers(conn);
						lIpHotspotActive = microman.loadIPHotspotActive(conn);
					}
					}
				}
				 catch (System.Exception ex)
				 {
					 String ss = ex.ToString();
					 if (ss != "") { }
				}


				// Users with an empty voucher id are skipped and the rest grouped by that id. For
				// example, rows with ids A, A, B give two batches holding 2 and 1 users.
				var luservoch = luser.Where(pp => pp.sidvoucher != "").GroupBy(pp => pp.sidvoucher).ToList();

				double dterjual = 0;
				double donline = 0;

				// PROCCESS ITEM
				 foreach(var ii in luservoch) {

					String strvoch = ii.Key;
					var strjm = "";
					var strpinv = "";
					var sharga = "";
					var subtpinv = 0.0d;
					// Sold and online counters restart for each batch.
					dterjual = 0;
					donline = 0;

					lstdet = new List<DetailsVoucher>();


					 foreach(var duser in ii) {

						sharga = duser.dharga+"";
						String sterpakai = "";

							// A local row with sbayar "1" counts as sold without consulting the
							// router.
							if(duser.sbayar == "1"){
							dterjual = dterjual + 1;
							if(sbhs == "id"){
									 sterpakai = " terpakai";
									} else {
					                  sterpakai = " used";
					                }
							 }


						 // The router user is matched by the router id stored in sidmikro. A
						 // duplicate match throws, which aborts the whole build.
						 var h = lIpHotspotUser.Where(pp => pp.Id == duser.sidmikro).SingleOrDefault();

						String str2 = "";

						if(h != null) {

									// Date and limit are overwritten by each matched user, so the
									// header shows the last matched user's values. A stanggal that
									// doesn't parse throws and aborts the build.
									DateTime date1a = DateTime.Parse(duser.stanggal);
									strpinv = date1a.ToString("dd-MM-yyyy HH:mm:ss");
									strjm = h.LimitUptime;
								
								string strname = "";
								string strpass = "";

								strname = h.Name;
								strpass = h.Password;

								str2 = "Username= "+strname+", Password= "+strpass;

								if(sterpakai != "") {
										str2 = str2 +" "+ sterpakai;
								} else
								{
									// An uptime other than "0s" means the voucher has been used,
									// so it counts as sold.
									if(h.Uptime != "0s"){
										dterjual = dterjual + 1;
										if(sbhs == "id"){
											str2 = str2 + " terpakai";
										} else {
											str2 = str2 + " used";
										}
									}
								}


						}

						// This runs when the device row is not flagged paid; a user with uptime was
						// already counted as sold above, so being online doesn't count it again.
						if(sterpakai == ""){

								// hotspotactive check
								try {
									// When h is null, reading h.Name throws and the catch skips
									// the online check for that user. Every active session adds to
									// donline, and one whose uptime is still "0s" is also counted
									// as sold here.
									var hg = lIpHotspotActive.Where(pp => pp.User == h.Name).SingleOrDefault();
									if (hg != null)
									{
										donline = donline + 1;
										if(h.Uptime == "0s"){
										dterjual = dterjual + 1;
										if(sbhs == "id"){
											str2 = str2 + " terpakai";
										} else {
											str2 = str2 + " used";
										}
										}
									}
								}
								catch (System.Exception ex)
								 {
									 String a = ex.ToString();
									 if (a != "") { }
								 }


						}




						lstdet.Add(new DetailsVoucher(str2));

						}

						// The header text is the batch key followed by lines for date, limit
						// uptime, totals and sold/unsold/online counts.
						strvoch = strvoch + Environment.NewLine;
					if(sbhs == "id"){
						strvoch = strvoch + "TANGGAL : "+ strpinv;
					} else {
						strvoch = strvoch + "DATE : "+ strpinv;
					}
						strvoch = strvoch + Environment.NewLine;
					if(sbhs == "id"){
						strvoch = strvoch + "LIMIT UPTIME : "+ strjm;
					} else {
						strvoch = strvoch + "LIMIT UPTIME : "+ strjm;
					}
						strvoch = strvoch + Environment.NewLine;



						var detpinv1 = 0;
				        detpinv1 = lstdet.Count;
				        // sharga holds the price of the last row in the batch; with price 5000 and
				        // dterjual = 3 the sold total is 15000. A non-numeric price throws and aborts the
				        // whole list build.
				        subtpinv = double.Parse(sharga) * dterjual;
						// Unsold equals users minus sold; for example, 10 vouchers with 3 sold
						// gives 7.
						var totpinv1 = detpinv1 - dterjual;

					if(sbhs == "id"){
						strvoch = strvoch + "TOTAL VOUCHER : "+ detpinv1 + ", HARGA : "+ sharga +", TOTAL TERJUAL : "+ subtpinv;
						} else {
							strvoch = strvoch + "TOTAL VOUCHER : "+ detpinv1 + ", PRICE : "+ sharga +", TOTAL PAID : "+ subtpinv;
						}
						strvoch = strvoch + Environment.NewLine;
					if(sbhs == "id"){
						strvoch = strvoch + "TERJUAL : "+ dterjual +", BELUM TERJUAL : " +totpinv1 + " , TOTAL ONLINE : " + donline;
					} else {
						strvoch = strvoch + "PAID : "+ dterjual +", UNPAID : " +totpinv1+ " , TOTAL ONLINE : " + donline;
					}
						strvoch = strvoch + Environment.NewLine;


						 // Display text and raw key are kept apart; search, delete and print use
						 // the raw key through getKey.
						 lvoch = new MasterVoucher(strvoch, ii.Key ,lstdet);
						listDataHeader.Add(lvoch);
				}




				// Created in the background but only attached to the list view in showudialog.
				listAdapter = new NewExpandableVoucherAdapter(this.Activity, listDataHeader);


			});
		}



		/// <summary>
		/// Case-insensitive substring match on the batch key; empty text keeps every batch. Typing
		/// before the first load finishes hits a null listDataHeader, and the catch ignores the
		/// error.
		/// </summary>
		private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{

				NewList = new List<MasterVoucher>();

				foreach (MasterVoucher mvoucher in listDataHeader)
				{
					if (mvoucher.getKey().ToLower().Contains(e.Text.ToString().ToLower()))
					{
						NewList.Add(mvoucher);
					}
				}

				boolsearch = true;

				// Replacing listAdapter makes later clicks index into the filtered positions.
				listAdapter = new NewExpandableVoucherAdapter(this.Activity, NewList);


				expListView.SetAdapter(listAdapter);

				for (int i = 0; i < listAdapter.GroupCount; i++)
					{
					 try
					 {
						expListView.ExpandGroup(i);
					 }
					 	catch (System.Exception ex)
				 		{
							 String anjg = ex.ToString();
							if(anjg != ""){ }
					 	}
					}

				// Taken off first, so keystrokes leave one group-click handler.
				expListView.GroupClick -= new EventHandler<GroupClickEventArgs>(ExpListView_GroupClick);
				expListView.GroupClick += new EventHandler<GroupClickEventArgs>(ExpListView_GroupClick);



			}
			catch (System.Exception)
			{
			}
		}


		private void Btnmulti_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opening the create screen is gated by a time stored under "multi". For example, with
		/// 10:00 stored and 10:40 now, the limit is 11:00 and the toast says 20 minutes; at 11:05
		/// the screen opens and 11:05 is saved. An empty key opens the screen without saving a
		/// time.
		/// </summary>
		private void Btn_Click(object sender, EventArgs e)
        {
			bool blSimpan = false;

			String str = "" ;
			String skey = app.getDynamicKey("multi") ;
			if(skey != "") {
				Random r33 = new Random();
				// The stored value was written with DateTime.ToString, so it is parsed back under
				// the current culture.
				DateTime date1 = DateTime.Parse(skey);
				DateTime date2 = date1.AddHours(1);
				DateTime date2a = System.DateTime.Now;
				if(date2 < date2a){
					app.saveDynamicKey("multi", date2a.ToString());
					blSimpan = true;
				} else {
					// Minutes is only the minute part of the TimeSpan, which covers the whole
					// wait, since it is under an hour here.
					var result = date2 - date2a;

					if(sbhs == "id"){
						str = result.Minutes+ " Menit";
					} else {
						str = result.Minutes+ " Minutes";
					}
				}
			} else{
				blSimpan = true;
			}

				if(blSimpan == false){
					if (sbhs == "id")
					{
						 Toast.MakeText(this.Activity, "Kamu baru bisa membuat voucher sekitar "+str+" silahkan donasi untuk menjadi versi pro / premium", ToastLength.Long).Show();
					}
					else
					{
						 Toast.MakeText(this.Activity, "you can create voucher again next "+str+" , please donate for pro / premium versiono", ToastLength.Long).Show();
					}
				} else {

				Intent iAbout = new Intent(this.Activity, typeof(act_hotspot_user_voucher_create_multi));
				StartActivity(iAbout);
			}


        }



		private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			showeditdeletedialog();
		}



		//// DIALOG /////
		public void showeditdeletedialog()
		{

			// Any earlier action dialog is closed first, so only one is ever shown.
			try
			{
				if (dialogedit.IsShowing)
				{
					dialogedit.Dismiss();
				}
			}
			catch (System.Exception ex)
			{
				String anjg = ex.ToString();
				if(anjg != ""){ }
			}


			try
			{
				// A new dialog each time means the click handlers attach to fresh buttons rather
				// than piling up on old ones.
				dialogedit = new Android.App.Dialog(this.Activity);
				dialogedit.SetContentView(Resource.Layout.progress_dialog4);
				dialogedit.SetCancelable(true);
				dialogedit.SetTitle("Informasi");


				Button btnproses = (Button) dialogedit.FindViewById(Resource.Id.btnMessage1a);
				btnproses.Text = "Delete";
				Button btnproses2 = (Button) dialogedit.FindViewById(Resource.Id.btnMessage3b);
				btnproses2.Text = "Print Preview";


				btnproses.Click += Btnproses1_Click;
				btnproses2.Click += Btnproses2_Click;

				if (dialogedit.IsShowing == false)
				{
					dialogedit.Show();
				}
			}
			catch (System.Exception ex)
			{
				String anjg = ex.ToString();
				if(anjg != ""){ }
			}

		}


		/// <summary>
		/// Deletes every user of the clicked batch. Local rows are removed only inside the
		/// opened-connection block, each followed by its router user when the sidmikro id is found.
		/// </summary>
		private void Btnproses1_Click(object sender, EventArgs e)
		{
			List < strukusermanager > luser = dbman.getlistuser();
			var mvoucher = listAdapter.GetGroupData(igroup);
			var luserbatch = luser.Where(pp => pp.sidvoucher == mvoucher.getKey()).ToList();

			try
			{
				using (ITikConnection conn = ConnectionFactory.CreateConnection(TikConnectionType.Api))
				{
					 if(smikroping == "lokal") {
						 conn.Open(smikrolocal, smikrouname, smikropass);
						 if(conn.IsOpened == false){
							 conn.Open(smikrolocal, smikrouname, smikropass);
						 }
					 } else {
						 conn.Open(smikropublic, smikrouname, smikropass);
						 if(conn.IsOpened == false){
							 conn.Open(smikropublic, smikrouname, smikropass);
						 }
					 }

					 if (conn.IsOpened)
					{
						List<tik4net.Objects.Ip.Hotspot.HotspotUser> lHot = microman.loadIPHotspotUsers(conn);
							foreach(var duser in luserbatch) {
										// remove database
									dbman.deleteuserbyid(duser.sid);

									// remove server
									try
									{
										// A failure on one router user is swallowed, so the
										// remaining users are still processed.
										var gg = lHot.Where(k => k.Id == duser.sidmikro).SingleOrDefault();
										if (gg != null)
										{
											gg.Remove(conn);
										}
									}
									catch (System.Exception ex)
									{
										String anjg = ex.ToString();
										if(anjg != ""){ }
									}


							}
					}
				}
			}
			catch (System.Exception ex)
			{
				String ss = ex.ToString();
				if(ss != ""){ }
				// A failure to connect or load router users closes the dialog, shows the failure
				// toast, and skips the reload.
				dialogedit.Dismiss();
				Toast.MakeText(this.Activity, "Delete Failed / Gagal" , ToastLength.Long).Show();
				return;
			}

			dialogedit.Dismiss();

			Toast.MakeText(this.Activity, "Delete Success / Berhasil" , ToastLength.Long).Show();
			// Reloads from the database and router, which also drops any active search filter from
			// the list.
			FnGetListData();
		}

		private void Btnproses2_Click(object sender, EventArgs e)
		{
			try{
			dialogedit.Dismiss();

			var mvoucher = listAdapter.GetGroupData(igroup);


			Intent iAbout = new Intent(this.Activity, typeof(daltato.com.main.act_print));
			Bundle bndl = new Bundle();
			// The print screen receives only the raw batch key, under the "print" extra.
			bndl.PutString("print", mvoucher.getKey());
			iAbout.PutExtras(bndl);
			StartActivity(iAbout);

			} catch (System.Exception ex) {
			 	String anjg = ex.ToString();
				if(anjg != ""){ }
			}
		}



   }
}
