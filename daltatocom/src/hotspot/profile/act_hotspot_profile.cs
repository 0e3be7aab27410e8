/*
 * Shows the router's hotspot user profiles in a searchable list inside a fragment, with
 * per-profile and overall counts of users and active sessions, and lets the user open a profile
 * for editing or delete it. OnCreateView reads the connection settings and language from
 * AppPreferences, wires the controls and calls loaddata. loaddata shows a blocking progress dialog
 * while myMethod1 queries the router on a background task and builds LFix and the adapter. Typing
 * in the search box rebuilds NewList from LFix and sets boolsearch, so item clicks index the
 * filtered list. A clicked item's sid is kept in iid, which the edit/delete dialog hands to the
 * create activity or to myMethod2 for deletion, after which the list is loaded again.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using tik4net;
using tik4net.Objects;
using tik4net.Objects.Ip.Hotspot;
using tik4net.Objects.Ip.hotspot;
using daltato.com.strukture;
using daltato.com.mod;
using System.Linq;
using daltato.com.adaptor;
using System;
using Android.Text;
using Android.Content.PM;
using Android.App;

namespace daltato.com.hotspot.profile
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class act_hotspot_profile : Android.Support.V4.App.Fragment
    {
        private ListView Listview;
        public Dialog dialog, dialogiklan, dialogedit, masterdialog;
        /// <summary>
        /// Full profile list from the last load. It is rebuilt on the background task by myMethod1
        /// and emptied by myMethod2.
        /// </summary>
        List<struc_profile> LFix;
        /// <summary>
        /// Filtered subset, rebuilt on every change of the search text.
        /// </summary>
        List<struc_profile> NewList;
        AdapterProfile listvadapter;
        string sbhs;
        /// <summary>
        /// Read once in OnCreateView, so preference changes made later are only seen when the view
        /// is created again.
        /// </summary>
        private string smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;
        TextView txtactive, txttotal;
        bool boolsearch=false;
        /// <summary>
        /// Sums over all profiles, written by myMethod1 and shown in txtactive and txttotal after
        /// the load finishes.
        /// </summary>
        int iactiveall = 0, itotalall = 0;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = inflater.Inflate(Resource.Layout.frag_hotspot_profile, container, false);
            AppPreferences ap = new AppPreferences(Activity);
            masterdialog = new Dialog(rootView.Context);
            dialogedit = new Dialog(rootView.Context);
            // dialog is reused as the loading dialog by both the load path and the delete path.
            // dialogedit is replaced each time the edit/delete dialog opens.
            dialog = new Dialog(rootView.Context);
            microman = new MKMan();
            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();
            Button btnbuat = rootView.FindViewById<Button>(Resource.Id.btnbuat);
            btnbuat.Click += Btn_Click;
            txtactive = rootView.FindViewById<TextView>(Resource.Id.txtactive);
            txttotal = rootView.FindViewById<TextView>(Resource.Id.txttotal);
            EditText etsearch = rootView.FindViewById<EditText>(Resource.Id.etSearch);
            // When sbhs is "id" the labels use the Indonesian text, otherwise the English text.
            if (sbhs == "id")
            {
                btnbuat.Text = "BUAT PROFILE";
                etsearch.Hint = "CARI PROFILE";
            }
            else
            {
                btnbuat.Text = "CREATE PROFILE";
                etsearch.Hint = "FIND PROFILE";
            }
            etsearch.TextChanged += EtSearch_TextChanged;

            Listview = rootView.FindViewById<ListView>(Resource.Id.listview);
            Listview.ItemClick += Listview_ItemClick;
            // loaddata starts an async load and returns at once, so the view is returned before
            // any data arrives.
            loaddata();

            return rootView;
        }

        private void EtSearch_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            try
            {
                NewList = new List<struc_profile>();
                foreach (struc_profile item in LFix)
                {
                    // Case-insensitive substring match on sname. An empty search text matches
                    // every item, so NewList becomes a copy of LFix in the same order.
                    if ((item.sname.ToLower().Contains(e.Text.ToString().ToLower())))
                    {
                        NewList.Add(item);
                    }
                }
                boolsearch = true;
                // A new adapter is built for each text change. If anything throws, the exception
                // is discarded and the previously attached adapter stays.
                listvadapter = new AdapterProfile(Activity, NewList);
                Listview.Adapter = listvadapter;
            }
            catch (Exception )
            {

            }
        }

        public void loaddata()
        {
            showudialog();
        }
        /// <summary>
        /// async void, so exceptions cannot reach the caller and are caught here. Code after the
        /// await runs back on the calling UI thread, which is where the views are updated.
        /// </summary>
        private async void showudialog()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.loadingview);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                // myMethod1 catches its own connection and query errors. A failed load therefore
                // still returns normally, with LFix empty or partial and the counts covering only
                // what was collected.
                await myMethod1();
                txtactive.Text = iactiveall.ToString();
                txttotal.Text = itotalall.ToString();
                boolsearch = false;
                // Attaches the adapter built over LFix. boolsearch is reset because clicked
                // positions now index LFix again.
                Listview.Adapter = listvadapter;
                dialog.Cancel();
            }
            catch (Exception ex)
            {
                string erro = "";
                erro = ex.ToString();
                if (erro != "") { };
            }
        }

        private async System.Threading.Tasks.Task myMethod1()
        {
            // The router calls run on a thread-pool thread. This body only fills fields and builds
            // the adapter; it touches no views.
            await System.Threading.Tasks.Task.Run(() =>
            {
                LFix = new List<struc_profile>();
                // Reset before each load so totals do not accumulate across reloads.
                iactiveall = 0;
                itotalall = 0;
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
                        // smikroping set to "lokal" selects smikrolocal as the address; any other
                        // value selects smikropublic.
                        if (smikroping == "lokal")
                        {
                            connection.Open(smikrolocal, smikrouname, smikropass);
                            // If the first Open returns without an open connection, one more
                            // attempt is made with the same values. If Open throws, the retry is
                            // skipped and the outer catch takes over.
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
                        if (connection.IsOpened)
                        {
                            // All four lists are fetched over one connection and joined in memory
                            // below.
                            List<HotspotUserProfile> lper = microman.loadIPHotspotUsersProfiles(connection);
                            List<HotspotHost>  lhost = microman.loadIPHotspotHosts(connection);
                            List<HotspotActive> lact = microman.loadIPHotspotActive(connection);
                            List<HotspotUser> luser = microman.loadIPHotspotUsers(connection);
                            foreach (HotspotUserProfile interf in lper)
                            {
                                struc_profile ifx;
                                string supload = "";
                                string sdownload = "";
                                int itot = 0;
                                int iact = 0;
                                if (interf.RateLimit != "")
                                {
                                    // RateLimit is split on '/'. For "2M/4M", supload gets "2M"
                                    // and sdownload gets "4M", and struc_profile receives them in the
                                    // order sdownload, supload. A value without '/' leaves sdownload
                                    // empty.
                                    string[] ar = interf.RateLimit.Split('/');
                                    supload = ar[0];
                                    sdownload = ar.Length > 1 ? ar[1] : "";
                                }
                                else if(interf.IncomingPacketMark != "" && interf.OutgoingPacketMark != "")
                                {
                                    supload = "Simple / Queue tree";
                                    sdownload = "Simple / Queue tree";
                                }
                                try {

                                    // Users are matched to a profile by its Name, not its Id. For
                                    // example, three users with Profile "A" give itot = 3 for
                                    // profile "A".
                                    List<HotspotUser> ldata = luser.Where(pp => pp.Profile == interf.Name).ToList();
                                    foreach (HotspotUser intuser in ldata)
                                    {
                                        itot++;
                                        // An active entry is counted for a user when its User
                                        // equals that user's Name. Each matching entry adds
                                        // one, so a profile's active count can exceed its user
                                        // count.
                                        List<HotspotActive> lact2 = lact.Where(pp => pp.User == intuser.Name).ToList();
                                        foreach (HotspotActive item in lact2)
                                        {
                                            iact++;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    string erro = "";
                                    erro = ex.ToString();
                                    if (erro != "") { };
                                }
                                // A profile whose user counting threw is still added, with the
                                // counts reached before the exception.
                                ifx = new struc_profile(interf.Id, interf.Name, interf.SharedUsers, iact.ToString(), itot.ToString(), sdownload, supload);
                                LFix.Add(ifx);
                                // Example: profile A has 3 users and 2 active entries, and profile
                                // B has 1 user and 0 active entries. The totals are then
                                // iactiveall = 2 and itotalall = 4.
                                iactiveall += iact;
                                itotalall += itot;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string erro = "";
                    erro = ex.ToString();
                    if (erro != "") { };
                }
                // Built even after a failed connection, over whatever LFix holds. It is attached
                // later by showudialog on the UI thread.
                listvadapter = new AdapterProfile(Activity, LFix);
            });
        }
        private void Btn_Click(object sender, EventArgs e)
        {
             // Opens act_hotspot_profile_create with no "id" extra. The edit path opens the same
             // activity with that extra.
             var intent = new Intent(Activity, typeof(act_hotspot_profile_create));
            StartActivity(intent);
        }


        private void Listview_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // boolsearch stays true once any search text has changed, until the list is loaded
            // again, so positions then index NewList. After the search box is cleared, NewList
            // holds every LFix item in the same order, so the position still picks the right
            // profile.
            if (boolsearch)
            {
                iid = NewList[e.Position].sid;
            }
            else
            {
                iid = LFix[e.Position].sid;
            }
            showeditdeletedialog();
        }

        /// <summary>
        /// Id of the last clicked profile, set before the edit/delete dialog opens. Both the edit
        /// path and the delete path read it.
        /// </summary>
        private string iid = "";

        public void showeditdeletedialog()
        {
                try
                {
                    // Closes a dialog still shown from an earlier click, so only one is visible at
                    // a time.
                    if (dialogedit.IsShowing) { dialogedit.Dismiss(); }
                }
                catch (Exception e)
                {
                    string erro = "";
                    erro = e.ToString();
                    if (erro != "") { };
                }
                try
                {
                    // A fresh Dialog has fresh buttons, so each click handler is attached only
                    // once per dialog.
                    dialogedit = new Dialog(Activity);
                    dialogedit.SetContentView(Resource.Layout.editdeleteview);
                    dialogedit.SetCancelable(true);
                    dialogedit.SetTitle("Informasi");
                    Button btnpros1 = (Button)dialogedit.FindViewById(Resource.Id.btneditonly);
                    Button btnpros2 = (Button)dialogedit.FindViewById(Resource.Id.btndeleteonly);
                    btnpros1.Click += Btnproses1_Click;
                    btnpros2.Click += Btnproses2_Click;
                    if (!dialogedit.IsShowing) { dialogedit.Show(); }
                }
                catch (Exception e)
                {
                    string erro = "";
                    erro = e.ToString();
                    if (erro != "") { };
                }
        }

        private void Btnproses1_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle b = new Bundle();
                var intent = new Intent(Activity, typeof(act_hotspot_profile_create));
                // The clicked profile's id is passed under the key "id".
                b.PutString("id", iid.ToString());
                intent.PutExtras(b);
                StartActivity(intent);
            }
            catch (Exception dialg_trigger)
            {
                string erro = "";
                erro = dialg_trigger.ToString();
                if (erro != "") { };
            }
            // The edit/delete dialog is closed whether or not starting the activity succeeded.
            dialogedit.Cancel();
        }

        private void Btnproses2_Click(object sender, EventArgs e)
        {
                dialogedit.Cancel();
                showudialog2();
        }
        /// <summary>
        /// Shows the success toast and reloads the list when myMethod2 returns. If myMethod2
        /// rethrows, the loading dialog is closed and the failure toast is shown instead.
        /// </summary>
        private async void showudialog2()
        {
            try
            {
                dialog.SetContentView(Resource.Layout.loadingview);
                dialog.SetCancelable(false);
                dialog.SetTitle("Proses");
                dialog.Show();
                await myMethod2();
                dialog.Cancel();
                if (sbhs == "id")
                {
                    Toast.MakeText(Activity, "Hapus Profile berhasil", ToastLength.Long).Show();
                }
                else
                {
                    Toast.MakeText(Activity, "Delete Profile Has Been Done", ToastLength.Long).Show();
                }
                // Reloads from the router so the list and counts reflect the deletion.
                loaddata();
            }
            catch (System.Exception ex)
            {
                string erro = "";
                erro = ex.ToString();
                if (erro != "") { };
                dialog.Cancel();
                Toast.MakeText(Activity, "Delete Failed / Gagal", ToastLength.Long).Show();
            }
        }

        private async System.Threading.Tasks.Task myMethod2()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                // LFix is emptied here, and the adapter built at the end of this task covers that
                // empty list. The loaddata call after a successful delete rebuilds both.
                LFix = new List<struc_profile>();
                try
                {
                    using (ITikConnection connection = ConnectionFactory.CreateConnection(TikConnectionType.Api))
                    {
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
                        if (connection.IsOpened)
                        {
                            // Matches the router's profile Id against iid. No match gives null, so
                            // nothing is deleted and the success toast still follows. More than
                            // one match makes SingleOrDefault throw.
                            var item = connection.LoadList<HotspotUserProfile>().Where(k => k.Id == iid).SingleOrDefault();
                            if (item != null)
                            {
                                connection.Delete(item);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string erro = "";
                    erro = ex.ToString();
                    if (erro != "") { };
                    // Rethrown, unlike in myMethod1, so that showudialog2 takes its failure
                    // branch.
                    throw;
                }
                listvadapter = new AdapterProfile(Activity, LFix);
            });
        }
    }
}
