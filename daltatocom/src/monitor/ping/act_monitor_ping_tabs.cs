/*
 * Hosts the single-target and multi-target ping screens as two tabs in a ViewPager. OnCreateView
 * reads the router settings and registers act_frag_ping as "Single" at index 0 and
 * act_frag_multi_ping as "Multi" at index 1. Both go into a ViewAdapter on the child fragment
 * manager, and the TabLayout is then linked to the pager. loaddata relies on that order to reach
 * the multi-target list.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using V4App = Android.Support.V4.App;
using daltato.com.adaptor;
using daltato.com.mod;

namespace daltato.com.monitor.ping
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class act_monitor_ping_tabs : V4App.Fragment
    {
        TabLayout tabLayout;
        ViewPager pager;
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.lyt_pingtabs, container, false);
            AppPreferences prefs = new AppPreferences(view.Context);
          
            microman = new MKMan();
            sbhs = prefs.getbahasa();

            smikrouname = prefs.getmikrotikusername();
            smikropass = prefs.getmikrotikpassword();
            smikrolocal = prefs.getmikrotikiplokal();
            smikropublic = prefs.getmikrotikippublic();
            smikroping = prefs.getmikrotikping();

            pager = view.FindViewById<ViewPager>(Resource.Id.viewpager);
            tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabs);
            ViewAdapter adapter = new ViewAdapter(this.ChildFragmentManager);

            act_frag_ping str = new act_frag_ping();
            act_frag_multi_ping str2 = new act_frag_multi_ping();

            adapter.AddFragment(str, "Single");
            adapter.AddFragment(str2, "Multi");
            pager.Adapter = adapter;

            pager.Adapter.NotifyDataSetChanged();
            // With the limit equal to the page count, 2 here, neither page is torn down while the
            // other is shown, so each keeps its state and loaded results.
            pager.OffscreenPageLimit = adapter.Count;

            tabLayout.SetupWithViewPager(pager);
            return view;
        }
        
        public void loaddata()
        {
            // The cast requires index 1 to hold act_frag_multi_ping, as added in OnCreateView. Its
            // loaddata re-reads the database and pings every saved host.
            act_frag_multi_ping view1 = (act_frag_multi_ping)pager.Adapter.InstantiateItem(pager, 1);
            view1.loaddata();
        }
        private void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            if (e.Position == 0)
            {
                act_frag_ping view1 = (act_frag_ping)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
            else if (e.Position == 1)
            {
                act_frag_multi_ping view1 = (act_frag_multi_ping)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }
            else if (e.Position == 2)
            {
                act_frag_ping view1 = (act_frag_ping)pager.Adapter.InstantiateItem(pager, pager.CurrentItem);
            }

        }
    }
}
