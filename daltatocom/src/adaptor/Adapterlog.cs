/*
 * Shows router log entries as row_log rows. Fill copies the date, topic and message into their
 * text views unchanged and adds no labels.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Router log rows: time, topics and message.
    /// </summary>
    public class Adapterlog : RowAdapter<struc_log>
    {
        public Adapterlog(Activity context, List<struc_log> items) : base(context, items, Resource.Layout.row_log)
        {
        }

        protected override void Fill(View view, struc_log item)
        {
            // Each field goes through RowAdapter.Set, which finds its TextView by id on every
            // fill.
            Set(view, Resource.Id.txt_log_date, item.sdate);
            Set(view, Resource.Id.txt_log_topic, item.stopic);
            Set(view, Resource.Id.txt_log_message, item.smessage);
        }
    }
}
