/*
 * Loads one stored modem into a form by the "id" string extra and saves the form back as an insert
 * or an update. OnCreate reads the extra, builds the brand spinner and then the monitor spinner,
 * and only then starts loading, because the load step selects spinner entries by looking up these
 * lists. Loading shows a progress dialog, fetches the row on a thread-pool task into masterdata,
 * and then copies it into the fields on the UI thread. Saving checks that each visible field is
 * filled, turns the spinner positions into text values, and picks insert or update from the same
 * extra.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;
using tik4net.Objects;
using tik4net.Objects.Tool;
using System.Threading.Tasks;

namespace daltato.com.monitor.modem
{
    /// <summary>
    /// Create/edit screen for one modem; the "id" extra picks the mode: "err" or empty means
    /// create, anything else is a modem id to edit.
    /// </summary>
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_frag_monitor_modem_create : Activity
    {
        protected AdView mAdView;
        public Dialog dialog,dialogiklan,masterdialog;
        private string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        private MKMan microman;
        private EditText edtname, edtip,edtminimum,edtusername,edtpassword,edtport;
        private Spinner spnmerk,spnmonitor;
        private DBHelper DBMan;
        private string itext;
        private strukap masterdata;
        /// <summary>
        /// Positions in these lists match the spinner positions. Btn_Click reads an entry by
        /// SelectedItemPosition and showudialog finds one by text, so the lists and the adapters
        /// must be built from the same data.
        /// </summary>
        List<spinnerdata> itemmerk = new List<spinnerdata>();
        List<spinnerdata> itemmonitor = new List<spinnerdata>();
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppPreferences app = new AppPreferences(this);
            microman = new MKMan();
            DBMan = new DBHelper(this);
            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();
            smikroping = app.getmikrotikping();
            SetContentView(Resource.Layout.frag_monitor_modem_create);
            Button btn = FindViewById<Button>(Resource.Id.btnsave);btn.Click += Btn_Click;
            TextView txtmain = FindViewById<TextView>(Resource.Id.txt_main);
            try
            {
                // GetStringExtra returns null when the extra is absent. A null itext skips
                // loading, and on save IsNullOrEmpty sends it down the insert path.
                itext = Intent.GetStringExtra("id");
            }
            catch (Exception ex) {
                string sex = ex.ToString();
                if (sex != "") { }
            }
            edtname = FindViewById<EditText>(Resource.Id.txt_name);
            edtip = FindViewById<EditText>(Resource.Id.txt_ip);
            edtminimum = FindViewById<EditText>(Resource.Id.txt_minping);
            edtusername = FindViewById<EditText>(Resource.Id.txt_user);
            edtpassword = FindViewById<EditText>(Resource.Id.txt_pass);
            edtport = FindViewById<EditText>(Resource.Id.txt_port);
            spnmerk = FindViewById<Spinner>(Resource.Id.spn_merk);
            spnmonitor = FindViewById<Spinner>(Resource.Id.spn_monitor);
            dialog = new Dialog(this);
            var tx1 = FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.txt_layout_minping);
            // Minimum ping is hidden and not read on save.
            tx1.Visibility = ViewStates.Gone;

            // Title follows the same rule in both languages: "err" or empty means create,
            // otherwise edit.
            if (sbhs == "id")
            {
                if (itext == "err")
                {
                    txtmain.Text = "BUAT DATA MODEM";
                }
                else
                {
                    if (string.IsNullOrEmpty(itext))
                    {
                        txtmain.Text = "BUAT DATA MODEM";
                    }
                    else
                    {
                        txtmain.Text = "EDIT DATA MODEM";
                    }
                }   
            }
            else
            {
                if (itext == "err")
                {
                    txtmain.Text = "CREATE DATA MODEM";
                }
                else
                {
                    if (string.IsNullOrEmpty(itext))
                    {
                        txtmain.Text = "CREATE DATA MODEM";
                    }
                    else
                    {
                        txtmain.Text = "EDIT DATA MODEM";
                    }
                }
            }
            // Brand must be built before monitor because createspinnermerk resets itemmonitor.
            // Both must exist before loading so that FindIndex in showudialog has entries to
            // match.
            createspinnermerk();
            createspinnermonitor();
            loaddatafrommikrotikanddbase();

        }
        private void loaddatafrommikrotikanddbase()
        {
            // A null extra skips loading; "err" still passes and triggers a lookup for id "err".
            if (itext != null)
            {
                // Placeholder so the field assignments after loading have a non-null object if the
                // lookup throws.
                masterdata = new strukap(0, "", "", "", "", "", "","","");
                showudialog();
            }
        }
        /// <summary>
        /// async void, so nothing awaits it and its exceptions stop at the catch below.
        /// dialog.Cancel is the last step in the try, so an exception while filling the fields
        /// leaves the progress dialog on screen.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                // A fresh dialog replaces the one made in OnCreate each time loading starts.
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.progbar);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();

                // This runs after the await on the UI thread, where the view fields may be set. If
                // the lookup threw, masterdata is still the placeholder and every field is set to
                // an empty string.
                edtname.Text = masterdata.snama;
                edtusername.Text = masterdata.suser;
                edtpassword.Text = masterdata.spass;
                edtip.Text = masterdata.sip;
                edtport.Text = masterdata.sport;

                // Selects the spinner entry whose text equals the stored brand; FindIndex gives -1
                // when nothing matches (creating), and the spinner then keeps its first entry.
                int bid = itemmerk.FindIndex(pp => pp.EN == masterdata.smerk);
                if (bid >= 0) spnmerk.SetSelection(bid);

                int bmid = itemmonitor.FindIndex(pp => pp.EN == masterdata.smonitor);
                if (bmid >= 0) spnmonitor.SetSelection(bmid);

                dialog.Cancel();
            }
            catch (Exception ex)
            {
                string sex = ex.ToString();
                if (sex != "") { }
            }
        }

        /// <summary>
        /// The database read runs off the UI thread and reports back only through the masterdata
        /// field. An exception is swallowed, so the placeholder object stays in place.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {
                    masterdata = DBMan.getsinglemodem(itext);
                }
                catch (Exception ex)
                {
                    string sex = ex.ToString();
                    if (sex != "") { }
                }
                return;

            });

        }
        /// <summary>
        /// Validates that every visible field is non-empty in screen order, focusing the first
        /// empty one and stopping there.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            // img is the icon passed with each "Cannot empty" error below.
            Drawable img = this.Resources.GetDrawable(Resource.Drawable.actionfrag);
            Drawable imgico = this.Resources.GetDrawable(Resource.Drawable.infohold);
            if (string.IsNullOrEmpty(edtname.Text))
            {
                // Each check returns right after marking its field, so only the first empty field
                // in screen order gets an error per tap.
                edtname.RequestFocus();edtname.Focusable = true;
                edtname.SetError("Cannot empty", img);
                return;
            }
            if (string.IsNullOrEmpty(edtip.Text))
            {
                edtip.RequestFocus(); edtip.Focusable = true;
                edtip.SetError("Cannot empty", img);
                return;
            }
            if (string.IsNullOrEmpty(edtusername.Text))
            {
                edtusername.RequestFocus(); edtusername.Focusable = true;
                edtusername.SetError("Cannot empty", img);
                return;
            }
            if (string.IsNullOrEmpty(edtpassword.Text))
            {
                edtpassword.RequestFocus(); edtpassword.Focusable = true;
                edtpassword.SetError("Cannot empty", img);
                return;
            }
            if (string.IsNullOrEmpty(edtport.Text))
            {
                edtport.RequestFocus(); edtport.Focusable = true;
                edtport.SetError("Cannot empty", img);
                return;
            }
            // The spinner position indexes the item lists; ID 0 maps to MIKROTIK and YES, any
            // other ID to TPLINK and NO.
            int ipmerk = itemmerk[spnmerk.SelectedItemPosition].ID;
            // Example: with the second brand entry selected, position 1 gives ID 1, so smerk
            // becomes "TPLINK". With the first monitor entry selected, position 0 gives ID 0, so
            // smonitor becomes "YES".
            int ipmonitor = itemmonitor[spnmonitor.SelectedItemPosition].ID;

            string smerk = "", smonitor = "";
            if (ipmerk == 0)
            {
                smerk = "MIKROTIK";
            }
            else
            {
                smerk = "TPLINK";
            }
            if (ipmonitor == 0)
            {
                smonitor = "YES";
            }
            else
            {
                smonitor = "NO";
            }

            // Built with the edited id (0 when creating) and an empty ping value.
            strukap sval = new strukap(int.TryParse(itext, out int eid) ? eid : 0, edtname.Text, smerk, edtip.Text, edtusername.Text, edtpassword.Text, edtport.Text, smonitor, "");
            // Route by the raw extra, not by the parsed id. "err" inserts, and a null or empty
            // extra also inserts. Anything else updates, for example "7" updates the row built
            // above with id 7. An extra that is not a number, such as "abc", would still update,
            // but with id 0.
            if (itext == "err")
            {
                try { DBMan.insertmodem(sval); }
                catch (Exception ex)
                {
                    string sex = ex.ToString();
                    // The toast and return leave every field as typed, so the user can correct the
                    // input and tap save again.
                    Toast.MakeText(Application, "Failed Create and Update", ToastLength.Long).Show();
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(itext))
                {
                    try { DBMan.insertmodem(sval); }
                    catch (Exception ex)
                    {
                        string sex = ex.ToString();
                        Toast.MakeText(Application, "Failed Create and Update", ToastLength.Long).Show();
                        return;
                    }
                }
                else
                {
                    try { DBMan.updatemodem(sval); }
                    catch (Exception ex)
                    {
                        string sex = ex.ToString();
                        Toast.MakeText(Application, "Failed Create and Update", ToastLength.Long).Show();
                        return;
                    }
                }
            }
            // Only name and IP are cleared afterwards, once the database call did not throw.
            edtname.Text = "";
            edtip.Text = "";
            // The activity stays open after a save, so the user can add another modem with the
            // same brand, monitor, user, password and port.
            Toast.MakeText(Application, "Success Create and Update", ToastLength.Long).Show();
        }

        /// <summary>
        /// Fills itemmerk so that each entry's ID equals its position: 0 is "MIKROTIK" and 1 is
        /// "TPLINK". Btn_Click depends on this numbering to map the selection back to a brand
        /// string.
        /// </summary>
        private void createspinnermerk()
        {
            itemmerk = new List<spinnerdata>();
            var mtk_harga = new List<string> { "MIKROTIK", "TPLINK" };

            int mtk = mtk_harga.Count;
            // This resets itemmonitor, so createspinnermonitor must run after this method to
            // refill it.
            itemmonitor = new List<spinnerdata>();
            spinnerdata itms = null;
            for (int i = 0; i < mtk; i++)
            {
                itms = new spinnerdata();
                itms.ID = i;
                itms.EN = mtk_harga[i].ToString();
                // The spinner entries carry the same text in both languages, so the brand names
                // are not translated.
                itms.IND = itms.EN;
                itemmerk.Add(itms);
            }

            // The adapter is created from itemmerk as it stands here. Replacing the list later
            // without setting a new adapter would separate the spinner positions from the list
            // Btn_Click indexes.
            AdapterSpinner a1 = new AdapterSpinner(this, itemmerk);
            spnmerk.Adapter = a1;
        }

        /// <summary>
        /// Entries are position-indexed: ID 0 is "YES", 1 is "NO"; EN and IND carry the same text.
        /// </summary>
        private void createspinnermonitor()
        {
            // The stored smonitor value is matched against these exact strings when loading. A row
            // holding any other text leaves the spinner on its first entry, "YES".
            var mtk_harga = new List<string> { "YES", "NO"};
            int mtk = mtk_harga.Count;
            itemmonitor = new List<spinnerdata>();
            spinnerdata itms = null;
            for (int i = 0; i < mtk; i++)
            {
                itms = new spinnerdata();
                itms.ID = i;
                itms.EN = mtk_harga[i].ToString();
                itms.IND = itms.EN;
                itemmonitor.Add(itms);
            }

            // The adapter is set last, after itemmonitor is complete, so the spinner shows both
            // entries.
            AdapterSpinner a1 = new AdapterSpinner(this, itemmonitor);
            spnmonitor.Adapter = a1;
        }
    }
}
