/*
 * Lists the router's active PPP sessions on the home tab. OnCreateView reads the settings, finds
 * the list and starts showudialog. showudialog shows a loading dialog that cannot be cancelled,
 * awaits myMethod1, then attaches the adapter it built and closes the dialog. myMethod1 fills the
 * rows on a pool thread through withrouter, and each session becomes one report row whose message
 * is four lines of text.
 */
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
    public class act_frag_ppp_home : act_frag_router_home
    {
        private ListView Listview;

        /// <summary>
        /// myMethod1 assigns this before showudialog reads it after the await.
        /// </summary>
        private Adapterreport listvadapter;

        public Android.App.Dialog dialog;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_ppp_home, container, false);
            dialog = new Android.App.Dialog(view.Context);
            readsetting();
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
        private async Task myMethod1()
        {
            List<struc_log> LFix = new List<struc_log>();
            await withrouter(connection =>
            {
                foreach (PppActive a in connection.LoadList<PppActive>())
                {
                    // For example "user1 (pppoe)", followed by CALLER ID, ADDRESS and UPTIME
                    // lines, each separated by Environment.NewLine.
                    string smessage = a.Name + " (" + a.Service + ")" + Environment.NewLine
                        + "CALLER ID : " + a.CallerId + Environment.NewLine
                        + "ADDRESS : " + a.Address + Environment.NewLine
                        + "UPTIME : " + a.Uptime;
                    // Only the message is filled in; the row's other two text fields are left
                    // empty.
                    LFix.Add(new struc_log(a.Id, smessage, "", ""));
                }
            });
            listvadapter = new Adapterreport(Activity, LFix);
        }
    }
}
