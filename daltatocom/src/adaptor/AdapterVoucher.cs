/*
 * Renders hotspot user records as row_voucher rows. Because the base is ClickRowAdapter, each row
 * is built fresh and its edit button raises ItemClick with the row position.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Single voucher rows: login, profile, device, comment, state, limits and usage.
    /// </summary>
    public class AdapterVoucher : ClickRowAdapter<struc_user_hotspot>
    {
        public AdapterVoucher(Activity context, List<struc_user_hotspot> items) : base(context, items, Resource.Layout.row_voucher)
        {
        }

        protected override void Fill(View view, struc_user_hotspot item)
        {
            // Login and password share one view: sname "u1" and spassword "p1" show as "u1 / p1".
            Set(view, Resource.Id.txt_voucher_name, item.sname + " / " + item.spassword);
            Set(view, Resource.Id.txt_voucher_profile, item.sprofile);
            Set(view, Resource.Id.txt_voucher_device, item.sipaddress + " " + item.smacaddress);
            Set(view, Resource.Id.txt_voucher_comment, item.scomment);
            Set(view, Resource.Id.txt_voucher_online, "Online " + item.sonline);
            // Limits and usage each pack three values into one line, with upload before download.
            Set(view, Resource.Id.txt_voucher_limit, "Limit " + item.slimituptime + " UL " + item.slimitul + " / DL " + item.slimitdl);
            Set(view, Resource.Id.txt_voucher_usage, "Uptime " + item.suptime + " UL " + item.sul + " / DL " + item.sdl);
        }
    }
}
