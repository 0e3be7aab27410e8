using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;

namespace daltato.com.report
{
	/// <summary>
	/// SMS tab "OVERALL": the customers the SEND tab texts, that is the device's hotspot users that
	/// have a phone number, with their comment and type.
	/// </summary>
	public class act_sms_overall : Android.Support.V4.App.Fragment
	{
		private ListView Listview;
		private TextView txttotal;
		private string sbhs;
		private DBHelper dbman;

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.frag_sms_overall, container, false);
			dbman = new DBHelper (Activity);
			sbhs = new AppPreferences (Activity).getbahasa ();
			Listview = view.FindViewById<ListView> (Resource.Id.list_sms_overall);
			txttotal = view.FindViewById<TextView> (Resource.Id.txt_sms_total);
			loaddata ();
			return view;
		}

		public void loaddata ()
		{
			List<struksms> lsms = dbman.getlistuser ().Where (pp => !string.IsNullOrEmpty (pp.shp))
				.Select (pp => new struksms (pp.sid, pp.shp, pp.stanggal, pp.scomment + " (" + pp.stipe + ")")).ToList ();
			if (sbhs == "id") {
				txttotal.Text = "PELANGGAN DENGAN NO HP : " + lsms.Count;
			} else {
				txttotal.Text = "CUSTOMERS WITH A PHONE NUMBER : " + lsms.Count;
			}
			// A log row shows date, topic and message: here the date, the phone number and the detail.
			Listview.Adapter = new Adapterlog (Activity, lsms.Select (pp => new struc_log (pp.sid.ToString (), pp.sdetail, pp.shp, pp.stanggal)).ToList ());
		}
	}
}
