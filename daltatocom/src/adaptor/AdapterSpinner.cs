using System.Collections.Generic;
using Android.App;
using Android.Views;
using daltato.com.mod;
using daltato.com.strukture;

namespace daltato.com.adaptor
{
    /// <summary>
    /// Spinner rows: the Indonesian text when the app language is "id", else the English one.
    /// </summary>
    internal class AdapterSpinner : RowAdapter<spinnerdata>
    {
        bool ind;

        public AdapterSpinner(Activity context, List<spinnerdata> items) : base(context, items, Resource.Layout.row_text)
        {
            ind = new AppPreferences(context).getbahasa() == "id";
        }

        protected override void Fill(View view, spinnerdata item)
        {
            Set(view, Resource.Id.txt_row, ind ? item.IND : item.EN);
        }
    }
}
