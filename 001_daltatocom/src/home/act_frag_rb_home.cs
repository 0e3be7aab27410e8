using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.mod;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.System;

namespace daltato.com.home
{
    /// <summary>
    /// Home tab "NAME & TYPE": the router's identity and its board.
    /// </summary>
    public class act_frag_rb_home : Android.Support.V4.App.Fragment
    {
        private string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        private string smikroping;

        private MKMan microman;

        private TextView txtname;
        private TextView txtboard;
        private string sname;
        private string sboard;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_rb_home, container, false);
            AppPreferences appsp = new AppPreferences(Activity);
            microman = new MKMan();
            sbhs = appsp.getbahasa();
            smikrouname = appsp.getmikrotikusername();
            smikropass = appsp.getmikrotikpassword();
            smikrolocal = appsp.getmikrotikiplokal();
            smikropublic = appsp.getmikrotikippublic();
            smikroping = appsp.getmikrotikping();
            txtname = view.FindViewById<TextView>(Resource.Id.txt_rb_name);
            txtboard = view.FindViewById<TextView>(Resource.Id.txt_rb_board);
            loaddata();
            return view;
        }

        public async void loaddata()
        {
            try
            {
                await myMethod1();
                if (sbhs == "id")
                {
                    txtname.Text = "NAMA : " + sname;
                    txtboard.Text = "TIPE : " + sboard;
                }
                else
                {
                    txtname.Text = "NAME : " + sname;
                    txtboard.Text = "TYPE : " + sboard;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A failed connection leaves both values empty.
        /// </summary>
        private Task myMethod1()
        {
            return Task.Run(() =>
            {
                sname = "";
                sboard = "";
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // Only the exact value "lokal" selects the local address; a failed open is
                        // tried once more.
                        string shost = smikroping == "lokal" ? smikrolocal : smikropublic;
                        connection.Open(shost, smikrouname, smikropass);
                        if (!connection.IsOpened)
                        {
                            connection.Open(shost, smikrouname, smikropass);
                        }
                        if (connection.IsOpened)
                        {
                            sname = connection.LoadList<SystemIdentity>().Single().Name;
                            sboard = microman.loadSystemResources(connection).BoardName;
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
