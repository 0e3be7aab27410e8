/*
 * Gathers the messages from the CUSTOM tab's views and the phone numbers from the device database,
 * shows the chosen message as a preview, and sends it on request. OnResume refills both lists each
 * time the tab shows, and the send handler uses whatever it last gathered. A spinner position
 * always indexes lmessage, because the spinner list and lmessage grow in the same step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;

namespace daltato.com.report
{
	/// <summary>
	/// SMS tab "SEND": texts one of the CUSTOM tab's messages to every customer listed on the
	/// OVERALL tab, once per phone number.
	/// </summary>
	public class act_sms_create : Android.Support.V4.App.Fragment
	{
		private Spinner spnmessage;
		private TextView txtto;
		private TextView txtpreview;
		private string sbhs;
		private DBHelper dbman;
		private List<spinnerdata> itemmessage = new List<spinnerdata> ();
		private List<string> lmessage = new List<string> ();
		/// <summary>
		/// Distinct, non-empty phone numbers of the device's users, set in OnResume.
		/// </summary>
		private List<string> lhp = new List<string> ();

		// The CUSTOM tab shows each message as a title line followed by its text.
		private static readonly int[] messageviews = {
			Resource.Id.txtlistitem1, Resource.Id.txtlistitem2, Resource.Id.txtlistitem3, Resource.Id.txtlistitem4,
			Resource.Id.txtlistitem5, Resource.Id.txtlistitem6, Resource.Id.txtlistitem7, Resource.Id.txtlistitem8
		};

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.frag_sms_create, container, false);
			dbman = new DBHelper (Activity);
			sbhs = new AppPreferences (Activity).getbahasa ();
			spnmessage = view.FindViewById<Spinner> (Resource.Id.spn_sms_message);
			txtto = view.FindViewById<TextView> (Resource.Id.txt_sms_to);
			txtpreview = view.FindViewById<TextView> (Resource.Id.txt_sms_preview);
			Button btnsend = view.FindViewById<Button> (Resource.Id.btn_sms_send);
			btnsend.Text = sbhs == "id" ? "KIRIM SMS" : "SEND SMS";
			btnsend.Click += Btnsend_Click;
			// The selected position maps straight into lmessage, which has as many entries as the
			// spinner list.
			spnmessage.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) => {
				txtpreview.Text = lmessage[e.Position];
			};
			return view;
		}

		/// <summary>
		/// Reads the messages from the CUSTOM tab's views each time, since they follow the admin's
		/// wifi name and the language, and the recipients from the device database.
		/// </summary>
		public override void OnResume ()
		{
			base.OnResume ();
			itemmessage = new List<spinnerdata> ();
			lmessage = new List<string> ();
			// Ids are read in pairs (title, text): eight ids give i = 0, 2, 4, 6, so four
			// messages. A pair whose view is not found in the activity is skipped, which leaves
			// fewer entries.
			for (int i = 0; i < messageviews.Length; i += 2) {
				TextView title = Activity.FindViewById<TextView> (messageviews[i]);
				TextView text = Activity.FindViewById<TextView> (messageviews[i + 1]);
				if (title != null && text != null) {
					itemmessage.Add (new spinnerdata { ID = itemmessage.Count, EN = title.Text, IND = title.Text });
					lmessage.Add (text.Text);
				}
			}
			spnmessage.Adapter = new AdapterSpinner (Activity, itemmessage);
			txtpreview.Text = lmessage.Count > 0 ? lmessage[0] : "";
			// Distinct means a number shared by several users is texted once. For example, three
			// users with two numbers give a count of 2.
			lhp = dbman.getlistuser ().Where (pp => !string.IsNullOrEmpty (pp.shp)).Select (pp => pp.shp).Distinct ().ToList ();
			txtto.Text = (sbhs == "id" ? "KEPADA : " : "TO : ") + lhp.Count + (sbhs == "id" ? " PELANGGAN" : " CUSTOMERS");
		}

		private void Btnsend_Click (object sender, EventArgs e)
		{
			// With no messages the spinner has no valid selection, so nothing is sent.
			if (lmessage.Count == 0 || lhp.Count == 0) {
				Toast.MakeText (Activity, sbhs == "id" ? "Tidak ada pesan atau pelanggan" : "No message or customer", ToastLength.Long).Show ();
				return;
			}
			string smessage = lmessage[spnmessage.SelectedItemPosition];
			int isent = 0;
			// Each number's failure is caught on its own so the rest still go out. isent counts
			// only the calls that returned without an exception, shown as, for example, "3/5".
			foreach (string shp in lhp) {
				try {
					SmsManager.Default.SendTextMessage (shp, null, smessage, null, null);
					isent++;
				} catch (Exception) {
				}
			}
			Toast.MakeText (Activity, (sbhs == "id" ? "SMS terkirim ke " : "SMS sent to ") + isent + "/" + lhp.Count, ToastLength.Long).Show ();
		}
	}
}
