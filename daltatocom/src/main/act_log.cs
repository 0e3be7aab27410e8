/*
 * Shows the newest router log entries, fetched over the tik4net API, in a list that can be
 * filtered by topic, inside a navigation drawer that launches the app's other screens. OnCreate
 * reads the connection settings from AppPreferences and builds the drawer menu through
 * FnGetListData and FnClickEvents. It starts the load through createlogadapter, which runs
 * showudialog, which runs myMethod1. myMethod1 fills LFix and builds listvadapter on a background
 * thread, and showudialog then attaches that adapter on the UI thread. Searching filters LFix into
 * NewList, and the close button reloads everything from the router.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Gms.Ads;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using tik4net;
using tik4net.Objects;
using Android.Support.V4.Widget;
using Android.Graphics;
using Android.Support.Design.Widget;

namespace daltato.com.main
{
	[Activity (ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]			
	public class act_log : AppCompatActivity
	{
		DrawerLayout drawerLayout;
		protected AdView mAdView;
		/// <summary>
		/// dialog is the progress dialog shown while a load runs.
		/// </summary>
		public Dialog dialog,dialogiklan,masterdialog;
		List<string> listDataHeader;
		Dictionary<string, List<string>> listDataChild;
		ExpandableListAdapter listAdapter;
		ExpandableListView expListView;
		ListView Listview;
		/// <summary>
		/// LFix holds the result of the latest load (at most 50 entries, newest first) and NewList
		/// the result of the latest search; each is replaced with a new list rather than edited.
		/// </summary>
		List<struc_log> LFix,NewList;
		bool boolsearch = false;
		Adapterlog listvadapter;
		MKMan microman;
		protected InterstitialAd sommInterstitialAd;
		/// <summary>
		/// -1 means no group has been expanded yet; GroupExpand stores the last expanded position
		/// here so it can collapse it when another group opens.
		/// </summary>
		int previousGroup = -1;
		/// <summary>
		/// Compared with "id" to choose Indonesian labels; any other value gives the English
		/// labels.
		/// </summary>
		string sbhs = "";
		/// <summary>
		/// Connection settings read in OnCreate; smikroping equal to "lokal" selects the local
		/// address, and any other value selects the public one.
		/// </summary>
		string smikrouname = "",smikropass = "",smikrolocal = "",smikropublic = "",smikroping = "";

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			AppPreferences ap = new AppPreferences(this);
			dialog = new Dialog(this);
			dialogiklan = new Dialog(this);
			masterdialog = new Dialog(this);
			microman = new MKMan();

			// These must be set before createlogadapter runs, because myMethod1 reads them from
			// its background thread.
			this.smikrouname = ap.getmikrotikusername();
			this.smikropass = ap.getmikrotikpassword();
			this.smikrolocal = ap.getmikrotikiplokal ();
			this.smikropublic = ap.getmikrotikippublic ();
			this.smikroping = ap.getmikrotikping();

			SetContentView(Resource.Layout.activity_log);

			drawerLayout = FindViewById <DrawerLayout> (Resource.Id.drawer_layout);
			Android.Support.V7.Widget.Toolbar toolbar = FindViewById <Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar (toolbar);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);
			SupportActionBar.SetHomeButtonEnabled(true);
			SupportActionBar.Title = "daltaTo - Log";


			TextView ad = FindViewById<TextView>(Resource.Id.direc);
			ad.Text = "daltaTo - Log";

			NavigationView navigationView = FindViewById <NavigationView>(Resource.Id.nav_view);


			TextView ipc = FindViewById <TextView>(Resource.Id.ipc);
			TextView ipd = FindViewById <TextView>(Resource.Id.ipd);
			ipc.Text = SupportActionBar.Title;
			if (this.sbhs == "id") {
				ipd.Text = "Halaman Log";
			} else {
				ipd.Text = "Page Log";
			}

			Button btnsearch = FindViewById <Button> (Resource.Id.btnsearch);
			btnsearch.Visibility = ViewStates.Gone;

			// The search row and button start hidden, and the toolbar's own title is turned off in
			// favour of the direc TextView.
			RelativeLayout rlsearch = FindViewById <RelativeLayout> (Resource.Id.rlsearch);
			rlsearch.Visibility = ViewStates.Gone;
			SupportActionBar.SetDisplayShowTitleEnabled(false);

			EditText edsearch = FindViewById <EditText> (Resource.Id.editTextsearch);
			// Every edit rebuilds the filtered list from scratch, so deleting characters widens
			// the result again.
			edsearch.TextChanged += EtSearch_TextChanged;
			if (this.sbhs == "id") {
				edsearch.Hint = "CARI";
			} else {
				edsearch.Hint = "FIND";
			}

			expListView = FindViewById <ExpandableListView> (Resource.Id.expandableListView1);
			Listview = FindViewById<ListView> (Resource.Id.lv);
			// showudialog is async void and returns at its first await, so the drawer setup below
			// continues while the log loads in the background.
			createlogadapter ();
			// Must run before the adapter is built, since it creates listDataHeader and
			// listDataChild.
			FnGetListData();
			listAdapter = new ExpandableListAdapter (this,listDataHeader,listDataChild);
			expListView.SetAdapter (listAdapter);

			FnClickEvents ();
				
			ImageView btnclose = FindViewById<ImageView>(Resource.Id.btnclose);
			btnclose.Click += Btnrefresh_Click;

			ActionBarDrawerToggle drawerToggle = new ActionBarDrawerToggle (this, drawerLayout, toolbar, Resource.String.open_drawer, Resource.String.close_drawer);
			drawerLayout.SetDrawerListener (drawerToggle);
			drawerToggle.SyncState ();


			// The "iklan" key holds the time an ad was last allowed; an ad is allowed again only
			// once that time plus ix minutes has passed. Random.Next(1, 2) excludes its upper
			// bound, so ix is always 1. With a saved 10:00, opening at 10:00:30 gives no ad, and
			// opening at 10:01:05 allows one and saves the new time. An empty key allows an ad
			// without saving a time, and an unparsable date is caught and gives no ad.
			bool booladiklan = false;
			try{
				String dt = ap.getDynamicKey("iklan");
				if(dt != ""){
					Random random = new Random();
					int ix = random.Next(1, 2);
					DateTime saveDate = DateTime.Parse(dt);                     
					DateTime nd = saveDate.AddMinutes(ix);
					DateTime expireDate = DateTime.Now;
					if (nd< expireDate){
						ap.saveDynamicKey("iklan", DateTime.Now.ToString());
						booladiklan = true;
					}
				}else{
					booladiklan = true;
				}
			}catch(Exception){
			}

			// When no ad is allowed, sommInterstitialAd stays null.
			if(booladiklan){
				sommInterstitialAd = new InterstitialAd(this);
				sommInterstitialAd.AdUnitId = GetString(Resource.String.banner_inter_ad_unit_id);
				sommInterstitialAd.AdListener = new somAdListener(this);

				somRequestNewInterstitial();
			}
		}

		protected void somRequestNewInterstitial(){
			AdRequest adRequest = new AdRequest.Builder()
				.AddKeyword("mikrotik")
				.AddKeyword("wifi")
				.AddKeyword("hotspot")
				.AddKeyword("manager")
				.AddKeyword("voucher")
				.AddKeyword("user")
				.Build();
			sommInterstitialAd.LoadAd (adRequest);
		}

		protected override void OnPause()
		{
			base.OnPause();

		}

		protected override void OnResume()
		{
			base.OnResume();

			try{
				// If no ad object was created, the resulting exception is caught and nothing is
				// requested; otherwise an ad that is not loaded is requested again.
				if(!sommInterstitialAd.IsLoaded) {
					somRequestNewInterstitial();
				}
			}catch(Exception){
			}

		}

		protected override void OnDestroy()
		{
			base.OnDestroy ();
		}

		/// <summary>
		/// Reloads from the router, which also replaces any filtered list on screen with the full
		/// one.
		/// </summary>
		private void Btnrefresh_Click (object sender, EventArgs e)
		{
			createlogadapter();
		}

		private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try{
				NewList = new List<struc_log>();


				foreach(struc_log sl in this.LFix){
					// Case-insensitive substring match on the topic; empty text matches every
					// entry. Before the first load has set LFix, the exception is caught and the
					// list is left unchanged.
					if (sl.stopic.ToLower().Contains(e.Text.ToString().ToLower())) {
						NewList.Add(sl);
					}
				}


				this.boolsearch = true;

				listvadapter = new Adapterlog(this,NewList);

				Listview.Adapter = listvadapter;
			}catch(Exception){
			}
		}

		private void createlogadapter(){
			showudialog ();
		}

		private async void showudialog(){
			try{

				// The dialog cannot be cancelled, so the user waits until the load ends. After the
				// await, execution resumes on the UI thread, where the adapter can be attached to
				// the ListView.
				dialog.SetContentView (Resource.Layout.progresss);
				dialog.SetCancelable(false);
				dialog.SetTitle("Proses");
				dialog.Show();
				await myMethod1();
				Listview.Adapter = listvadapter;
				dialog.Cancel(); 
			}catch(Exception){
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread. LFix is replaced before connecting, so a failed connection
		/// or query leaves an empty list and an empty adapter rather than the old entries.
		/// </summary>
		private async Task myMethod1()
		{           
			await System.Threading.Tasks.Task.Run (()=>{

				LFix = new List<struc_log>();

				try{
					using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api)) {

						if (smikroping == "lokal") {
							connection.Open (smikrolocal, smikrouname, smikropass);
							// If the first Open does not leave the connection open, a second
							// attempt with the same credentials is made before loading.
							if (!connection.IsOpened) {
								connection.Open (smikrolocal,smikrouname,smikropass);
							}
						} else {
							connection.Open (smikropublic, smikrouname, smikropass);
							if (!connection.IsOpened) {
								connection.Open (smikropublic,smikrouname,smikropass);
							}
						}

						List<Log> Loglist = microman.loadLog (connection);
						// Sorted newest first by Time and cut to 50, so a log of 120 entries shows
						// only the 50 latest.
						List <Log>fixItems = Loglist.OrderByDescending(i => i.Time).ToList();
						fixItems = fixItems.Take (50).ToList ();
						foreach(Log u in fixItems){
							struc_log sh = new struc_log (u.Id,u.Message,u.Topics,u.Time);
							LFix.Add(sh);
						}


					}
				}catch(Exception){
				}
				// Only built here; it is attached to the ListView after the await in showudialog.
				listvadapter = new Adapterlog(this,LFix);


			});
		}

		/// <summary>
		/// Sets the list's height to top and bottom padding plus each row's measured height plus
		/// the dividers between rows. For example, 3 rows of 40 with padding 8 and 8 and a divider
		/// of 2 give 16 + 120 + 2×2 = 140. A list without an adapter is left untouched.
		/// </summary>
		public static void setListViewHeightBasedOnChildren(ListView listView) {
			if ( listView.Adapter == null) {
				// pre-condition
				return;
			}

			int totalHeight = listView.PaddingTop + listView.PaddingBottom;
			for (int i = 0; i < listView.Count; i++) {
				View listItem = listView.Adapter.GetView(i, null, listView);
				if (listItem.GetType() == typeof(ViewGroup))
				{
					listItem.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
				}
				listItem.Measure(0, 0);
				totalHeight += listItem.MeasuredHeight;
			}

			ViewGroup.LayoutParams  par = listView.LayoutParameters;
			par.Height = totalHeight + (listView.DividerHeight * (listView.Count - 1));
		}

		private void FnClickEvents ()
		{
			// Maps the clicked child label to a screen; ClearTop with NewTask reuses an existing
			// instance of that activity instead of stacking a new one. Labels not listed here do
			// nothing.
			expListView.ChildClick += delegate (object sender, ExpandableListView.ChildClickEventArgs e) {
				int childCount = listAdapter.GetChildrenCount (e.GroupPosition);
				if (childCount != -1) {
					string link = (string)listAdapter.GetChild (e.GroupPosition, e.ChildPosition);
					if(link == "Interface"){
						Intent i = new Intent (this,typeof(daltato.com.main.act_interface));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Hotspot"){
						Intent i = new Intent (this,typeof(daltato.com.hotspot.act_hotspot_tab));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Hotspot Profile & Voucher"){
						Intent i = new Intent (this,typeof(daltato.com.hotspot.act_hotspot_profile_voucher_tabs));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Hotspot Static IP"){
						Intent i = new Intent (this,typeof(daltato.com.hotspot.statik.act_hotspot_user_static));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Firewall"){
						Intent i = new Intent (this,typeof(daltato.com.main.act_firewall));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Setting"){
						Intent i = new Intent (this,typeof(daltato.com.hotspot.act_setting_tab));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Monitor"){
						Intent i = new Intent (this,typeof(daltato.com.monitor.act_monitor_tab));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "Log"){
						Intent i = new Intent (this,typeof(daltato.com.main.act_log));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}else if(link == "SMS Gateway"){
						Intent i = new Intent (this,typeof(daltato.com.sms.act_sms_tab));
						i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
						StartActivity (i);
					}
				}
			};

			expListView.GroupExpand += delegate (object sender, ExpandableListView.GroupExpandEventArgs e) {
				int childCount = listAdapter.GetChildrenCount (e.GroupPosition);
				// Collapsing the earlier group keeps at most one group open at a time.
				if (childCount != -1 && e.GroupPosition != previousGroup) {
					expListView.CollapseGroup (previousGroup);
				}
				string link = (string)listAdapter.GetGroup (e.GroupPosition);
				// "Home" and "Report" have no child lists, so expanding them navigates straight
				// away.
				if(link == "Home"){
					Intent i = new Intent (this,typeof(daltato.com.main.act_frag_index));
					i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
					StartActivity (i);
				}else if(link == "Report"){
					Intent i = new Intent (this,typeof(daltato.com.report.act_report_tab));
					i.SetFlags (ActivityFlags.ClearTop|ActivityFlags.NewTask);
					StartActivity (i);
				}
				previousGroup = e.GroupPosition;
			};

			expListView.GroupCollapse += delegate (object sender, ExpandableListView.GroupCollapseEventArgs e) {
			};
		}


		/// <summary>
		/// Builds four headers whose order must match the index-based keys below: Home and Report
		/// map to null child lists and act as direct links, while "ip" and "Tools" hold the child
		/// labels that FnClickEvents recognises.
		/// </summary>
		private void FnGetListData() {
			listDataHeader = new List<string> ();
			listDataChild = new Dictionary<string, List<string>> ();  

			listDataHeader.Add ("Home");
			listDataHeader.Add ("ip");
			List<string> cabang = new List<string> ();
			cabang.Add ("Firewall");
			cabang.Add ("Hotspot");
			cabang.Add ("Hotspot Profile & Voucher");
			cabang.Add ("Hotspot Static IP");
			cabang.Add ("Interface");
			listDataHeader.Add ("Tools");
			List<string> sevman = new List<string> ();
			sevman.Add ("Log");
			sevman.Add ("Monitor");
			sevman.Add ("Setting");
			sevman.Add ("SMS Gateway");
			listDataHeader.Add ("Report");
			listDataChild.Add(listDataHeader[0], null);
			listDataChild.Add(listDataHeader[1], cabang);
			listDataChild.Add(listDataHeader[2], sevman);
			listDataChild.Add(listDataHeader[3], null);
		}

		/// <summary>
		/// The listener keeps a reference to the activity that created it, and shows the
		/// interstitial the first time one finishes loading.
		/// </summary>
		private class somAdListener : AdListener {
			private Activity that;
			/// <summary>
			/// Makes only the first completed load show the ad. Later loads requested from OnResume
			/// are fetched but not shown by this listener.
			/// </summary>
			private bool shown;
			public somAdListener(Activity t) {
				that = t;
			}

			public override void OnAdLoaded() {
				base.OnAdLoaded();
				if (!shown) {
					shown = true;
					((act_log)that).sommInterstitialAd.Show();
				}
			}

			public override void OnAdClosed(){

			}

			public override void OnAdFailedToLoad(int p0) {
				base.OnAdFailedToLoad (p0);
			}
		}
	}
}
