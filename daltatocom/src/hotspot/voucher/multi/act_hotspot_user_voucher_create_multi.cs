using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using daltato.com.strukture.db;

using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip.Hotspot;

namespace daltato.com.hotspot.voucher.multi
{
    /// <summary>
    /// Creates a batch of vouchers: N router hotspot users with random names and passwords on one
    /// profile, each with a device row that carries the batch key, the price and "voucher" as its
    /// type. The batch list and the print screen find the vouchers by that key.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_user_voucher_create_multi : Activity
    {
        public Dialog dialog;
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;

        Spinner spinprofile;
        EditText edtjumlah, edtharga;

        MKMan microman;
        DBHelper dbman;
        AppPreferences ap;
        List<spinnerdata> itemprofile = new List<spinnerdata>();
        Random random = new Random();

        string sprofile;
        int ijumlah, icreated;
        double ddharga;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ap = new AppPreferences(this);
            dbman = new DBHelper(this);
            microman = new MKMan();
            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();
            dialog = new Dialog(this);

            SetContentView(Resource.Layout.layout_add_user_hotspot_multi);
            spinprofile = FindViewById<Spinner>(Resource.Id.spn_multi_profile);
            edtjumlah = FindViewById<EditText>(Resource.Id.edt_multi_jumlah);
            edtharga = FindViewById<EditText>(Resource.Id.edt_multi_harga);
            Button btnproses = FindViewById<Button>(Resource.Id.btn_multi_proses);
            btnproses.Click += Btnproses_Click;
            if (sbhs == "id")
            {
                edtjumlah.Hint = "JUMLAH VOUCHER";
                edtharga.Hint = "HARGA";
                btnproses.Text = "BUAT VOUCHER";
            }
            else
            {
                edtjumlah.Hint = "NUMBER OF VOUCHERS";
                edtharga.Hint = "PRICE";
                btnproses.Text = "CREATE VOUCHER";
            }

            createspinnerprofile();
        }

        ITikConnection openconnection()
        {
            ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api);
            // Only the exact value "lokal" selects the local address; a failed open is tried once
            // more.
            string shost = smikroping == "lokal" ? smikrolocal : smikropublic;
            connection.Open(shost, smikrouname, smikropass);
            if (!connection.IsOpened)
            {
                connection.Open(shost, smikrouname, smikropass);
            }
            return connection;
        }

        /// <summary>
        /// Loads the profile names from the router, as the single-voucher form does. A failed
        /// connection leaves the spinner empty, and then no batch can be made.
        /// </summary>
        private void createspinnerprofile()
        {
            itemprofile = new List<spinnerdata>();
            try
            {
                using (ITikConnection connection = openconnection())
                {
                    if (connection.IsOpened)
                    {
                        foreach (var mx in microman.loadIPHotspotUsersProfiles(connection))
                        {
                            itemprofile.Add(new spinnerdata { ID = itemprofile.Count, EN = mx.Name, IND = mx.Name });
                        }
                    }
                }
            }
            catch (Exception) { }
            spinprofile.Adapter = new AdapterSpinner(this, itemprofile);
        }

        private void Btnproses_Click(object sender, EventArgs e)
        {
            Android.Graphics.Drawables.Drawable warning = Resources.GetDrawable(Resource.Drawable.warning_sign);
            if (itemprofile.Count == 0)
            {
                Toast.MakeText(this, "No profile, check the router connection / Tidak ada profile", ToastLength.Long).Show();
            }
            else if (!int.TryParse(edtjumlah.Text, out ijumlah) || ijumlah < 1)
            {
                edtjumlah.RequestFocus();
                edtjumlah.SetError("1, 2, 3 ...", warning);
            }
            else if (!double.TryParse(edtharga.Text, out ddharga))
            {
                edtharga.RequestFocus();
                edtharga.SetError("Cannot empty", warning);
            }
            else
            {
                sprofile = itemprofile[spinprofile.SelectedItemPosition].EN;
                showudialog();
            }
        }

        async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.dialog_check_voucher);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                dialog.Cancel();
                if (icreated > 0)
                {
                    // The batch time feeds the one-hour gate of the batch list (same format it
                    // writes and parses).
                    ap.saveDynamicKey("multi", DateTime.Now.ToString());
                    Toast.MakeText(this, "Success Create " + icreated + " Voucher", ToastLength.Long).Show();
                    Finish();
                }
                else
                {
                    Toast.MakeText(this, "Failed, check the router connection / Gagal, periksa koneksi router", ToastLength.Long).Show();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes each voucher to the router and then to the device database, off the UI thread.
        /// The batch key is DBHelper's next "iVouc-YYYY-MM-DD-NNNNNN" number; without one nothing
        /// is made, since an empty key would mark the rows as fixed users.
        /// </summary>
        Task myMethod1()
        {
            return Task.Run(() =>
            {
                icreated = 0;
                try
                {
                    using (ITikConnection connection = openconnection())
                    {
                        string skey = dbman.AmbilFaktur();
                        if (connection.IsOpened && skey != "")
                        {
                            string stanggal = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                            // Router user names must be unique.
                            HashSet<string> names = new HashSet<string>(microman.loadIPHotspotUsers(connection).Select(k => k.Name));
                            for (int i = 1; i <= ijumlah; i++)
                            {
                                HotspotUser InsData = new HotspotUser();
                                do { InsData.Name = RandomString(6); } while (!names.Add(InsData.Name));
                                InsData.Password = RandomString(6);
                                InsData.Profile = sprofile;
                                // The print screen shows the number after "voucher".
                                InsData.Comment = "voucher" + i;
                                // Save fills in the new router Id.
                                connection.Save(InsData);
                                dbman.insertuser(new strukusermanager(0, InsData.Id, skey, "voucher", "", "1", "0", "USER", InsData.Comment, stanggal, "", ddharga));
                                icreated++;
                            }
                        }
                    }
                }
                catch (Exception) { }
            });
        }

        string RandomString(int size)
        {
            const string chars = "abcdefghijkmnpqrstuvwxyz23456789";
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < size; i++)
            {
                builder.Append(chars[random.Next(chars.Length)]);
            }
            return builder.ToString();
        }
    }
}
