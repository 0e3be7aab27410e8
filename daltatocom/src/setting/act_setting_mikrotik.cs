/*
 * Shows the router connection settings (local IP, public IP, username and password) in a fragment,
 * loading them from the database into read-only fields and letting the user edit and save them.
 * One button drives both steps, and its current text decides whether a click unlocks the fields or
 * validates and saves them. A save writes the database first and the preferences second. It then
 * restarts the settings tab activity in a fresh task, so the screen is rebuilt from the stored
 * values.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using daltato.com.mod;
using daltato.com.strukture.db;

namespace daltato.com.setting
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class act_setting_mikrotik : Android.Support.V4.App.Fragment
	{
		protected AdView mAdView;
		private string sbhs;
		private string smikrouname;
		private string smikropass;
		private string smikrolocal;
		private string smikropublic;
		private string smikroping;
		private MKMan microman;
		private TextView txtippublic;
		private TextView txtiplocal;
		private TextView txtusername;
		private TextView txtpassword;
		private EditText edtippublic;
		private EditText edtiplocal;
		private EditText edtusername;
		private EditText edtpassword;
		private Button btnproses;
		private DBHelper DBMan;
		private AppPreferences app;

		public act_setting_mikrotik ()
		{
		}

		/// <summary>
		/// Reads the language and the stored router values from preferences and wires up the views.
		/// It hides the username and password inputs until editing starts, then fills the fields
		/// through loaddata before returning the inflated view.
		/// </summary>
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.frag_setting_mikrotik, container, false);
			app = new AppPreferences (Activity);
			DBMan = new DBHelper (Activity);
			microman = new MKMan ();
			sbhs = app.getbahasa ();
			smikrouname = app.getmikrotikusername ();
			smikropass = app.getmikrotikpassword ();
			smikrolocal = app.getmikrotikiplokal ();
			smikropublic = app.getmikrotikippublic ();
			smikroping = app.getmikrotikping ();
			txtippublic = view.FindViewById<TextView> (Resource.Id.txtippublic);
			txtiplocal = view.FindViewById<TextView> (Resource.Id.txtiplocal);
			txtusername = view.FindViewById<TextView> (Resource.Id.txtusername);
			txtpassword = view.FindViewById<TextView> (Resource.Id.txtpassword);
			edtippublic = view.FindViewById<EditText> (Resource.Id.edtippublic);
			edtiplocal = view.FindViewById<EditText> (Resource.Id.edtiplocal);
			edtusername = view.FindViewById<EditText> (Resource.Id.edtusername);
			edtpassword = view.FindViewById<EditText> (Resource.Id.edtpassword);
			edtusername.Visibility = ViewStates.Gone;
			edtpassword.Visibility = ViewStates.Gone;
			btnproses = view.FindViewById<Button> (Resource.Id.btnproses);
			btnproses.Click += Btnproses_Click;
			if (sbhs == "id") {
				txtippublic.Text = "IP PUBLIC";
				txtiplocal.Text = "IP LOKAL";
				txtusername.Text = "USERNAME";
				txtpassword.Text = "PASSWORD";
			} else {
				txtippublic.Text = "IP PUBLIC";
				txtiplocal.Text = "IP LOKAL";
				txtusername.Text = "USERNAME";
				txtpassword.Text = "PASSWORD";
			}
			loaddata ();
			return view;
		}

		/// <summary>
		/// Each field is cleared before the read, so if the database read throws, the fields stay
		/// empty instead of keeping old text. The fields are then disabled whatever the outcome,
		/// leaving them read-only until EDIT is clicked.
		/// </summary>
		public void loaddata ()
		{
			edtiplocal.Text = "";
			edtippublic.Text = "";
			edtusername.Text = "";
			edtpassword.Text = "";
			try {
				strukmikrotik data = DBMan.getmikrotik ();
				edtiplocal.Text = data.siplokal;
				edtippublic.Text = data.sippublik;
				edtusername.Text = data.susername;
				edtpassword.Text = data.spassword;
			} catch (Exception) {
			}
			edtiplocal.Enabled = false;
			edtippublic.Enabled = false;
			edtusername.Enabled = false;
			edtpassword.Enabled = false;
		}

		/// <summary>
		/// Branches on the button text. "EDIT" enables and reveals all four inputs, renames the
		/// button to "UPDATE" and shows a hint in the chosen language. Any other text runs the save
		/// path below.
		/// </summary>
		private void Btnproses_Click (object sender, EventArgs e)
		{
			if (btnproses.Text == "EDIT") {
				edtiplocal.Enabled = true;
				edtippublic.Enabled = true;
				edtusername.Enabled = true;
				edtpassword.Enabled = true;
				edtpassword.Visibility = ViewStates.Visible;
				edtusername.Visibility = ViewStates.Visible;
				btnproses.Text = "UPDATE";
				if (sbhs == "id") {
					Toast.MakeText (Activity, "Silahkan klik tombol update apabila sudah merubah data", ToastLength.Long).Show ();
					return;
				}
				Toast.MakeText (Activity, "Please click button update after change the data", ToastLength.Long).Show ();
				return;
			}
			// Fields are checked in the order local IP, public IP, username, password. Only the
			// first empty one gets focus and the error icon, and the click ends there, so an empty
			// local IP hides any empty fields after it.
			Drawable errorIcon = Resources.GetDrawable (Resource.Drawable.ic_error_red);
			if (TextUtils.IsEmpty (edtiplocal.Text)) {
				edtiplocal.RequestFocus ();
				edtiplocal.Focusable = true;
				edtiplocal.SetError ("Cannot empty", errorIcon);
				return;
			}
			if (TextUtils.IsEmpty (edtippublic.Text)) {
				edtippublic.RequestFocus ();
				edtippublic.Focusable = true;
				edtippublic.SetError ("Cannot empty", errorIcon);
				return;
			}
			if (TextUtils.IsEmpty (edtusername.Text)) {
				edtusername.RequestFocus ();
				edtusername.Focusable = true;
				edtusername.SetError ("Cannot empty", errorIcon);
				return;
			}
			if (TextUtils.IsEmpty (edtpassword.Text)) {
				edtpassword.RequestFocus ();
				edtpassword.Focusable = true;
				edtpassword.SetError ("Cannot empty", errorIcon);
				return;
			}
			// The record takes 0 first, then username, password, local IP and public IP, which is
			// not the order the fields appear on screen.
			strukmikrotik data = new strukmikrotik (0, edtusername.Text, edtpassword.Text, edtiplocal.Text, edtippublic.Text);
			Intent intent;
			try {
				// The database and the preferences are written separately. A database failure
				// stops the save with an error toast; a preferences failure is swallowed.
				DBMan.updatemikrotik (data);
			} catch (Exception) {
				Toast.MakeText (Activity, "Failed Create and Update", ToastLength.Long).Show ();
				return;
			}
			try {
				// The ping mode is reset to "lokal" on every successful save, whatever value it
				// held before.
				app.savemikrotikiplokal (edtiplocal.Text);
				app.savemikrotikippublic (edtippublic.Text);
				app.savemikrotikusername (edtusername.Text);
				app.savemikrotikpassword (edtpassword.Text);
				app.savemikrotikping ("lokal");
			} catch (Exception) {
			}
			Toast.MakeText (Activity, "Success Create and Update", ToastLength.Long).Show ();
			// NewTask with ClearTask removes the current task's activities, so the settings tab
			// starts as the only screen and back does not return to the edit state.
			intent = new Intent (Activity, typeof (daltato.com.hotspot.act_setting_tab));
			intent.SetFlags (ActivityFlags.NewTask | ActivityFlags.ClearTask);
			StartActivity (intent);
		}
	}
}
