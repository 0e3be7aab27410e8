/*
 * Builds the report-request screen as a support-library fragment. It fills four spinners (period
 * mode, record kind, start month and end month) from in-code lists. On the button tap it packs the
 * chosen months, the current year and the chosen kind into one "report" string extra and starts
 * act_report_print to render it. The mode spinner is fixed to its monthly entry and disabled, and
 * that entry's selection handler enables the month spinners. The start spinner offers the current
 * month and the two before it, while the end spinner holds only the current month, so a request
 * spans one to three months ending now.
 */
namespace daltato.com.report
{
    using System;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Android.Support.V4.App;
    using System.Collections.Generic;
    using daltato.com.mod;
    using daltato.com.adaptor;
    using daltato.com.strukture;
    
    [global::Android.App.ActivityAttribute(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class act_report_generate : global::Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Connection and language settings, copied from AppPreferences each time the view is
        /// created.
        /// </summary>
        string sbhs, smikrouname, smikropass, smikrolocal, smikropublic, smikroping;
        MKMan microman;

        global::Android.Widget.Spinner spnmode, spnstart, spnstop, spntipe;
        /// <summary>
        /// Backing lists for the spinners. Each is rebuilt by its create method and indexed by the
        /// spinner's SelectedItemPosition, so list order must match adapter order.
        /// </summary>
        List<spinnerdata> itemmode = new List<spinnerdata>();
        List<spinnerdata> itemstart = new List<spinnerdata>();
        List<spinnerdata> itemstop = new List<spinnerdata>();
        List<spinnerdata> itemtipe = new List<spinnerdata>();

        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            global::Android.Views.View rootView = inflater.Inflate(Resource.Layout.frag_report_generate, container, false);

            AppPreferences ap = new AppPreferences(this.Activity);
            microman = new MKMan();
            sbhs = ap.getbahasa();
            smikrouname = ap.getmikrotikusername();
            smikropass = ap.getmikrotikpassword();
            smikrolocal = ap.getmikrotikiplokal();
            smikropublic = ap.getmikrotikippublic();
            smikroping = ap.getmikrotikping();

            //find id
            spnmode = rootView.FindViewById<global::Android.Widget.Spinner>(Resource.Id.spn_report_mode);
            spnstart = rootView.FindViewById<global::Android.Widget.Spinner>(Resource.Id.spn_report_start);
            spnstop = rootView.FindViewById<global::Android.Widget.Spinner>(Resource.Id.spn_report_end);
            spntipe = rootView.FindViewById<global::Android.Widget.Spinner>(Resource.Id.spn_report_tipe);

            // The spinners must be found before these calls, since each create method assigns an
            // adapter to one of them. createspinnermode also hooks the handler that enables or
            // disables the month spinners.
            createspinnermode();
            createspinnertipe();
            createspinnerstartstop();

            global::Android.Widget.Button button = rootView.FindViewById<global::Android.Widget.Button>(Resource.Id.btn_report);
            button.Click += Btn_Click;

            return rootView;
        }

        void Btn_Click(object sender, EventArgs e)
        {

            // Reads the IND text of the selected months. The month lists set EN and IND to the
            // same name, so either field gives the name that act_report_print matches against its
            // own month list.
            string ss = itemstart[spnstart.SelectedItemPosition].IND;
            string se = itemstop[spnstop.SelectedItemPosition].IND;
            DateTime date = DateTime.Now;
            // Only the current year is sent. When the start month is later in the year than the
            // end month (say NOVEMBER to JANUARI), act_report_print moves the start into the
            // previous year.
            string syear = date.Year.ToString();
            // The chosen kind (ALL, STATIC, SINGLE or VOUCHER) goes on as a fourth part.
            string stipe = itemtipe[spntipe.SelectedItemPosition].EN;

            Intent intent = new Intent(this.Activity, typeof(act_report_print));
            Bundle extras = new Bundle();

            // Both branches build the same "start!end!year!kind" string, split on '!' by
            // act_report_print; a month name must never contain '!'.
            if (ss == se)
            {
                extras.PutString("report", ss + "!" + se + "!" + syear + "!" + stipe);
            }
            else
            {
                extras.PutString("report", ss + "!" + se + "!" + syear + "!" + stipe);
            }


            intent.PutExtras(extras);
            StartActivity(intent);
        }

        /// <summary>
        /// Builds DAILY, WEEKLY and MONTHLY with IDs 0 to 2, selects MONTHLY and then disables the
        /// spinner, so the user cannot pick another mode.
        /// </summary>
        void createspinnermode()
        {
            itemmode = new List<spinnerdata>();
            spinnerdata sobj = null;

            for (int index = 0; index < 3; index++)
            {
                sobj = new spinnerdata();
                sobj.ID = index;
                if (index == 0) //daily
                {
                    sobj.EN = "DAILY";
                    sobj.IND = "HARIAN";
                }
                else if (index == 1) //weekly
                {
                    sobj.EN = "WEEKLY";
                    sobj.IND = "MINGGUAN";
                }
                else if (index == 2) //monthly
                {
                    sobj.EN = "MONTHLY";
                    sobj.IND = "BULANAN";
                }

                itemmode.Add(sobj);
            }

            AdapterSpinner adpmode = new AdapterSpinner(this.Activity, itemmode);
            spnmode.Adapter = adpmode;
            // The handler is attached before SetSelection, so it is in place when the selection
            // changes to MONTHLY.
            spnmode.ItemSelected += Spnmode_ItemSelected;
            spnmode.SetSelection(2);
            spnmode.Enabled = false;
        }

        /// <summary>
        /// Uses the ID of the picked item, not its position. ID 2 (MONTHLY) enables both month
        /// spinners; any other mode locks the start to index 2, the current month, and leaves the
        /// end spinner enabled.
        /// </summary>
        void Spnmode_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            int imode = itemmode[e.Position].ID;

            if (imode == 2)
            {
                spnstart.Enabled = true ;
                spnstop.Enabled = true;

            }
            else
            {
                spnstart.Enabled = false;
                spnstop.Enabled = true;

                spnstart.SetSelection(2);
            }
        }

