/*
 * Renders static IP user records as row_static rows. Fill sets eight text views and adds labels
 * only to the time, host and traffic fields.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Static IP rows: address, MAC, comment, uptime, idle time, hosts, traffic and end date.
    /// </summary>
    public class AdapterStatic : RowAdapter<struc_user_static>
    {
        public AdapterStatic(Activity context, List<struc_user_static> items) : base(context, items, Resource.Layout.row_static)
        {
        }

        protected override void Fill(View view, struc_user_static item)
        {
            Set(view, Resource.Id.txt_static_ip, item.sipaddress);
            Set(view, Resource.Id.txt_static_mac, item.smacaddress);
            Set(view, Resource.Id.txt_static_comment, item.scomment);
            Set(view, Resource.Id.txt_static_uptime, "Uptime " + item.suptime);
            Set(view, Resource.Id.txt_static_idle, "Idle " + item.sidle);
            // sanak is shown under the Hosts label, so a value of "4" reads "Hosts 4".
            Set(view, Resource.Id.txt_static_hosts, "Hosts " + item.sanak);
            Set(view, Resource.Id.txt_static_traffic, "DL " + item.sdl + " / UL " + item.sul);
            // The end date is written as stored, with no label or formatting.
            Set(view, Resource.Id.txt_static_date, item.smati);
        }
    }
}
