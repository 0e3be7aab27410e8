/*
 * Lists saved access points and modems as row_ap rows through ClickRowAdapter, so each row's edit
 * button reports its position via ItemClick.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture.db;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Access point and modem rows: name, IP, brand, monitor flag and last ping.
    /// </summary>
    public class Adapterfragap : ClickRowAdapter<strukap>
    {
        public Adapterfragap(Activity context, List<strukap> items) : base(context, items, Resource.Layout.row_ap)
        {
        }

        protected override void Fill(View view, strukap item)
        {
            Set(view, Resource.Id.txt_ap_name, item.snama);
            Set(view, Resource.Id.txt_ap_ip, item.sip);
            Set(view, Resource.Id.txt_ap_brand, item.smerk);
            // smonitor is shown as stored, after a Monitor label.
            Set(view, Resource.Id.txt_ap_monitor, "Monitor " + item.smonitor);
            // sping is written with no label.
            Set(view, Resource.Id.txt_ap_ping, item.sping);
        }
    }
}
