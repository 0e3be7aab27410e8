/*
 * Shows each network interface as one list row. RowAdapter inflates row_interface and calls Fill,
 * which writes the name and type as stored and adds TX and RX labels to the sent and received
 * totals.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Interface rows: name, type and total traffic sent and received.
    /// </summary>
    public class AdapterInterface : RowAdapter<struc_interface>
    {
        public AdapterInterface(Activity context, List<struc_interface> items) : base(context, items, Resource.Layout.row_interface)
        {
        }

        protected override void Fill(View view, struc_interface item)
        {
            Set(view, Resource.Id.txt_interface_name, item.sinterface);
            Set(view, Resource.Id.txt_interface_type, item.stype);
            // A total of "500" shows as "TX 500"; a null total shows only "TX ".
            Set(view, Resource.Id.txt_interface_tx, "TX " + item.stotaltx);
            Set(view, Resource.Id.txt_interface_rx, "RX " + item.stotalrx);
        }
    }
}
