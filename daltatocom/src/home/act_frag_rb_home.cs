/*
 * Shows the router's identity name and board name on the home tab, labelled in Indonesian when the
 * saved language is "id" and in English otherwise. OnCreateView reads the settings and starts
 * loaddata. loaddata awaits myMethod1 on a pool thread and then sets both text views from the
 * sname and sboard fields.
 */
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
    public class act_frag_rb_home : act_frag_router_home
    {

        private TextView txtname;
        private TextView txtboard;
        private string sname;
        private string sboard;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.frag_rb_home, container, false);
            readsetting();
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
                // readsetting set sbhs in OnCreateView before loaddata started.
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
            sname = "";
            sboard = "";
            return withrouter(connection =>
            {
                // Single throws unless exactly one identity comes back. withrouter then drops the
                // exception, so sname stays empty and sboard is never read.
                sname = connection.LoadList<SystemIdentity>().Single().Name;
                sboard = microman.loadSystemResources(connection).BoardName;
            });
        }
    }
}
