/*
 * Lists ping targets as row_ping rows. ClickRowAdapter builds each row fresh and wires its edit
 * button to ItemClick with the row position.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture.db;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Ping target rows: name, IP, minimum and last ping.
    /// </summary>
    public class Adapterfragping : ClickRowAdapter<strukping>
    {
        public Adapterfragping(Activity context, List<strukping> items) : base(context, items, Resource.Layout.row_ping)
        {
        }

        protected override void Fill(View view, strukping item)
        {
            Set(view, Resource.Id.txt_ping_name, item.snama);
            Set(view, Resource.Id.txt_ping_ip, item.sip);
            // srendah appears under the Min label; the last ping on the next line has no label.
            Set(view, Resource.Id.txt_ping_min, "Min " + item.srendah);
            Set(view, Resource.Id.txt_ping_result, item.sping);
        }
    }
}