        void createspinnertipe()
        {
            itemtipe = new List<spinnerdata>();
            spinnerdata sobj = null;

            // Built in the order ALL, STATIC, SINGLE, VOUCHER; the EN name of the selection is sent
            // with the report request.
            for (int index = 0; index < 4; index++)
            {
                sobj = new spinnerdata();
                sobj.ID = index;
                if (index == 0) //all
                {
                    sobj.EN = "ALL";
                    sobj.IND = "SEMUA";
                }
                else if (index == 1) //static
                {
                    sobj.EN = "STATIC";
                    sobj.IND = "STATIC";
                }
                else if (index == 2) //single
                {
                    sobj.EN = "SINGLE";
                    sobj.IND = "SINGLE";
                }
                else if (index == 3) //voucher
                {
                    sobj.EN = "VOUCHER";
                    sobj.IND = "VOUCHER";
                }
             

                itemtipe.Add(sobj);
            }

            AdapterSpinner adpmode = new AdapterSpinner(this.Activity, itemtipe);
            spntipe.Adapter = adpmode;

        }

        /// <summary>
        /// Fills the month spinners from an Indonesian month list indexed 0 to 11, taking month
        /// offsets modulo 12 so they wrap past January.
        /// </summary>
        void createspinnerstartstop()
        {
            List<string> smonth = new List<string>() { "JANUARI", "FEBRUARI", "MARET", "APRIL", "MEI", "JUNI", "JULI", "AGUSTUS", "SEPTEMBER", "OKTOBER", "NOVEMBER", "DESEMBER" };

            // Worked example: in March imonth is 2, one back is (2+11)%12 = 1 (FEBRUARI) and two
            // back is (2+10)%12 = 0 (JANUARI). In January imonth is 0, giving 11 (DESEMBER) and 10
            // (NOVEMBER).
            int imonth = DateTime.Now.Month-1;
            int imonthback1 = (imonth + 11) % 12;
            int imonthback2 = (imonth + 10) % 12;

            itemstart = new List<spinnerdata>();

            spinnerdata sobj = null;
            
            //Started
            sobj = new spinnerdata();
            // Start entries run oldest first, so index 2 is always the current month, which is the
            // index the mode handler selects.
            sobj.ID = 0;
            sobj.EN = smonth[imonthback2].ToString();
            sobj.IND = smonth[imonthback2].ToString();
            itemstart.Add(sobj);

            sobj = new spinnerdata();
            sobj.ID = 1;
            sobj.EN = smonth[imonthback1].ToString();
            sobj.IND = smonth[imonthback1].ToString();
            itemstart.Add(sobj);

            sobj = new spinnerdata();
            sobj.ID = 2;
            sobj.EN = smonth[imonth].ToString();
            sobj.IND = smonth[imonth].ToString();
            itemstart.Add(sobj);

            AdapterSpinner adpstart = new AdapterSpinner(this.Activity, itemstart);

            itemstop = new List<spinnerdata>();

            //end
            sobj = new spinnerdata();
            // The end list has the current month as its only entry, so the end of the range is
            // always now.
            sobj.ID = 0;
            sobj.EN = smonth[imonth].ToString();
            sobj.IND = smonth[imonth].ToString();
            itemstop.Add(sobj);

            AdapterSpinner adpstop = new AdapterSpinner(this.Activity, itemstop);

            spnstart.Adapter = adpstart;
            spnstop.Adapter = adpstop;
        }
    }
}
