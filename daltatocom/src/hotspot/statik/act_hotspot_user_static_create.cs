/*
 * Activity form that creates or edits a static hotspot IP binding on a router, along with a
 * matching row in the local database. When opened with an "id" extra it is in edit mode: it loads
 * that binding from the router and the local row on a worker thread, then fills the form. Without
 * the extra the form starts blank and a submit creates a new binding. On submit the fields are
 * checked and the spinner choices mapped to text. The binding is then saved over the tik4net API,
 * and the local row is inserted or updated. The fields sidmikro, masteruser and masterdata link
 * the load step to the save step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Interface;
using tik4net.Objects.Ip.hotspot;

namespace daltato.com.hotspot.statik
{
    /// <summary>
    /// Locked to portrait. The layout is not rebuilt on rotation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_user_static_create : Activity
    {
        protected Android.Gms.Ads.AdView mAdView;
        /// <summary>
        /// The wait dialog that blocks input while the edit-mode load runs.
        /// </summary>
        public Dialog dialog;
        public Dialog dialogiklan;
        public Dialog masterdialog;

        private string sbhs;

        /// <summary>
        /// Router ID of the binding being edited. OnCreate overwrites the initial value with the
        /// intent extra. A null value selects the create branch on submit.
        /// </summary>
        private string sidmikro = "";

        /// <summary>
        /// Router credentials and addresses, read once from preferences in OnCreate. Changes made
        /// elsewhere while this screen is open are not picked up.
        /// </summary>
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        /// <summary>
        /// When this equals "lokal" the local address is used. Any other value, including null,
        /// makes each connection use the public address.
        /// </summary>
        private string smikroping;
        private Spinner spinmati;
        private Spinner spinadmin;
        private EditText edtcomment;
        private EditText edtnohp;
        private EditText edtmacaddress;
        private EditText edtipaddress;
        private EditText edtharga;
        private MKMan microman;
        private DBHelper dbman;

        /// <summary>
        /// Local database row for the edited binding. myMethod1 sets it and the edit branch of the
        /// submit handler reads and changes it.
        /// </summary>
        private strukusermanager masterdata;

        /// <summary>
        /// Router binding loaded by myMethod1 for editing. It stays null in create mode or when the
        /// load finds nothing.
        /// </summary>
        private HotspotIPBinding masteruser;

        /// <summary>
        /// Backing lists for the two spinners. A spinner position indexes these lists directly, so
        /// the lists and the adapters must stay in the same order.
        /// </summary>
        private List<spinnerdata> itemadmin = new List<spinnerdata>();
        private List<spinnerdata> itemnotif = new List<spinnerdata>();

        /// <summary>
        /// Preferences and the intent extra are read before the layout is set. Both spinners are
        /// built before the edit-mode load so that its lookups have entries to match.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            AppPreferences appp = new AppPreferences(this);
            microman = new MKMan();
            dbman = new DBHelper(this);
            sbhs = appp.getbahasa();
            try
            {
                // Intent.GetStringExtra returns null when the "id" extra is absent, which leaves
                // the screen in create mode.
                sidmikro = Intent.GetStringExtra("id");
            }
            catch (Exception em)
            {
                string stremm = em.ToString();
                if (stremm != "")
                {

                }
            }
            smikrouname = appp.getmikrotikusername();
            smikropass = appp.getmikrotikpassword();
            smikrolocal = appp.getmikrotikiplokal();
            smikropublic = appp.getmikrotikippublic();
            smikroping = appp.getmikrotikping();

            SetContentView(Resource.Layout.act_hotspot_user_static_create);
            spinmati = FindViewById<Spinner>(Resource.Id.spinmatailamikrotik);
            spinadmin = FindViewById<Spinner>(Resource.Id.spinstatusadmin);
            edtcomment = FindViewById<EditText>(Resource.Id.edtcommentmikrotik);
            edtnohp = FindViewById<EditText>(Resource.Id.edtnohpmikrotik);
            edtmacaddress = FindViewById<EditText>(Resource.Id.edtmacstaticmikrotik);
            edtipaddress = FindViewById<EditText>(Resource.Id.edtipaddressmikrotik);
            edtharga = FindViewById<EditText>(Resource.Id.edtharga);
            Button btnproses = FindViewById<Button>(Resource.Id.btnproses_mikrotik);

            // The handler connects to the router on a worker thread, so the screen stays responsive
            // while the save runs.
            btnproses.Click += Btnproses_Click; ;

            // Both spinner lists must exist before loaddatafrommikrotikanddbase. After its load,
            // showudialog searches itemadmin and itemnotif to select the stored values.
            createspinnernotif();
            createspinneradmin();
            loaddatafrommikrotikanddbase();
        }



        /// <summary>
        /// Starts the load only in edit mode. In create mode the form keeps its empty fields and
        /// the spinners stay at their first entries.
        /// </summary>
        private void loaddatafrommikrotikanddbase()
        {


            if (sidmikro != null)
            {
                showudialog();
            }



        }

        /// <summary>
        /// Shows a non-cancelable wait dialog, awaits the worker-thread load, then fills the form
        /// on the UI thread. The router fields and the local fields are filled in separate try
        /// blocks. A missing binding therefore does not stop the local values from being shown, and
        /// the reverse also holds.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.dialog_wait);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                try
                {


                    // Null when the router has no binding with this ID or the connection failed.
                    // In that case the MAC and IP fields stay empty.
                    if (masteruser != null)
                    {
                        edtmacaddress.Text = masteruser.Macaddress;
                        edtipaddress.Text = masteruser.Toaddress;
                    }
                }
                catch (Exception eem)
                {
                    string stremm = eem.ToString();
                    if (stremm != "")
                    {

                    }
                }

                // When no local row was found, masterdata is null and the first access throws. The
                // catch leaves the comment, phone, price and spinners at their defaults.
                try { 
                edtcomment.Text = masterdata.scomment;
                edtnohp.Text = masterdata.shp;
                edtharga.Text = masterdata.dharga.ToString();

                // Single requires exactly one match. Admin IDs equal their positions, so ID is
                // passed straight to SetSelection. Notif IDs start at 1, so the position comes
                // from IndexOf: a stored "5" matches the item with ID 5, which sits at position 4.
                spinnerdata resultadmin = itemadmin.Where(pp => pp.IND == masterdata.sadmin).Single();
                spinnerdata resultnotif = itemnotif.Where(pp => pp.IND == masterdata.stanggalmati).Single();
                spinadmin.SetSelection(resultadmin.ID);
                spinmati.SetSelection(itemnotif.IndexOf(resultnotif));
                }
                catch (Exception eem)
                {
                    string stremm = eem.ToString();
                    if (stremm != "")
                    {

                    }
                }

                // Reached only if the inner blocks did not rethrow. The dialog closes after the
                // fields are filled.
                dialog.Cancel();
            }
            catch (Exception eh)
            {
                string streh = eh.ToString();
                if (streh != "")
                {

                }
            }
        }

        /// <summary>
        /// Runs the router and database reads on a thread-pool thread. All hotspot IP bindings are
        /// loaded and filtered by sidmikro. The local user list is filtered by the same ID.
        /// SingleOrDefault gives null when there is no match and throws on duplicates, which lands
        /// in the catch and shows the failure toast.
        /// </summary>
        private async Task myMethod1()
        {
            await Task.Run(() =>
            {
                try
                {
                    using (ITikConnection con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // Tries the chosen address a second time when the first Open returns
                        // without an open connection.
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }

                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }


                        // Both loads run only on an open connection. Otherwise masteruser and
                        // masterdata keep their previous values, which are null on a fresh screen.
                        if (con.IsOpened)
                        {

                            masteruser = con.LoadList<HotspotIPBinding>().Where(k => k.ID == sidmikro).SingleOrDefault();

                            masterdata = dbman.getlistuser().Where(pp => pp.sidmikro == sidmikro).SingleOrDefault();
                        }



                    }
                }
                catch (Exception em)
                {
                    string stremm = em.ToString();
                    if (stremm != "")
                    {

                    }
                    // The toast is posted to the UI thread because this code runs inside Task.Run.
                    RunOnUiThread(() => Toast.MakeText(this, "Failed, check the router connection / Gagal, periksa koneksi router", ToastLength.Long).Show());
                }



            });
        }


        /// <summary>
        /// Checks the fields in form order. The first empty one gets focus and an error icon, and
        /// the handler stops there. After that it maps the spinners to text and saves on a worker
        /// thread. The success flag decides which toast is shown and whether the form is cleared.
        /// </summary>
        private async void Btnproses_Click(object sender, EventArgs e)
        {
            Drawable errorIcon = this.Resources.GetDrawable(Resource.Drawable.ic_dialog_alert);
            Drawable entry = this.Resources.GetDrawable(Resource.Drawable.add);

            if (TextUtils.IsEmpty(edtcomment.Text))
            {
                edtcomment.RequestFocus();
                edtcomment.Focusable = true;
                edtcomment.SetError("Cannot empty", errorIcon);
                return;
            }
            else if (TextUtils.IsEmpty(edtnohp.Text))
            {
                edtnohp.RequestFocus();
                edtnohp.Focusable = true;
                edtnohp.SetError("Cannot empty", errorIcon);
                return;
            }
            else if (TextUtils.IsEmpty(edtmacaddress.Text))
            {
                edtmacaddress.RequestFocus();
                edtmacaddress.Focusable = true;
                edtmacaddress.SetError("Cannot empty", errorIcon);
                return;
            }
            else if (TextUtils.IsEmpty(edtipaddress.Text))
            {
                edtipaddress.RequestFocus();
                edtipaddress.Focusable = true;
                edtipaddress.SetError("Cannot empty", errorIcon);
                return;
            }
            else if (TextUtils.IsEmpty(edtharga.Text))
            {
                edtharga.RequestFocus();
                edtharga.Focusable = true;
                edtharga.SetError("Cannot empty", errorIcon);
                return;
            }

            string sstatusadmin = "";
            string snotif = "";
            // Position 0 of itemadmin has ID 0, which maps to "ADMIN". Any other ID maps to
            // "USER".
            int indexstatusadmin = itemadmin[spinadmin.SelectedItemPosition].ID;

            if (indexstatusadmin == 0) { sstatusadmin = "ADMIN"; } else { sstatusadmin = "USER"; }

            // The day is stored as text. For example, position 4 has ID 5, which gives "5".
            int indextanggalmati = itemnotif[spinmati.SelectedItemPosition].ID;
            snotif = indextanggalmati.ToString();
            // Parsed with the current culture before the worker starts. For example, "15000" gives
            // 15000.
            Double ddharga = Double.Parse(edtharga.Text);
            // Set to true only after the router save and the local database write both finish. It
            // is read back on the UI thread after the await.
            bool sukses = false;

            await Task.Run(() =>
            {
            // Create when no router ID is held, edit otherwise.
            if (sidmikro == null)
            {
                try
                {
                    using (ITikConnection con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }

                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }


                        if (con.IsOpened)
                        {
                            // The new binding bypasses the hotspot on every server. Both its
                            // address and to-address come from the same IP field.
                            HotspotIPBinding newbinding = new HotspotIPBinding();
                            newbinding.Comment = edtcomment.Text;
                            newbinding.address = edtipaddress.Text;
                            newbinding.Toaddress = edtipaddress.Text;
                            newbinding.Macaddress = edtmacaddress.Text;
                            newbinding.Server = "all";
                            newbinding.Type = "bypassed";

                            con.Save(newbinding);

                            // The new binding is found again by its comment text so the
                            // router-assigned ID can be stored locally. If two bindings share this
                            // comment, the last one listed, the newest, is taken.
                            HotspotIPBinding master = con.LoadList<HotspotIPBinding>().Where(k => k.Comment == edtcomment.Text).LastOrDefault();
                            if (master != null)
                            {
                                try
                                {
                                    // This local variable shadows the masterdata field, so the
                                    // field stays unchanged after a create. The row stores the
                                    // router-assigned ID, which lets a later edit find it.
                                    strukusermanager masterdata = new strukusermanager(0, master.ID, "", "static", edtnohp.Text, "1", "1", sstatusadmin, edtcomment.Text, "", snotif, ddharga);
                                    dbman.insertuser(masterdata);
                                    sukses = true;

                                }
                                catch (Exception em)
                                {
                                    string stremm = em.ToString();
                                    if (stremm != "")
                                    {

                                    }
                                }

                            }

                        }



                    }
                }
                catch (Exception eb)
                {
                    string streb = eb.ToString();
                    if (streb != "")
                    {

                    }
                }



            }
            else
            {
                try
                {
                    using (ITikConnection con = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            con.Open(smikrolocal, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikrolocal, smikrouname, smikropass);
                            }

                        }
                        else
                        {
                            con.Open(smikropublic, smikrouname, smikropass);
                            if (!con.IsOpened)
                            {
                                con.Open(smikropublic, smikrouname, smikropass);
                            }
                        }


                        if (con.IsOpened)
                        {
                            // When the edit load failed, masteruser is null and nothing is saved,
                            // and the form reports the failure.
                            if (masteruser != null)
                            {
                                // The loaded binding keeps its router ID. Save therefore targets
                                // that existing entry with the same field values the create branch
                                // sets.
                                masteruser.Comment = edtcomment.Text;
                                masteruser.address = edtipaddress.Text;
                                masteruser.Toaddress = edtipaddress.Text;
                                masteruser.Macaddress = edtmacaddress.Text;
                                masteruser.Server = "all";
                                masteruser.Type = "bypassed";

                                con.Save(masteruser);

                                try
                                {


                                    // masterdata comes from the load in myMethod1. When no local
                                    // row exists, a new one is inserted with the entered values.
                                    if (masterdata == null)
                                    {
                                        masterdata = new strukusermanager(0, masteruser.ID, "", "static", edtnohp.Text, "1", "1", sstatusadmin, edtcomment.Text, "", snotif, ddharga);
                                        dbman.insertuser(masterdata);
                                    }
                                    else
                                    {
                                    // Changes the loaded row in place and writes it back with
                                    // updateuser. Fields not assigned here keep their stored
                                    // values.
                                    masterdata.stipe = "static";
                                    masterdata.sadmin = sstatusadmin;
                                    masterdata.sidmikro = masteruser.ID;
                                    masterdata.shp = edtnohp.Text;
                                    masterdata.stanggalmati = snotif;
                                    masterdata.scomment = edtcomment.Text;
                                    masterdata.dharga = ddharga;
                                    dbman.updateuser(masterdata);
                                    }
                                    sukses = true;
                                }
                                catch (Exception ep)
                                {
                                    string strep = ep.ToString();
                                    if (strep != "")
                                    {

                                    }
                                }
                            }

                        }



                    }
                }
                catch (Exception ep)
                {
                    string strep = ep.ToString();
                    if (strep != "")
                    {

                    }
                }

            }
            });

            // The code after the await runs on the UI thread, so the toasts and field changes are
            // made there directly.
            if (!sukses)
            {
                Toast.MakeText(Application, "Failed Create and Update", ToastLength.Long).Show();
                return;
            }

            // The form is cleared and sidmikro reset after a successful save, so the next submit
            // creates a new entry instead of editing this one.
            sidmikro = null;
            edtcomment.Text = "";
            edtharga.Text = "";
            edtipaddress.Text = "";
            edtmacaddress.Text = "";
            edtnohp.Text = "";
            Toast.MakeText(Application, "Success Create and Update", ToastLength.Long).Show();
        }


        /// <summary>
        /// Builds day options 1 through 29; the loop stops before 30. Each item's ID is the day
        /// number, and both text fields hold that number as a string.
        /// </summary>
        private void createspinnernotif()
        {
            itemnotif = new List<spinnerdata>();
            spinnerdata spin = null;
            for (int j = 1; j < 30; j++)
            {
                spin = new spinnerdata();
                spin.ID = j;
                spin.EN = j.ToString();
                spin.IND = spin.EN;

                itemnotif.Add(spin);
            }
            AdapterSpinner adape = new AdapterSpinner(this, itemnotif);
            spinmati.Adapter = adape;
        }
        /// <summary>
        /// Builds two entries: ID 0 for "ADMIN" and ID 1 for "USER". Each ID equals its position,
        /// which the submit handler and showudialog both depend on.
        /// </summary>
        private void createspinneradmin()
        {
            itemadmin = new List<spinnerdata>();
            spinnerdata spin = null;
            for (int j = 0; j < 2; j++)
            {
                spin = new spinnerdata();
                spin.ID = j;
                if (j == 0)
                {
                    spin.EN = "ADMIN";
                    spin.IND = "ADMIN";
                }
                else if (j == 1)
                {
                    spin.EN = "USER";
                    spin.IND = "USER";
                }

                itemadmin.Add(spin);
            }
            AdapterSpinner adape = new AdapterSpinner(this, itemadmin);
            spinadmin.Adapter = adape;
        }

    }
}
