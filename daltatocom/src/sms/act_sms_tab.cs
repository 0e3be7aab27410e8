/*
 * Hosts the SMS gateway screen: a toolbar, a navigation drawer whose expandable menu jumps to
 * other screens, and a view pager with overall, custom and send tabs. OnCreate builds the menu
 * data before the adapter that reads it, then hooks up the click handlers, the drawer toggle and
 * the tabs. It also checks a timestamp stored in preferences to decide whether to load an
 * interstitial ad, and the ad listener shows that ad once it finishes loading. Every menu jump
 * starts its target activity in a cleared task.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;

namespace daltato.com.sms
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class act_sms_tab : AppCompatActivity
	{
		private ViewPager pager;
		public Dialog dialog;
		private TabLayout tabLayout;
		private string sbhs;
		private DrawerLayout drawerLayout;
		protected AdView mAdView;
		/// <summary>
		/// Menu group titles in display order; their positions line up with the keys added to
		/// listDataChild.
		/// </summary>
		private List<string> listDataHeader;
		private Dictionary<string, List<string>> listDataChild;
		private ExpandableListAdapter listAdapter;
		private ExpandableListView expListView;
		protected InterstitialAd sommInterstitialAd;
		/// <summary>
		/// Position of the last expanded group; -1 means no group has been expanded yet.
		/// </summary>
		private int previousGroup = -1;

		public act_sms_tab ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.act_sms_tab);
			AppPreferences prefs = new AppPreferences (this);
			sbhs = prefs.getbahasa ();
			dialog = new Dialog (this);
			pager = FindViewById<ViewPager> (Resource.Id.viewpager);
			drawerLayout = FindViewById<DrawerLayout> (Resource.Id.drawer_layout);
			Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar> (Resource.Id.toolbar);
			SetSupportActionBar (toolbar);
			SupportActionBar.SetDisplayHomeAsUpEnabled (true);
			SupportActionBar.SetHomeButtonEnabled (true);
			SupportActionBar.Title = "daltaTo - Home";
			TextView toolbarTitle = FindViewById<TextView> (Resource.Id.tvtitle);
			toolbarTitle.Text = "daltaTo - Home";
			NavigationView navigationView = FindViewById<NavigationView> (Resource.Id.nav_view);
			TextView headerTitle = FindViewById<TextView> (Resource.Id.textnamemain);
			TextView headerSubtitle = FindViewById<TextView> (Resource.Id.textlogmain);
			headerTitle.Text = SupportActionBar.Title;
			if (sbhs == "id") {
				headerSubtitle.Text = "Halaman Home";
			} else {
				headerSubtitle.Text = "Page Home";
			}
			SupportActionBar.SetDisplayShowTitleEnabled (false);
			ImageView btnRefresh = FindViewById<ImageView> (Resource.Id.btnrefresh);
			btnRefresh.Click += Btnrefresh_Click;
			btnRefresh.Visibility = ViewStates.Gone;
			// The menu lists must exist before the adapter is built from them a few lines below.
			FnGetListData ();
			expListView = FindViewById<ExpandableListView> (Resource.Id.elvmenu);
			listAdapter = new ExpandableListAdapter (this, listDataHeader, listDataChild);
			expListView.SetAdapter (listAdapter);
			FnClickEvents ();
			ActionBarDrawerToggle drawerToggle = new ActionBarDrawerToggle (this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
			drawerLayout.SetDrawerListener (drawerToggle);
			drawerToggle.SyncState ();
			tabLayout = FindViewById<TabLayout> (Resource.Id.tablayout);
			setupViewPager (pager);
			tabLayout.SetupWithViewPager (pager);
			// The ad is loaded when no timestamp is stored under "iklan", or when the stored time
			// plus the delay has already passed, in which case the current time is saved first.
			// Random.Next(1, 2) returns a value in [1, 2), so the delay is always 1 minute: a
			// stored 10:00 gives 10:01, and a start at 10:02 loads the ad. A parse or preference
			// error leaves showAd false.
			bool showAd = false;
			try {
				string lastAd = prefs.getDynamicKey ("iklan");
				if (lastAd != "") {
					Random random = new Random ();
					int delayMinutes = random.Next (1, 2);
					DateTime lastAdTime = DateTime.Parse (lastAd);
					DateTime nextAdTime = lastAdTime.AddMinutes (delayMinutes);
					DateTime now = DateTime.Now;
					if (nextAdTime < now) {
						prefs.saveDynamicKey ("iklan", DateTime.Now.ToString ());
						showAd = true;
					}
				} else {
					showAd = true;
				}
			} catch (Exception) {
			}
			if (showAd) {
				sommInterstitialAd = new InterstitialAd (this);
				sommInterstitialAd.AdUnitId = GetString (Resource.String.sms_interstitial_ad_unit);
				sommInterstitialAd.AdListener = new somAdListener (this);
				somRequestNewInterstitial ();
			}
		}

		/// <summary>
		/// Builds an ad request with fixed keywords and starts loading it into the shared
		/// interstitial; the listener reacts when loading finishes.
		/// </summary>
		protected void somRequestNewInterstitial ()
		{
			AdRequest request = new AdRequest.Builder ()
				.AddKeyword ("mikrotik")
				.AddKeyword ("wifi")
				.AddKeyword ("hotspot")
				.AddKeyword ("manager")
				.AddKeyword ("voucher")
				.AddKeyword ("user")
				.Build ();
			sommInterstitialAd.LoadAd (request);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			// Reloads the ad when it is not loaded yet. If OnCreate chose not to create the ad,
			// the field is still null here and the resulting exception is caught.
			try {
				if (!sommInterstitialAd.IsLoaded) {
					somRequestNewInterstitial ();
				}
			} catch (Exception) {
			}
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
		}

		private void Btnrefresh_Click (object sender, EventArgs e)
		{
		}

		/// <summary>
		/// NewTask with ClearTask clears the current task, so the started screen becomes its only
		/// activity and back leaves the app instead of returning here.
		/// </summary>
		private void StartClean (Type activityType)
		{
			Intent intent = new Intent (this, activityType);
			intent.SetFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
			StartActivity (intent);
		}

		private void FnClickEvents ()
		{
			// Matches the tapped child by its exact text, so renaming a menu entry in
			// FnGetListData without changing it here makes the tap do nothing. Choosing "SMS
			// Gateway" restarts this same activity.
			expListView.ChildClick += (object sender, ExpandableListView.ChildClickEventArgs e) => {
				int childCount = listAdapter.GetChildrenCount (e.GroupPosition);
				if (childCount != -1) {
					string child = (string)listAdapter.GetChild (e.GroupPosition, e.ChildPosition);
					if (child == "Interface") {
						StartClean (typeof (daltato.com.main.act_interface));
					} else if (child == "Hotspot") {
						StartClean (typeof (daltato.com.hotspot.act_hotspot_tab));
					} else if (child == "Hotspot Profile & Voucher") {
						StartClean (typeof (daltato.com.hotspot.act_hotspot_profile_voucher_tabs));
					} else if (child == "Hotspot Static IP") {
						StartClean (typeof (daltato.com.hotspot.statik.act_hotspot_user_static));
					} else if (child == "Firewall") {
						StartClean (typeof (daltato.com.main.act_firewall));
					} else if (child == "Setting") {
						StartClean (typeof (daltato.com.hotspot.act_setting_tab));
					} else if (child == "Monitor") {
						StartClean (typeof (daltato.com.monitor.act_monitor_tab));
					} else if (child == "Log") {
						StartClean (typeof (daltato.com.main.act_log));
					} else if (child == "SMS Gateway") {
						StartClean (typeof (act_sms_tab));
					}
				}
			};
			// Keeps one group open at a time: expanding a different group collapses the previous
			// one. "Home" and "Report" have no children and act as links, starting their screens
			// as soon as they are expanded.
			expListView.GroupExpand += (object sender, ExpandableListView.GroupExpandEventArgs e) => {
				int childCount = listAdapter.GetChildrenCount (e.GroupPosition);
				if (childCount != -1 && e.GroupPosition != previousGroup) {
					expListView.CollapseGroup (previousGroup);
				}
				string group = (string)listAdapter.GetGroup (e.GroupPosition);
				if (group == "Home") {
					StartClean (typeof (daltato.com.main.act_frag_index));
				} else if (group == "Report") {
					StartClean (typeof (daltato.com.report.act_report_tab));
				}
				previousGroup = e.GroupPosition;
			};
			expListView.GroupCollapse += (object sender, ExpandableListView.GroupCollapseEventArgs e) => {
			};
		}

		/// <summary>
		/// Four headers are added: Home, ip, Tools and Report. Children are keyed by header index,
		/// so the header order must match the lists: Home and Report map to null, ip to five
		/// network entries and Tools to four tool entries.
		/// </summary>
		private void FnGetListData ()
		{
			listDataHeader = new List<string> ();
			listDataChild = new Dictionary<string, List<string>> ();
			listDataHeader.Add ("Home");
			listDataHeader.Add ("ip");
			List<string> ipItems = new List<string> ();
			ipItems.Add ("Firewall");
			ipItems.Add ("Hotspot");
			ipItems.Add ("Hotspot Profile & Voucher");
			ipItems.Add ("Hotspot Static IP");
			ipItems.Add ("Interface");
			listDataHeader.Add ("Tools");
			List<string> toolItems = new List<string> ();
			toolItems.Add ("Log");
			toolItems.Add ("Monitor");
			toolItems.Add ("Setting");
			toolItems.Add ("SMS Gateway");
			listDataHeader.Add ("Report");
			listDataChild.Add (listDataHeader[0], null);
			listDataChild.Add (listDataHeader[1], ipItems);
			listDataChild.Add (listDataHeader[2], toolItems);
			listDataChild.Add (listDataHeader[3], null);
		}

		private void setupViewPager (ViewPager viewPager)
		{
			ViewAdapter adapter = new ViewAdapter (SupportFragmentManager);
			daltato.com.report.act_sms_overall overall = new daltato.com.report.act_sms_overall ();
			act_setting_custom custom = new act_setting_custom ();
			daltato.com.report.act_sms_create create = new daltato.com.report.act_sms_create ();
			adapter.AddFragment (overall, "OVERALL");
			adapter.AddFragment (custom, "CUSTOM");
			adapter.AddFragment (create, "SEND");
			pager.Adapter = adapter;
			pager.Adapter.NotifyDataSetChanged ();
			// Setting the offscreen limit to the page count (3) keeps all three tab fragments
			// alive instead of recreating them when the user swipes.
			pager.OffscreenPageLimit = adapter.Count;
		}

		/// <summary>
		/// Shows the interstitial the first time one finishes loading; later loads are kept
		/// without being shown.
		/// </summary>
		private class somAdListener : AdListener
		{
			/// <summary>
			/// The activity is stored as a plain Activity and cast back to act_sms_tab to reach its
			/// interstitial field.
			/// </summary>
			private Activity that;
			/// <summary>
			/// The flag starts false for each listener instance, so a listener created by a later
			/// OnCreate shows its ad again.
			/// </summary>
			private bool shown;

			public somAdListener (Activity t)
			{
				that = t;
			}

			public override void OnAdLoaded ()
			{
				base.OnAdLoaded ();
				if (!shown) {
					shown = true;
					((act_sms_tab)that).sommInterstitialAd.Show ();
				}
			}

			public override void OnAdClosed ()
			{
			}

			public override void OnAdFailedToLoad (int p0)
			{
				base.OnAdFailedToLoad (p0);
			}
		}
	}
}
