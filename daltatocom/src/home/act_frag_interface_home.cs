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

namespace daltato.com.home
{
    /// <summary>
    /// Home tab "INTERFACE": the router's interfaces with their total traffic, as on the Interface
    /// screen.
    /// </summary>
    public class act_frag_interface_home : act_frag_router_home
    {
        private ListView Listview;

        private AdapterInterface listvadapter;

        public Android.App.Dialog dialog;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_interface_home, container, false);
            dialog = new Android.App.Dialog(view.Context);
            readsetting();
            Listview = view.FindViewById<ListView>(Resource.Id.list_interface_home);
            createinfoadapter();
            return view;
        }

        public void createinfoadapter()
        {
            showudialog();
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
            List<struc_interface> LFix = new List<struc_interface>();
            await withrouter(connection =>
            {
                // The rates are not read, so they are "0" as on the Interface screen.
                foreach (var a in microman.loadinterfaceInterface(connection))
                {
                    LFix.Add(new struc_interface(a.Id, a.Name, a.Type, "0", "0", microman.FormatBytes(a.TxByte), microman.FormatBytes(a.RxByte)));
                }
            });
            listvadapter = new AdapterInterface(Activity, LFix);
        }
    }
}
