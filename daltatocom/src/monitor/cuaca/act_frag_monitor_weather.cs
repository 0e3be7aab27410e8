/*
 * Fragment shown as the WEATHER page of the monitor pager. Each time its view is created, it
 * inflates the layout and copies the language and the router login, address and ping settings from
 * AppPreferences into fields.
 */
using Android.OS;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Widget;
using Android.Text;
using Android.Support.V4.App;
using daltato.com.mod;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Interface;
using Android.Gms.Ads;
using Android.Views;
using Android.Provider;
using daltato.com.main;
using daltato.com.adaptor;
using Android.Support.Percent;
using Android.Support.Design.Widget;
using Android.Content.PM;

namespace daltato.com.monitor.cuaca
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_frag_monitor_weather : Android.Support.V4.App.Fragment
    {
         
        //global language
        string sbhs;
         
        string smikrouname, smikropass, smikrolocal,smikropublic, smikroping;
        MKMan microman;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself.
            View rootView = inflater.Inflate(Resource.Layout.act_frag_monitor_weather, container, false);
             

            //share settings
            mod.AppPreferences bs = new mod.AppPreferences(rootView.Context);
            // A new MKMan is created on each view creation, replacing any earlier one.
            microman = new MKMan();

            sbhs = bs.getbahasa();

            smikrouname = bs.getmikrotikusername();
            smikropass = bs.getmikrotikpassword();
            smikrolocal = bs.getmikrotikiplokal();
            smikropublic = bs.getmikrotikippublic();
            smikroping = bs.getmikrotikping();


            return rootView;
        }
    }

}
