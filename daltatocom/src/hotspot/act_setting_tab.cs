using System;

using Android.App;
using Android.Content.PM;
using Android.Support.V4.View;

using daltato.com.adaptor;
using daltato.com.main;
using daltato.com.setting;

namespace daltato.com.hotspot
{
    /// <summary>
    /// Tabbed settings screen: the router login and the admin data with the voucher template.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_setting_tab : act_drawer_tabs
    {
        protected override string PageName => "Setting";

        /// <summary>
        /// Position 0 is the router login and position 1 the admin data, in the AddFragment order.
        /// </summary>
        protected override void Btnrefresh_Click(object sender, EventArgs e)
        {
            ((act_setting_mikrotik)pager.Adapter.InstantiateItem(pager, 0)).loaddata();
            ((act_setting_admin)pager.Adapter.InstantiateItem(pager, 1)).loaddata();
        }

        protected override void setupViewPager(ViewPager viewPager)
        {
            var adapter = new ViewAdapter(SupportFragmentManager);
            adapter.AddFragment(new act_setting_mikrotik(), "MIKROTIK");
            adapter.AddFragment(new act_setting_admin(), "ADMIN");
            viewPager.Adapter = adapter;
            viewPager.Adapter.NotifyDataSetChanged();
            // Keeps both pages alive, so the refresh handler reaches the live fragments.
            viewPager.OffscreenPageLimit = adapter.Count;
        }
    }
}
