using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Sales summary rows: only the message text is filled by the callers.
    /// </summary>
    public class Adapterreport : RowAdapter<struc_log>
    {
        public Adapterreport(Activity context, List<struc_log> items) : base(context, items, Resource.Layout.row_text)
        {
        }

        protected override void Fill(View view, struc_log item)
        {
            Set(view, Resource.Id.txt_row, item.smessage);
        }
    }
}
