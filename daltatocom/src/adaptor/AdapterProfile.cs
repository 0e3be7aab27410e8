/*
 * Renders profile records into row_profile rows. Fill writes the name and the labelled counts
 * through RowAdapter.Set.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Hotspot profile rows: name, shared users, active and total users, download and upload.
    /// </summary>
    public class AdapterProfile : RowAdapter<struc_profile>
    {
        public AdapterProfile(Activity context, List<struc_profile> items) : base(context, items, Resource.Layout.row_profile)
        {
        }

        protected override void Fill(View view, struc_profile item)
        {
            Set(view, Resource.Id.txt_profile_name, item.sname);
            Set(view, Resource.Id.txt_profile_shared, "Shared " + item.sshared);
            // Active and total users share one line: sonline "3" and stotal "10" give "Online 3 /
            // 10".
            Set(view, Resource.Id.txt_profile_users, "Online " + item.sonline + " / " + item.stotal);
            Set(view, Resource.Id.txt_profile_rate, "DL " + item.sdownload + " / UL " + item.supload);
        }
    }
}
