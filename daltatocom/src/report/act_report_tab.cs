using System;

using Android.App;
using Android.Content.PM;
using Android.Support.V4.View;

using daltato.com.adaptor;
using daltato.com.main;

namespace daltato.com.report
{
    /// <summary>
    /// Tabbed report screen: this month's sales summary and the monthly report to print.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_report_tab : act_drawer_tabs
    {
        protected override string PageName => "Report";

        /// <summary>
        /// Position 0 is the sales summary, the only page that loads data.
        /// </summary>
        protected override void Btnrefresh_Click(object sender, EventArgs e)
        {
            ((act_report_overall)pager.Adapter.InstantiateItem(pager, 0)).loaddata();
        }

        protected override void setupViewPager(ViewPager viewPager)
        {
            var adapter = new ViewAdapter(SupportFragmentManager);
            adapter.AddFragment(new act_report_overall(), "OVERALL");
            adapter.AddFragment(new act_report_generate(), "GENERATE");
            viewPager.Adapter = adapter;
            viewPager.Adapter.NotifyDataSetChanged();
            // Keeps both pages alive, so the refresh handler reaches the live fragment.
            viewPager.OffscreenPageLimit = adapter.Count;
        }
    }
}
