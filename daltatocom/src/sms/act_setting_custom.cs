/*
 * Fills a settings screen with four SMS templates (internet normal, internet down, account unpaid,
 * maintenance), each with a heading above it, in Indonesian when the language setting is "id" and
 * in English otherwise. The heading texts are fixed, and each message is a format string filled
 * with the swifi value of the first admin row read from the database. All the work happens once,
 * synchronously, inside OnCreateView, and the finished view is returned with every text already
 * set.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android;
using Android.Support.V4;
using Android.Support.V4.App;
using Android.Graphics;
using daltato.com.mod;
using System;
using Widget = Android.Widget;
using System.Collections.Generic;
using tik4net;
using Android.Preferences;
using Android.Content.PM;
using Android.Net;
using Android.Text;
using tik4net.Objects;
using tik4net.Objects.Ip;
using tik4net.Objects.Ip.Hotspot;

using tik4net.Objects.Interface;

using Android.Runtime;


namespace daltato.com.sms
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
  

    public class act_setting_custom : Android.Support.V4.App.Fragment

    {
        protected AdView mAdView;
        String sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;
        DBHelper DBMan;
        AppPreferences app;
        /// <summary>
        /// The eight views work in pairs: oto1, oto3, oto5 and oto7 hold headings, and oto2, oto4,
        /// oto6 and oto8 hold the filled message shown under each heading.
        /// </summary>
        TextView oto1, oto2, oto3, oto4, oto5, oto6, oto7, oto8;

        /// <summary>
        /// Texts are set only here, so a changed swifi value shows up only when the view is built
        /// again.
        /// </summary>
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.frag_setting_custom, container, false);

            


            // The hosting Activity is used as the context for preferences and the database helper,
            // so the fragment must be attached when this runs.
            app = new daltato.com.mod.AppPreferences(Activity);
            DBMan = new DBHelper(Activity);
            microman = new MKMan();

            // Only the exact value "id" selects Indonesian below; any other value, null included,
            // gives the English texts.
            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();
            smikroping = app.getmikrotikping();

            // This repeats the preference reads and object creation above; the result is the same.
            app = new daltato.com.mod.AppPreferences(Activity);

            microman = new MKMan();

            sbhs = app.getbahasa();
            smikrouname = app.getmikrotikusername();
            smikropass = app.getmikrotikpassword();
            smikrolocal = app.getmikrotikiplokal();
            smikropublic = app.getmikrotikippublic();
            smikroping = app.getmikrotikping();

            // Each of these ids must exist in frag_setting_custom; a missing one makes
            // FindViewById return null, and setting its Text below would throw.
            oto1 = view.FindViewById<TextView>(Resource.Id.txtlistitem1);
            oto2 = view.FindViewById<TextView>(Resource.Id.txtlistitem2);
            oto3 = view.FindViewById<TextView>(Resource.Id.txtlistitem3);
            oto4 = view.FindViewById<TextView>(Resource.Id.txtlistitem4);
            oto5 = view.FindViewById<TextView>(Resource.Id.txtlistitem5);
            oto6 = view.FindViewById<TextView>(Resource.Id.txtlistitem6);
            oto7 = view.FindViewById<TextView>(Resource.Id.txtlistitem7);
            oto8 = view.FindViewById<TextView>(Resource.Id.txtlistitem8);
            // Every message below reads dataadmin[0], so at least one admin row must exist or the
            // view cannot be built.
            List<daltato.com.strukture.db.strukadmin> dataadmin = DBMan.getadmin();

            // Both branches fill the same eight views in the same order, so only the wording
            // differs between the languages.
            if (sbhs == "id")
            {
                oto1.Text = "PESAN KETIKA INTERNET NORMAL DAN DI KIRIMKAN KE USER";
                // {0} is replaced by swifi, e.g. a name "NetA" gives "NetA koneksi internet lancar
                // jaya".
                string spesanformat = "{0} koneksi internet lancar jaya";
                string spesan = string.Format(spesanformat, dataadmin[0].swifi);
                oto2.Text = spesan;


                oto3.Text = "PESAN KETIKA INTERNET DOWN DAN DI KIRIMKAN KE USER";
                // string.Format inserts an empty string for a null argument, so a null swifi gives
                // "maaf  sedang mengalami..." with a double space instead of throwing.
                string spesanformat3 = "maaf {0} sedang mengalami gangguan internet sekarang , nanti akan di infokan kembali ketika sudah tidak ada gangguan";
                string spesan3 = string.Format(spesanformat3, dataadmin[0].swifi);
                oto4.Text = spesan3;

                oto5.Text = "PESAN KETIKA USER BELUM MEMBAYAR DAN DI KIRIMKAN KE USER";
                // Here {0} comes at the very end, so swifi closes the message right after "terima
                // kasih".
                string spesanformat5 = "hai akun wifi anda saat ini di matikan, karena belum membayar, silahkan lakukan pembayaran terlebih dahulu terima kasih {0}";
                string spesan5 = string.Format(spesanformat5, dataadmin[0].swifi);
                oto6.Text = spesan5;

                oto7.Text = "PESAN KETIKA MAINTENANCE DAN DI KIRIMKAN KE USER";
                string spesanformat7 = "maaf {0} sedang ada perbaikan , jadi untuk sementara waktu apabila koneksi internet gangguan , kami mohon maaf dan nanti akan di infokan ketika maintenance sudah selesai";
                string spesan7 = string.Format(spesanformat7, dataadmin[0].swifi);
                oto8.Text = spesan7;
            }
            else
            {
                oto1.Text = "INTERNET UP AND SENT TO USER";
                // The English templates use the same single {0} slot, so one swifi value serves
                // all four messages in either language.
                string spesanformat = "{0} internet connection normal";
                string spesan = string.Format(spesanformat, dataadmin[0].swifi);
                oto2.Text = spesan;

                oto3.Text = "INTERNET DOWN MESAGE AND SENT TO USER";
                string spesanformat2 = "sorry {0} is having internet problems now, later it will be updated again when there is no interference";
                string spesan2 = string.Format(spesanformat2, dataadmin[0].swifi);
                oto4.Text = spesan2;

                oto5.Text = "EXPIRE MESSAGE AND SENT TO USER";
                // As in the Indonesian unpaid message, swifi is appended after "thank you" rather
                // than placed at the start.
                string spesanformat3 = "hi, your wifi account is currently turned off, because you haven't paid, please make a payment first thank you {0}";
                string spesan3 = string.Format(spesanformat3, dataadmin[0].swifi);
                oto6.Text = spesan3;


                oto7.Text = "MAINTENANCE MESSAGE AND SENT TO USER";
                string spesanformat4 = "sory {0} are maintenance now , for a while there will be internet problem, we will update when the maintenance are finish";
                string spesan4 = string.Format(spesanformat4, dataadmin[0].swifi);
                oto8.Text = spesan4;

            }
            // The view goes back with all eight texts filled; nothing here refreshes them later.
            return view;
        }
    }
}
