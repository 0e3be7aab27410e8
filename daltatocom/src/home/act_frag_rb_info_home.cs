/*
 * Shows the router's free and total RAM and disk on the home tab. OnCreateView reads the settings
 * and starts loaddata, which awaits myMethod1 and then writes the sram and shdd strings into the
 * two text views. myMethod1 reads the system resource once on a pool thread through withrouter and
 * formats both pairs with FormatBytes.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.mod;
using tik4net;
using tik4net.Objects.System;

namespace daltato.com.home
{
    /// <summary>
    /// Home tab "RAM & HDD": free and total memory and disk of the router (/system/resource).
    /// </summary>
    public class act_frag_rb_info_home : act_frag_router_home
    {

        private TextView txtram;
        private TextView txthdd;
        private string sram;
        private string shdd;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_rb_info_home, container, false);
            readsetting();
            txtram = view.FindViewById<TextView>(Resource.Id.txt_rb_ram);
            txthdd = view.FindViewById<TextView>(Resource.Id.txt_rb_hdd);
            loaddata();
            return view;
        }

        public async void loaddata()
        {
            try
            {
                await myMethod1();
                txtram.Text = "RAM : " + sram;
                txthdd.Text = "HDD : " + shdd;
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
            // With a failed connection, the tab then reads just "RAM : " and "HDD : ".
            sram = "";
            shdd = "";
            return withrouter(connection =>
            {
                // One read serves both lines, so the RAM and disk figures come from the same
                // response.
                SystemResource res = microman.loadSystemResources(connection);
                // For example "12.5 MB free of 64 MB" ("tersisa dari" in Indonesian).
                string sof = sbhs == "id" ? " tersisa dari " : " free of ";
                sram = microman.FormatBytes(res.FreeMemory) + sof + microman.FormatBytes(res.TotalMemory);
                shdd = microman.FormatBytes(res.FreeHddSpace) + sof + microman.FormatBytes(res.TotalHddSpace);
            });
        }
    }
}
