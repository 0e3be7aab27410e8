using System;
using System.Threading.Tasks;
using daltato.com.mod;
using tik4net;

namespace daltato.com.home
{
    /// <summary>
    /// What the home tabs that read the router share: the saved router from the preferences, and a
    /// connection opened as the other router screens open it.
    /// </summary>
    public abstract class act_frag_router_home : Android.Support.V4.App.Fragment
    {
        protected string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        private string smikroping;

        protected MKMan microman = new MKMan();

        protected void readsetting()
        {
            AppPreferences appsp = new AppPreferences(Activity);
            sbhs = appsp.getbahasa();
            smikrouname = appsp.getmikrotikusername();
            smikropass = appsp.getmikrotikpassword();
            smikrolocal = appsp.getmikrotikiplokal();
            smikropublic = appsp.getmikrotikippublic();
            smikroping = appsp.getmikrotikping();
        }

        /// <summary>
        /// Runs load on a pool thread with the router's connection open; a failed connection runs
        /// nothing.
        /// </summary>
        protected Task withrouter(Action<ITikConnection> load)
        {
            return Task.Run(() =>
            {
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
                            load(connection);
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
