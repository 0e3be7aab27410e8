using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ppp;

namespace daltato.com.home
{
    /// <summary>
    /// Home tab "PPP": the router's active PPP connections, one row each with its name, service,
    /// caller, address and uptime.
    /// </summary>
    public class act_frag_ppp_home : Android.Support.V4.App.Fragment
    {
        private ListView Listview;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        private string smikroping;

        private Adapterreport listvadapter;

        public Android.App.Dialog dialog;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_ppp_home, container, false);
            AppPreferences appsp = new AppPreferences(Activity);
            dialog = new Android.App.Dialog(view.Context);
            smikrouname = appsp.getmikrotikusername();
            smikropass = appsp.getmikrotikpassword();
            smikrolocal = appsp.getmikrotikiplokal();
            smikropublic = appsp.getmikrotikippublic();
            smikroping = appsp.getmikrotikping();
            Listview = view.FindViewById<ListView>(Resource.Id.list_ppp_home);
            showudialog();
            return view;
        }

        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.bottomloading);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod1();
                Listview.Adapter = listvadapter;
                dialog.Cancel();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The adapter is built even when the connection fails, with no rows then.
        /// </summary>
        private Task myMethod1()
        {
            return Task.Run(() =>
            {
                List<struc_log> LFix = new List<struc_log>();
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
                            foreach (PppActive a in connection.LoadList<PppActive>())
                            {
                                string smessage = a.Name + " (" + a.Service + ")" + Environment.NewLine
                                    + "CALLER ID : " + a.CallerId + Environment.NewLine
                                    + "ADDRESS : " + a.Address + Environment.NewLine
                                    + "UPTIME : " + a.Uptime;
                                LFix.Add(new struc_log(a.Id, smessage, "", ""));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                listvadapter = new Adapterreport(Activity, LFix);
            });
        }
    }
}
