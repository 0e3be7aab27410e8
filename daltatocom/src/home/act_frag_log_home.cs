/*
 * Shows the ten most recent router log entries in a list and filters them by topic as the user
 * types. OnCreateView reads the language and router connection settings from app preferences and
 * then starts the load. The load shows a non-cancelable loading dialog while a background task
 * opens an API connection, fetches the log through MKMan, keeps the newest ten entries in LFix and
 * builds an adapter. Once that task finishes, the adapter is attached and the dialog is closed.
 * Each search keystroke builds a filtered list from LFix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using daltato.com.adaptor;
using daltato.com.mod;
using daltato.com.strukture;
using tik4net;
using tik4net.Objects;
using Exception = System.Exception;

namespace daltato.com.home
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_frag_log_home : Android.Support.V4.App.Fragment
    {
        private ListView Listview;
        /// <summary>
        /// Language code: "id" gives the Indonesian search hint, and any other value gives English.
        /// </summary>
        private string sbhs;
        private string smikrouname;
        private string smikropass;
        private string smikrolocal;
        private string smikropublic;
        /// <summary>
        /// Picks the router address: "lokal" connects to smikrolocal, and any other value connects
        /// to smikropublic.
        /// </summary>
        private string smikroping;

        private MKMan microman;

        /// <summary>
        /// The unfiltered entries loaded by myMethod1. Search always filters from this list, so
        /// clearing the text brings back every entry, because an empty string is contained in every
        /// topic.
        /// </summary>
        private List<struc_log> LFix;
        /// <summary>
        /// Rebuilt from scratch on every text change.
        /// </summary>
        private List<struc_log> NewList;

        private bool boolsearch;
        Adapterlog listvadapter;

        public Android.App.Dialog masterdialog;
        public Android.App.Dialog dialogedit;
        public Android.App.Dialog dialog;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.act_frag_log_home, container, false);
            AppPreferences appsp = new AppPreferences(Activity);
            masterdialog = new Android.App.Dialog(view.Context);
            dialogedit = new Android.App.Dialog(view.Context);
            dialog = new Android.App.Dialog(view.Context);
            microman = new MKMan();
            sbhs = appsp.getbahasa();
            // These settings must be read before createinfoadapter runs, because the background
            // task uses them to connect.
            smikrouname = appsp.getmikrotikusername();
            smikropass = appsp.getmikrotikpassword();
            smikrolocal = appsp.getmikrotikiplokal();
            smikropublic = appsp.getmikrotikippublic();
            smikroping = appsp.getmikrotikping();

            Listview = view.FindViewById<ListView>(Resource.Id.listview);
            EditText edsearch = view.FindViewById<EditText>(Resource.Id.et_search);
            if (sbhs == "id")
            {
                edsearch.Hint = "CARI LOG";
            }
            else
            {
                edsearch.Hint = "FIND LOG";
            }
            edsearch.TextChanged += EtSearch_TextChanged;
            // Starts the asynchronous load and returns at once, so the view is returned before any
            // log data arrives.
            createinfoadapter();
            return view;

        }

        /// <summary>
        /// Case-insensitive substring match on the topic only; for example, typing "DHCP" matches
        /// the topic "dhcp,info". Any exception is swallowed, and the list keeps its current
        /// adapter.
        /// </summary>
        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<struc_log>();
                foreach (struc_log a in LFix)
                {
                    if (a.stopic.ToLower().Contains(e.Text.ToString().ToLower()))
                    {
                        NewList.Add(a);
                    }

                }
                boolsearch = true;
                // A new adapter is built on each keystroke instead of updating the existing one.
                listvadapter = new Adapterlog(Activity, NewList);
                Listview.Adapter = listvadapter;

            }
            catch (Exception)
            {

            }

        }

        public void createinfoadapter()
        {
            showudialog();
        }

        /// <summary>
        /// Because this method is async void, callers cannot await it. The non-cancelable dialog
        /// blocks interaction until the load completes, and the code after the await sets the
        /// adapter built by myMethod1.
        /// </summary>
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
        /// Runs the network work on a thread-pool thread. LFix is reset first, so a connection or
        /// load failure leaves it empty or partly filled, and an adapter is still built from
        /// whatever was collected.
        /// </summary>
        private async System.Threading.Tasks.Task myMethod1()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                LFix = new List<struc_log>();
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {

                        if (smikroping == "lokal")
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                            // If the first Open does not report an open connection, one more
                            // attempt is made with the same address and credentials.
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikrolocal, smikrouname, smikropass);
                            }
                        }
                        else
                        {
                            connection.Open(smikropublic, smikrouname, smikropass);
                            if (!connection.IsOpened)
                            {
                                connection.Open(smikropublic, smikrouname, smikropass);
                            }
                        }

                        List<Log> loglist = microman.loadLog(connection);
                        int taketop = 10;
                        // Sorts newest first and keeps at most ten entries; a shorter log yields
                        // fewer.
                        var newlog = loglist.OrderByDescending(i => i.Time)
                                            .Take(taketop);
                        foreach (Log a in newlog)
                        {
                            struc_log newa = new struc_log(a.Id, a.Message, a.Topics, a.Time);
                            LFix.Add(newa);
                            // Blocks the worker thread for 50 ms per entry, so ten entries add
                            // about 500 ms before the dialog closes.
                            System.Threading.Tasks.Task.Delay(50).Wait();
                        }
                    }

                }
                catch (Exception)
                {

                }

                // The adapter is created here on the background thread; showudialog assigns it to
                // the ListView after the await.
                listvadapter = new Adapterlog(Activity, LFix);
            });

        }

        /// <summary>
        /// Sets the ListView height to the sum of its rows so that all rows show without inner
        /// scrolling. For example, padding 4+4, three rows of 40 and dividers of 2 give 8 + 120 +
        /// 2*2 = 132.
        /// </summary>
        public static void setListViewHeightBasedOnChildren(ListView listView)
        {
            if (listView.Adapter == null)
            {
                return;
            }
            int totalHeight = listView.PaddingTop + listView.PaddingBottom;
            for (int i = 0; i < listView.Count; i++)
            {
                View listItem = listView.Adapter.GetView(i, null, listView);
                if (listItem.GetType() == typeof(ViewGroup))
                {
                    listItem.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent);
                }
                // Zero is the unspecified measure spec, so each row is measured at its natural
                // size.
                listItem.Measure(0 , 0 );
                totalHeight += listItem.MeasuredHeight;

            }

            // There are Count - 1 dividers, one between each pair of adjacent rows.
            listView.LayoutParameters.Height = totalHeight +
                                               (listView.DividerHeight * (listView.Count - 1));
        }

    }
}
