using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using daltato.com.adaptor;
using daltato.com.hotspot.voucher.multi;
using daltato.com.hotspot.voucher.single;

namespace daltato.com.hotspot.voucher
{
    /// <summary>
    /// The "Voucher" tab: an inner pager with the single vouchers at index 0 and the voucher
    /// batches at index 1. loaddata casts by these positions.
    /// </summary>
    public class act_hotspot_user_voucher_tabs : Android.Support.V4.App.Fragment
    {
        private ViewPager pager;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_voucher_tabs, container, false);
            pager = view.FindViewById<ViewPager>(Resource.Id.voucher_pager);
            ViewAdapter adapter = new ViewAdapter(ChildFragmentManager);
            adapter.AddFragment(new act_hotspot_user_voucher_single(), "Single");
            adapter.AddFragment(new act_hotspot_user_voucher_multi(), "Multi");
            pager.Adapter = adapter;
            pager.Adapter.NotifyDataSetChanged();
            // Keeps both pages alive, so loaddata reaches the live fragments.
            pager.OffscreenPageLimit = adapter.Count;
            view.FindViewById<TabLayout>(Resource.Id.voucher_tabs).SetupWithViewPager(pager);
            return view;
        }

        public void loaddata()
        {
            ((act_hotspot_user_voucher_single)pager.Adapter.InstantiateItem(pager, 0)).loaddata();
            ((act_hotspot_user_voucher_multi)pager.Adapter.InstantiateItem(pager, 1)).FnGetListData();
        }
    }
}
