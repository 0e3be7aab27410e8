/*
 * Pings one address typed by the user through the RouterOS API and shows either the average
 * round-trip time or a timeout message. Btn_Click checks the text box and calls showudialog.
 * showudialog shows a loading dialog, awaits myMethod1 on a pool thread, and then fills the result
 * panel from ave. myMethod1 resets ave before each attempt, so the panel reflects only the latest
 * one. A second button leaves for the SMS screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Text;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Tool;
using V4App = Android.Support.V4.App;
using daltato.com.mod;
using Android.Support.V4.Graphics.Drawable;
using static Android.Support.V4.Graphics.Drawable.DrawableCompat;
using Android.Graphics.Drawables;
using daltato.com.sms;

namespace daltato.com.monitor.ping
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_frag_ping : V4App.Fragment
    {
        /// <summary>
        /// Read once in OnCreateView. If smikroping is "lokal", smikrolocal is used; any other
        /// value selects smikropublic.
        /// </summary>
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;
        EditText txtip;
        TextView txtresult;
        LinearLayout lylresult;
        public Dialog dialog;
        TextView txtmasterdialog;
        /// <summary>
        /// Last computed average in ms, or NaN when the last ping failed.
        /// </summary>
        double ave;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.lyt_ping_1, container, false);
            AppPreferences prefs = new AppPreferences(view.Context);
            microman = new MKMan();
            sbhs = prefs.getbahasa();
            smikrouname = prefs.getmikrotikusername();
            smikropass = prefs.getmikrotikpassword();
            smikrolocal = prefs.getmikrotikiplokal();
            smikropublic = prefs.getmikrotikippublic();
            smikroping = prefs.getmikrotikping();
            ave = 0;
            dialog = new Dialog(view.Context);
            txtip = view.FindViewById<EditText>(Resource.Id.txt_isiip);
            txtresult = view.FindViewById<TextView>(Resource.Id.txt_result);
            Button btn = view.FindViewById<Button>(Resource.Id.btn_sent);
            Button btnnotif = view.FindViewById<Button>(Resource.Id.btn_directtosms);
            btnnotif.Click += Btn_first1_Click;
            lylresult = view.FindViewById<LinearLayout>(Resource.Id.lyt_result);
            // Hidden until the first ping completes, then left visible for later results.
            lylresult.Visibility = ViewStates.Gone;
            // Only the exact code "id" gives the Indonesian label; any other value gives English.
            if (sbhs=="id")
            {
                btnnotif.Text ="Kirim SMS Notif ke seluruh user";
            }
            else
            {
                btnnotif.Text = "Sent SMS Notif to all user";
            }
            btn.Click += Btn_Click;
            return view;
        }

        private void Btn_first1_Click(object sender, EventArgs e)
        {
            // NewTask together with ClearTask clears the current task before act_sms_tab starts,
            // so Back does not return to this screen.
            Intent intent = new Intent(Activity, typeof(act_sms_tab));
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            Drawable drw = Resources.GetDrawable(Resource.Drawable.icon_emty);
            Drawable drw2 = Resources.GetDrawable(Resource.Drawable.icon_emty);
            // An empty box only marks the field with an error, using the icon_emty drawable as its
            // icon. No ping runs and ave keeps its last value.
            if (TextUtils.IsEmpty(txtip.Text))
            {
                txtip.RequestFocus();
                txtip.Focusable = true;
                txtip.SetError("Cannot empty", drw);
            }
            else
            {
                showudialog();
            }
        }

        /// <summary>
        /// The result panel is shown once the background ping returns, with the timeout text if the
        /// ping failed.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.lyt_dialog_loading);
                // The dialog is not cancelable, so the user cannot leave it until the ping returns
                // and Cancel runs.
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                txtmasterdialog = (TextView)dialog.FindViewById(Resource.Id.txtdialog1);
                dialog.Show();

                await myMethod1();

                dialog.Cancel();
                lylresult.Visibility = ViewStates.Visible;
                txtresult.Text = double.IsNaN(ave) ? "TIMEOUT / RTO / DOWN" : ave.ToString() + " ms";
            }
            catch (Exception gh)
            {
                var ui = gh.ToString();
                if (ui != "")
                {
                }
            }
        }
        async System.Threading.Tasks.Task myMethod1()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                // Reset first, so every failure path leaves NaN and is shown as a timeout. This
                // covers a failed Open, a ping exception, and a reply list with no usable AvgRtt.
                ave = double.NaN;
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // Open is called a second time with the same address only when the first
                        // call returned without IsOpened. An exception from Open skips to the
                        // outer catch.
                        if (smikroping == "lokal")
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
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
                        // If the connection is still closed, nothing is pinged and ave stays NaN.
                        if (connection.IsOpened)
                        {
                            try
                            {
                                // Sends 6 echo requests. AvgRtt values are integer-parsed after
                                // removing "ms", and their mean is rounded to 2 places, for
                                // example 10 and 11 give 10.5. A reply without a plain AvgRtt,
                                // such as a timeout before any answer, is left out.
                                var cmd = ToolPing.Execute(connection, txtip.Text, 6);

                                var data1 = new List<int>();
                                foreach (var y in cmd)
                                {
                                    var ab = y.AvgRtt.Replace("ms", "");

                                    if (int.TryParse(ab, out int irtt)) data1.Add(irtt);
                                }

                                // Set only on success. An empty list, when no reply had an
                                // AvgRtt, throws before this line.
                                ave = Math.Round(data1.Average(), 2);
                            }
                            catch (Exception gh)
                            {
                                var ui = gh.ToString();
                                if (ui != "")
                                {
                                }
                            }



                        }
                    }
                }
                catch (Exception gh)
                {
                    var ui = gh.ToString();
                    if (ui != "")
                    {
                    }
                }



            });
        }

    }
}
