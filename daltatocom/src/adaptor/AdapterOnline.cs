/*
 * Turns each online host record into a row_online row. RowAdapter inflates or reuses the view, and
 * Fill writes seven text fields, adding labels to the idle time, uptime and traffic.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Hotspot host rows: address, MAC, comment, kind, idle time, uptime and traffic.
    /// </summary>
    public class AdapterOnline : RowAdapter<struc_online>
    {
        public AdapterOnline(Activity context, List<struc_online> items) : base(context, items, Resource.Layout.row_online)
        {
        }

        protected override void Fill(View view, struc_online item)
        {
            Set(view, Resource.Id.txt_online_ip, item.sipaddress);
            Set(view, Resource.Id.txt_online_mac, item.smacaddress);
            Set(view, Resource.Id.txt_online_comment, item.scomment);
            Set(view, Resource.Id.txt_online_type, item.stipe);
            Set(view, Resource.Id.txt_online_idle, "Idle " + item.sidle);
            Set(view, Resource.Id.txt_online_uptime, "Uptime " + item.suptime);
            // Both directions share one view: sdl "10" and sul "2" show as "DL 10 / UL 2".
            Set(view, Resource.Id.txt_online_traffic, "DL " + item.sdl + " / UL " + item.sul);
        }
    }
}
