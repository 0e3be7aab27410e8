using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;

namespace daltato.com.setting
{
	/// <summary>
	/// Fragment for the admin data that vouchers and SMS texts carry (name, phone, address, wifi
	/// name) and for the voucher print template. As on the router tab, the button text switches
	/// between view mode ("EDIT") and edit mode.
	/// </summary>
	public class act_setting_admin : Android.Support.V4.App.Fragment
	{
		private string sbhs;
		private EditText edtnama;
		private EditText edthp;
		private EditText edtalamat;
		private EditText edtwifi;
		private Spinner spntemplate;
		private Button btnproses;
		private DBHelper DBMan;
		// The EN text is the template name act_print looks for: "Voucher 1" to "Voucher 3".
		private List<spinnerdata> itemtemplate = new List<spinnerdata> ();

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.frag_setting_admin, container, false);
			DBMan = new DBHelper (Activity);
			sbhs = new AppPreferences (Activity).getbahasa ();
			edtnama = view.FindViewById<EditText> (Resource.Id.edt_admin_nama);
			edthp = view.FindViewById<EditText> (Resource.Id.edt_admin_hp);
			edtalamat = view.FindViewById<EditText> (Resource.Id.edt_admin_alamat);
			edtwifi = view.FindViewById<EditText> (Resource.Id.edt_admin_wifi);
			spntemplate = view.FindViewById<Spinner> (Resource.Id.spn_admin_template);
			btnproses = view.FindViewById<Button> (Resource.Id.btn_admin_proses);
			btnproses.Click += Btnproses_Click;
			if (sbhs == "id") {
				edtnama.Hint = "NAMA";
				edthp.Hint = "NO HP";
				edtalamat.Hint = "ALAMAT";
				edtwifi.Hint = "NAMA WIFI";
			} else {
				edtnama.Hint = "NAME";
				edthp.Hint = "PHONE";
				edtalamat.Hint = "ADDRESS";
				edtwifi.Hint = "WIFI NAME";
			}
			for (int i = 1; i <= 3; i++) {
				itemtemplate.Add (new spinnerdata { ID = i, EN = "Voucher " + i, IND = "Voucher " + i });
			}
			spntemplate.Adapter = new AdapterSpinner (Activity, itemtemplate);
			loaddata ();
			return view;
		}

		public void loaddata ()
		{
			edtnama.Text = "";
			edthp.Text = "";
			edtalamat.Text = "";
			edtwifi.Text = "";
			try {
				strukadmin data = DBMan.getadmin ()[0];
				edtnama.Text = data.snama;
				edthp.Text = data.shp;
				edtalamat.Text = data.salamat;
				edtwifi.Text = data.swifi;
				string stemplate = DBMan.getsetting ()[0].stemplate;
				// An unknown or empty template shows the first one.
				spntemplate.SetSelection (Math.Max (0, itemtemplate.FindIndex (pp => pp.EN == stemplate)));
			} catch (Exception) {
			}
			setenabled (false);
			btnproses.Text = "EDIT";
		}

		private void setenabled (bool benabled)
		{
			edtnama.Enabled = benabled;
			edthp.Enabled = benabled;
			edtalamat.Enabled = benabled;
			edtwifi.Enabled = benabled;
			spntemplate.Enabled = benabled;
		}

		private void Btnproses_Click (object sender, EventArgs e)
		{
			if (btnproses.Text == "EDIT") {
				setenabled (true);
				btnproses.Text = "UPDATE";
				return;
			}
			Drawable errorIcon = Resources.GetDrawable (Resource.Drawable.ic_error_red);
			// The home screen sends the user here while phone or wifi name is missing, so every field
			// is required. The first empty one gets focus and the error.
			foreach (EditText edt in new EditText[] { edtnama, edthp, edtalamat, edtwifi }) {
				if (TextUtils.IsEmpty (edt.Text)) {
					edt.RequestFocus ();
					edt.SetError ("Cannot empty", errorIcon);
					return;
				}
			}
			DBMan.updateadmin (new strukadmin (1, edtnama.Text, edthp.Text, edtalamat.Text, edtwifi.Text));
			DBMan.updatetemplate (itemtemplate[spntemplate.SelectedItemPosition].EN);
			Toast.MakeText (Activity, "Success Create and Update", ToastLength.Long).Show ();
			loaddata ();
		}
	}
}
