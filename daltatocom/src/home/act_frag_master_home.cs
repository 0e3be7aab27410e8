/*
 * Shows two hotspot counts on the home tab. OnCreateView reads the saved router settings, finds
 * the two text views and starts loaddata. loaddata awaits myMethod1 on a pool thread and then
 * writes the counts into the views. The counts pass between the two methods through the suser and
 * sactive fields.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.mod;
using tik4net;

namespace daltato.com.home
{
    /// <summary>
    /// Home tab "HOTSPOT": how many hotspot users the router has and how many sessions are active.
    /// </summary>
    public class act_frag_master_home : act_frag_router_home
    {

        private TextView txtuser;
        private TextView txtactive;
        private string suser;
        private string sactive;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_master_home, container, false);
            readsetting();
            txtuser = view.FindViewById<TextView>(Resource.Id.txt_hs_user);
            txtactive = view.FindViewById<TextView>(Resource.Id.txt_hs_active);
            loaddata();
            return view;
        }

        public async void loaddata()
        {
            try
            {
                await myMethod1();
                // This runs after the await, back on the UI thread, so the views can be set here.
                txtuser.Text = "TOTAL USER : " + suser;
                txtactive.Text = "ONLINE : " + sactive;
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
            suser = "";
            sactive = "";
            return withrouter(connection =>
            {
                // A count is the length of its list, so 12 users gives "12". If the second call
                // throws, suser keeps its count and sactive stays empty.
                suser = microman.loadIPHotspotUsers(connection).Count.ToString();
                sactive = microman.loadIPHotspotActive(connection).Count.ToString();
            });
        }
    }
}
