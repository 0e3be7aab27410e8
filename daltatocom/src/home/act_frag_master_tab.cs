/*
 * Hosts four child fragments in a swipeable tab pager and can reload three of them on request.
 * OnCreateView registers the hotspot, interface, report and PPP pages in that order, keeps all of
 * them alive and links the tabs to the pager. loaddata finds pages by position, so it depends on
 * that registration order.
 */
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using daltato.com.adaptor;
using daltato.com.mod;

namespace daltato.com.home
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    class act_frag_master_tab : Android.Support.V4.App.Fragment
    {
        private TabLayout tabLayout;
        private ViewPager pager;
        private string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        private string smikroping;

        private MKMan microman;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
      Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.act_frag_master_tab, container, false);
            AppPreferences appsp = new AppPreferences(view.Context);
            microman = new MKMan();
            sbhs = appsp.getbahasa();
            smikrouname = appsp.getmikrotikusername();
            smikropass = appsp.getmikrotikpassword();
            smikrolocal = appsp.getmikrotikiplokal();
            smikropublic = appsp.getmikrotikippublic();
            smikroping = appsp.getmikrotikping();
            pager = view.FindViewById<ViewPager>(Resource.Id.viewPager);
            tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabs);
            // Uses the child fragment manager because the pages are nested inside this fragment.
            ViewAdapter viewad = new ViewAdapter(base.ChildFragmentManager);
            act_frag_report_home frag2 = new act_frag_report_home();
            act_frag_master_home frag3 = new act_frag_master_home();
            act_frag_interface_home frag4 = new act_frag_interface_home();
            act_frag_ppp_home frag5 = new act_frag_ppp_home();
            // The registration order sets pages 0 to 3 and the tab titles; loaddata casts by these
            // positions.
            viewad.AddFragment(frag3, "HOTSPOT");
            viewad.AddFragment(frag4, "INTERFACE");
            viewad.AddFragment(frag2, "REPORT");
            viewad.AddFragment(frag5, "PPP");
            pager.Adapter = viewad;
            pager.Adapter.NotifyDataSetChanged();
            // Keeps all four pages alive instead of only the neighbours of the current page.
            pager.OffscreenPageLimit = viewad.Count;
            tabLayout.SetupWithViewPager(pager);
            return view;
        }

        /// <summary>
        /// Must be called after OnCreateView has set up the pager. It refreshes the hotspot,
        /// interface and report pages, but not PPP. Reordering the AddFragment calls would make
        /// these casts throw.
        /// </summary>
        public void loaddata()
        {
            var frag = (act_frag_master_home)pager.Adapter.InstantiateItem(pager, 0);
            frag.loaddata();
            var frag1 = (act_frag_interface_home)pager.Adapter.InstantiateItem(pager, 1);
            frag1.createinfoadapter();
            var frag2 = (act_frag_report_home)pager.Adapter.InstantiateItem(pager, 2);
            frag2.loaddata();
        }

        private void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {

        }
    }
}
