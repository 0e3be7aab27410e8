/*
 * Creates or edits one hotspot user on a MikroTik router through the tik4net API. It also keeps a
 * matching local database record that holds price, phone, role and due day. Router credentials,
 * and the choice between the local and the public address, come from the app preferences. Each
 * router call opens its own connection on a background task. When the intent carries an id, the
 * form is first filled from the router user with that id and from its local record, once the
 * profile list has loaded. The process button validates the form and copies its values into
 * fields, which the background save then reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Webkit;
using Android.Widget;

using daltato.com.strukture;
using daltato.com.strukture.db;
using daltato.com.mod;

using tik4net;
using tik4net.Objects;
using tik4net.Objects.Interface;
using tik4net.Objects.Ip.Hotspot;
using tik4net.Objects.Ip.Firewall;
using tik4net.Objects.Tool;

using daltato.com.adaptor;
using tik4net.Objects.System;

namespace daltato.com.hotspot.voucher.single
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_user_voucher_create_single : Activity
    {
        protected Android.Gms.Ads.AdView mAdView;
        public Dialog dialog, dialogiklan, masterdialog, dialogedit;
        /// <summary>
        /// Form values copied on the UI thread by Btnproses_Click. myMethod1 reads them later on a
        /// background thread, so they always hold the values from the last click that passed
        /// validation.
        /// </summary>
        string sadmin = "", snotif = "", stipe = "", sprofile = "";
        string suser = "", spass = "", shp = "", scomment = "";

        Spinner spinadmin;
        Spinner spinprofile;
        Spinner spinmati;
        Spinner spntipeuser;
        EditText edtusername;
        EditText edtpassword;
        EditText edtnohp;
        EditText edtharga;
        EditText edtcomment;
        Button btnproses;

        string sbhs = "";
        string smikrouname = "";
        string smikropass = "";
        string smikrolocal = "";
        string smikropublic = "";
        /// <summary>
        /// Selects the router address: the value "lokal" uses smikrolocal, and any other value uses
        /// smikropublic.
        /// </summary>
        string smikroping = "";

        /// <summary>
        /// Router id of the user being edited. Null means create mode.
        /// </summary>
        string sidmikro = null;
        MKMan microman;
        DBHelper dbman;
        List<spinnerdata> itemtipe = new List<spinnerdata>();
        List<spinnerdata> itemadmin = new List<spinnerdata>();
        List<spinnerdata> itemnotif = new List<spinnerdata>();
        List<spinnerdata> itemprofile = new List<spinnerdata>();

        /// <summary>
        /// Router copy of the edited user, written on background threads by myMethod2 or myMethod1.
        /// </summary>
        HotspotUser masterdata = null;
        /// <summary>
        /// Completes when createspinnerprofile has set the profile adapter. showudialog2 awaits it
        /// before selecting a profile.
        /// </summary>
        Task profileload;
        /// <summary>
        /// Local record whose sidmikro equals the edited id, or null when there is none. It decides
        /// between insert and update in myMethod1.
        /// </summary>
        strukusermanager masteruser = null;

        string itprofile;
        int itnotif, ittipe, itadmin;
        /// <summary>
        /// Price parsed in Btnproses_Click and stored as dharga in the local record.
        /// </summary>
        double ddharga;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            AppPreferences ap = new AppPreferences(this);
            dbman = new DBHelper(this);
            microman = new MKMan();

            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

            masterdialog = new Dialog(this);
            dialogedit = new Dialog(this);
            dialog = new Dialog(this);

            SetContentView(Resource.Layout.layout_add_user_hotspot_single);

            spinadmin = (Spinner)FindViewById(Resource.Id.txtadmin);
            spinprofile = (Spinner)FindViewById(Resource.Id.txtprofile);
            spinmati = (Spinner)FindViewById(Resource.Id.txtmati);
            spntipeuser = (Spinner)FindViewById(Resource.Id.txttipelogin);

            btnproses = (Button)FindViewById(Resource.Id.btn_update_vsused);
            btnproses.Click += Btnproses_Click;

            edtusername = (EditText)FindViewById(Resource.Id.username);
            edtusername.TextChanged += Edtusername_TextChanged;

            edtpassword = (EditText)FindViewById(Resource.Id.txtpassword);
            edtnohp = (EditText)FindViewById(Resource.Id.txtnohp);
            edtharga = (EditText)FindViewById(Resource.Id.txtharga);
            edtcomment = (EditText)FindViewById(Resource.Id.txtcomment);

            // The spinners are built before the id extra is read and before any router data loads.
            // The profile spinner opens its own router connection at this point, off the UI thread.
            createspinneradmin();
            createspinnernotif();
            profileload = createspinnerprofile();
            createspinnertipeuser();

            // GetStringExtra yields null when the extra is absent, which leaves the activity in
            // create mode.
            try { sidmikro = Intent.GetStringExtra("id"); } catch (Exception ex) { string a = ex.ToString(); if (a != "") { } }

            loaddatafrommikrotikanddbase();
        }

        void loaddatafrommikrotikanddbase()
        {
            if (sidmikro != null)
            {
                // SingleOrDefault expects at most one local record per router id. With none,
                // masteruser stays null and a later save inserts one.
                this.masteruser = dbman.getlistuser().Where(pp => pp.sidmikro == this.sidmikro).SingleOrDefault();

                // Not awaited. The method returns at its first await, so OnCreate finishes while
                // the router load runs.
                showudialog2();
            }
        }

        async void showudialog2()
        {
            try
            {
                // A non-cancelable dialog blocks the form while both the user load and the profile
                // load run.
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.dialog_check_voucher);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();

                await myMethod2();
                // The edit form picks its profile from the loaded list.
                await profileload;

                if (masterdata != null)
                {
                    edtusername.Text = masterdata.Name;
                    if (masterdata.Name == masterdata.Password) { edtpassword.Text = edtusername.Text; }
                    else { edtpassword.Text = masterdata.Password; }
                    edtcomment.Text = masterdata.Comment;
                    // FindIndex gives -1 when the router profile is not in the list, for example
                    // after a failed profile load. Math.Max turns that into position 0, the first
                    // profile.
                    spinprofile.SetSelection(Math.Max(0, itemprofile.FindIndex(k => k.EN == masterdata.Profile)));
                    // Price, phone, role and due day exist only in the local database. They are
                    // filled only when a local record for this router id was found.
                    if (this.masteruser != null)
                    {
                        edtharga.Text = this.masteruser.dharga.ToString();
                        edtnohp.Text = this.masteruser.shp;
                        spinadmin.SetSelection(Math.Max(0, itemadmin.FindIndex(k => k.EN == this.masteruser.sadmin)));
                        // snotif saves the day ID as text, and each day item's EN label is that
                        // same number. A stored "5" is therefore found at position 4.
                        spinmati.SetSelection(Math.Max(0, itemnotif.FindIndex(k => k.EN == this.masteruser.stanggalmati)));
                    }
                }
                else { edtcomment.Text = ""; edtharga.Text = ""; edtnohp.Text = ""; }

                dialog.Cancel();
            }
            catch (Exception ex) { string a = ex.ToString(); if (a != "") { } }
        }


        /// <summary>
        /// Loads the router user whose Id equals sidmikro into masterdata. On a failed connection,
        /// no match or any exception, the error is swallowed and masterdata keeps its previous
        /// value, which is null on the first load.
        /// </summary>
        Task myMethod2()
        {
            return Task.Run(() =>
            {
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // An Open that leaves IsOpened false is tried once more on the same
                        // address. There is no fallback to the other address.
                        if (smikroping == "lokal")
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikropublic, smikrouname, smikropass);
                            }
                        }
                        if (connection.IsOpened)
                        {
                            // Loads every hotspot user and filters by Id on the client side.
                            var hotspotuser_old = connection.LoadList<HotspotUser>()
                                .Where(k => k.Id == this.sidmikro).SingleOrDefault();
                            this.masterdata = hotspotuser_old;
                        }
                    }
                }
                catch (Exception ex) { string a = ex.ToString(); if (a != "") { } }
            });
        }

        /// <summary>
        /// In USERNAME=PASSWORD mode (type ID 0), each username edit is mirrored into the password
        /// field, which is disabled in that mode.
        /// </summary>
        void Edtusername_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            int tipe = itemtipe[spntipeuser.SelectedItemPosition].ID;
            if (tipe == 0)
            {
                edtpassword.Text = edtusername.Text;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order: comment, price, phone, password, username. Only the
        /// first empty one gets focus and an error, so one error shows per click. Values are copied
        /// into fields and the save is started only when all of them are filled.
        /// </summary>
        private void Btnproses_Click(object sender, EventArgs e)
        {
            Android.Content.Res.Resources res = this.Resources;
            Android.Graphics.Drawables.Drawable warning = res.GetDrawable(Resource.Drawable.warning_sign);
            Android.Graphics.Drawables.Drawable check = res.GetDrawable(Resource.Drawable.check);

            if (TextUtils.IsEmpty(edtcomment.Text))
            {
                edtcomment.RequestFocus();
                edtcomment.Focusable = true;
                edtcomment.SetError("Cannot empty", warning);
            }
            else if (TextUtils.IsEmpty(edtharga.Text))
            {
                edtharga.RequestFocus();
                edtharga.Focusable = true;
                edtharga.SetError("Cannot empty", warning);
            }

            else if (TextUtils.IsEmpty(edtnohp.Text))
            {
                edtnohp.RequestFocus();
                edtnohp.Focusable = true;
                edtnohp.SetError("Cannot empty", warning);
            }

            else if (TextUtils.IsEmpty(edtpassword.Text))
            {
                edtpassword.RequestFocus();
                edtpassword.Focusable = true;
                edtpassword.SetError("Cannot empty", warning);
            }
            else if (TextUtils.IsEmpty(edtusername.Text))
            {
                edtusername.RequestFocus();
                edtusername.Focusable = true;
                edtusername.SetError("Cannot empty", warning);
            }
            else
            {

                suser = edtusername.Text;
                spass = edtpassword.Text;
                shp = edtnohp.Text;
                scomment = edtcomment.Text;

                itadmin = itemadmin[spinadmin.SelectedItemPosition].ID;
                // Admin ID 0 is stored as "ADMIN" and any other ID as "USER". showudialog2 matches
                // these strings against the EN labels.
                if (itadmin == 0) { sadmin = "ADMIN"; }
                else { sadmin = "USER"; }

                itnotif = itemnotif[spinmati.SelectedItemPosition].ID;
                // The due day is stored as its ID in text form, 1 to 29.
                snotif = itnotif.ToString();

                ittipe = itemtipe[spntipeuser.SelectedItemPosition].ID;
                // For type 1, stipe keeps whatever value it had before.
                if (ittipe == 0) { stipe = "USERNAME=PASSWORD"; }

                // The profile list is empty when the router could not be reached.
                if (spinprofile.SelectedItemPosition < 0)
                {
                    // The position is also -1 while the profile load is still running, because no
                    // adapter is set until it ends.
                    Toast.MakeText(this, "No profile available", ToastLength.Long).Show();
                    return;
                }

                // The router receives the profile name (EN), not its ID.
                itprofile = itemprofile[spinprofile.SelectedItemPosition].EN;
                sprofile = itprofile;

                // Double.TryParse uses the current culture. Non-numeric text is flagged on the
                // price field.
                if (!Double.TryParse(edtharga.Text, out ddharga))
                {
                    edtharga.RequestFocus();
                    edtharga.SetError("Invalid number", warning);
                    return;
                }

                // Reached only when every check passed. By now ddharga holds the parsed price.
                showudialog();
            }
        }

        /// <summary>
        /// Shows a blocking dialog, awaits the save and reports the result by toast. Exceptions
        /// rethrown by myMethod1 land in the catch here. Local database failures are swallowed
        /// inside myMethod1, so they still end with the success toast.
        /// </summary>
        async void showudialog()
        {
            try
            {
                dialog = new Dialog(this);
                dialog.SetContentView(Resource.Layout.dialog_check_voucher);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();

                await myMethod1();

                // Create mode clears the form for the next user. Edit mode keeps the saved values
                // on screen.
                if (sidmikro == null)
                {
                    edtharga.Text = ""; edtusername.Text = ""; edtpassword.Text = ""; edtnohp.Text = ""; edtcomment.Text = ""; spinprofile.SetSelection(0);
                }

                dialog.Cancel();
                Toast.MakeText(this, "Success Create and Update User", ToastLength.Long).Show();
            }
            catch (Exception ex)
            {
                string a = ex.ToString(); if (a != "") { }
                dialog.Cancel();
                Toast.MakeText(this, "Failed Create and Update User", ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Saves the form to the router and then to the local database, on a background thread.
        /// Router errors, including the explicit connection failure, are rethrown so that
        /// showudialog sees them.
        /// </summary>
        Task myMethod1()
        {
            return Task.Run(() =>
            {
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        if (smikroping == "lokal")
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikropublic, smikrouname, smikropass);
                            }
                        }
                        if (!connection.IsOpened)
                        {
                            // Turns a failed open into an exception, so showudialog shows the
                            // failure toast instead of success.
                            throw new Exception("Connection failed");
                        }
                        if (connection.IsOpened)
                        {

                            // Edit mode reuses masterdata as loaded by myMethod2, or loads it here
                            // when that did not succeed, and overwrites name, password, profile
                            // and comment before saving it back.
                            if (this.sidmikro != null)
                            {
                                // Null here when myMethod2 found no match or could not connect.
                                // The user is then loaded again over this connection.
                                if (this.masterdata == null)
                                {
                                    this.masterdata = connection.LoadList<HotspotUser>()
                                        .Where(k => k.Id == this.sidmikro).SingleOrDefault();
                                }
                                this.masterdata.Name = this.suser;
                                this.masterdata.Name = this.suser;
                                this.masterdata.Password = this.spass;
                                this.masterdata.Profile = this.sprofile;
                                this.masterdata.Comment = this.scomment;
                                connection.Save(this.masterdata);

                                //sql lite                             

                                try
                                {
                                    // With no local record yet, one is inserted under the router
                                    // Id, carrying the form's phone, role, comment, due day and
                                    // price.
                                    if (this.masteruser == null)
                                    {
                                        strukusermanager insertdata = new strukusermanager(0,
                                        masterdata.Id,
                                        "",
                                        "single",
                                        shp,
                                        "1",
                                        "1",
                                        sadmin,
                                        scomment,
                                        "",
                                        snotif,
                                        ddharga
                                        );

                                        dbman.insertuser(insertdata);
                                    }
                                    else
                                    {
                                        masteruser.dharga = ddharga;
                                        masteruser.sadmin = sadmin;
                                        masteruser.shp = shp;
                                        // saktif follows the router's Disabled flag as loaded,
                                        // because the save above does not change that flag.
                                        if (!masterdata.Disabled) { masteruser.saktif = "1"; } else { masteruser.saktif = "0"; }
                                        masteruser.scomment = scomment;
                                        masteruser.sidmikro = masterdata.Id;
                                        masteruser.stanggalmati = snotif;

                                        dbman.updateuser(masteruser);
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A local write failure is swallowed, so the router change
                                    // still counts as a success.
                                    string anu = ex.ToString();
                                    if (anu != "") { }
                                }
                            }

                            else
                            {
                                //createmikrotik

                                HotspotUser InsData = new HotspotUser();
                                // A new HotspotUser object with no Id, filled only with name,
                                // password, profile and comment from the form.
                                InsData.Name = this.suser;
                                InsData.Password = this.spass;
                                InsData.Profile = this.sprofile;
                                InsData.Comment = this.scomment;

                                // After the save, the router Id is found by reloading all users
                                // and matching name and password. With no match, no local record
                                // is written. With more than one match, SingleOrDefault throws,
                                // and showudialog reports failure even though the router user was
                                // created.
                                connection.Save(InsData);

                                //Get data back
                                var insertHotspotuser = connection.LoadList<HotspotUser>()
                                    .Where(k => k.Name == InsData.Name && k.Password == InsData.Password)
                                    .SingleOrDefault();
                                if (insertHotspotuser != null)
                                {
                                    try
                                    {
                                        strukusermanager insertdata = new strukusermanager(0,
                                       insertHotspotuser.Id,
                                        "",
                                        "single",
                                        shp,
                                        "1",
                                        "1",
                                        sadmin,
                                        scomment,
                                        "",
                                        snotif,
                                        ddharga
                                        );

                                        dbman.insertuser(insertdata);
                                    }
                                    catch (Exception ex)
                                    {
                                        string anu = ex.ToString();
                                        if (anu != "") { }
                                    }
                                }
                            }
                        }
                    }              
                }
                catch (Exception ex) { string a = ex.ToString(); if (a != "") { } throw; }
            });
        }


        /// <summary>
        /// Maps an option index to a duration string. 0 gives an empty string, and 1 to 6 give 30
        /// minutes and then 1 to 5 hours. 7 to 10 give 1, 3, 7 and 30 days in "Nd hh:mm:ss" form;
        /// for example, 8 returns "3d 00:00:00". Any other value also returns the empty string.
        /// </summary>
        string getuptime(int ioption)
        {
            string suptime = "";
            if (ioption == 0)
            {
                suptime = "";
            }
            else if (ioption == 1)
            {
                suptime = "00:30:00";
            }
            else if (ioption == 2)
            {
                suptime = "01:00:00";
            }
            else if (ioption == 3)
            {
                suptime = "02:00:00";
            }
            else if (ioption == 4)
            {
                suptime = "03:00:00";
            }
            else if (ioption == 5)
            {
                suptime = "04:00:00";
            }
            else if (ioption == 6)
            {
                suptime = "05:00:00";
            }
            else if (ioption == 7)
            {
                suptime = "1d 00:00:00";
            }
            else if (ioption == 8)
            {
                suptime = "3d 00:00:00";
            }
            else if (ioption == 9)
            {
                suptime = "7d 00:00:00";
            }
            else if (ioption == 10)
            {
                suptime = "30d 00:00:00";
            }

            return suptime;
        }

        /// <summary>
        /// Builds the two login types. ID 0 makes the password equal to the username, and ID 1
        /// takes them separately. The EN and IND labels differ only for ID 1.
        /// </summary>
        private void createspinnertipeuser()
        {
            itemtipe = new List<spinnerdata>();
            spinnerdata item = null;
            for (int i = 0; i < 2; i++)
            {
                item = new spinnerdata();
                item.ID = i;

                if (i == 0)
                {
                    item.EN = "USERNAME=PASSWORD";
                    item.IND = "USERNAME=PASSWORD";
                }

                if (i == 1)
                {
                    item.EN = "USERNAME AND PASSWORD";
                    item.IND = "USERNAME DAN PASSWORD";
                }

                itemtipe.Add(item);
            }

            AdapterSpinner adapterspin = new AdapterSpinner(this, itemtipe);
            spntipeuser.Adapter = adapterspin;


            // Registered after the adapter is set. The handler enables or disables the password
            // field according to the chosen type.
            spntipeuser.ItemSelected += Spntipeuser_ItemSelected;

        }

        /// <summary>
        /// Type 0 disables the password field because Edtusername_TextChanged fills it. Type 1
        /// enables it for separate entry.
        /// </summary>
        void Spntipeuser_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var posisi = itemtipe[e.Position].ID;

            if (posisi == 0)
            {
                edtpassword.Enabled = false;
            }
            else if (posisi == 1)
            {
                edtpassword.Enabled = true;
            }

        }

        /// <summary>
        /// Position 0 is ADMIN and position 1 is USER, and the IDs equal the positions.
        /// </summary>
        private void createspinneradmin()
        {
            itemadmin = new List<spinnerdata>();
            spinnerdata item = null;
            for (int i = 0; i < 2; i++)
            {
                item = new spinnerdata();
                item.ID = i;

                if (i == 0)
                {
                    item.EN = "ADMIN";
                    item.IND = "ADMIN";
                }

                if (i == 1)
                {
                    item.EN = "USER";
                    item.IND = "USER";
                }

                itemadmin.Add(item);
            }

            AdapterSpinner adapterspin = new AdapterSpinner(this, itemadmin);
            spinadmin.Adapter = adapterspin;
        }

        /// <summary>
        /// Days 1 to 29. Position p has ID p + 1, and its label is that same ID.
        /// </summary>
        private void createspinnernotif()
        {
            itemnotif = new List<spinnerdata>();
            spinnerdata item = null;
            for (int i = 1; i < 30; i++)
            {
                item = new spinnerdata();
                item.ID = i;
                item.EN = i.ToString();
                item.IND = item.EN;

                itemnotif.Add(item);
            }

            AdapterSpinner adapterspin = new AdapterSpinner(this, itemnotif);
            spinmati.Adapter = adapterspin;
        }

        /// <summary>
        /// Loads profile names from the router on a background thread. The IDs are 0-based
        /// positions in load order. When the connection fails or throws, the adapter is still set,
        /// with an empty list.
        /// </summary>
        private async Task createspinnerprofile()
        {
            // Cleared at once, so lookups made before the load ends see an empty list and not an
            // older one.
            itemprofile = new List<spinnerdata>();
            // Filled on the background thread and published to itemprofile only after the await,
            // so the UI thread never reads a list while it is being built.
            List<spinnerdata> loaded = new List<spinnerdata>();
            await Task.Run(() =>
            {
            spinnerdata item = null;
            try
            {
                int idp = 0;
                using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                {
                    if (smikroping == "lokal")
                    {
                        connection.Open(smikrolocal, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                        }
                    }
                    else
                    {
                        connection.Open(smikropublic, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                        }
                    }
                    if (connection.IsOpened)
                    {
                        var listprofile = microman.loadIPHotspotUsersProfiles(connection);
                        foreach (var mx in listprofile)
                        {
                            item = new spinnerdata();
                            // IDs count up from 0 in load order, so each ID equals its spinner
                            // position.
                            item.ID = idp;
                            item.EN = mx.Name;
                            item.IND = item.EN;

                            loaded.Add(item);
                            idp = idp + 1;
                        }
                    }
                }
            }
            catch (Exception ex) { string a = ex.ToString(); if (a != "") { } }
            });
            // Called from OnCreate, so this resumes on the UI thread after the await, where the
            // spinner adapter may be set.
            itemprofile = loaded;
            AdapterSpinner adapterspin = new AdapterSpinner(this, itemprofile);
            spinprofile.Adapter = adapterspin;
        }


    }
}
