/*
 * Defines plain data holders, one per kind of record, each starting with an int sid followed by
 * string, double or DateTime properties. Every holder except the empty struk_db is filled through
 * one constructor that copies each argument into its matching property with no checks. Nulls,
 * empty strings and negative numbers therefore pass through untouched. All properties keep public
 * setters, so values can be changed after construction. The holders share no state and need no
 * order of calls.
 */
using System;

namespace daltato.com.strukture.db
{
    /// <summary>
    /// Has no members, and constructing it does nothing.
    /// </summary>
    public class struk_db
    {


        public struk_db()
        {

        }
    }
    public class strukrpt
    {
        public int sid { get; set; }
        public string snama { get; set; }
        public string sdetail { get; set; }
        public double sharga { get; set; }
        public double squantity { get; set; }
        public double stotal { get; set; }


        /// <summary>
        /// stotal is stored exactly as passed and is never derived from sharga and squantity here,
        /// so a call passing 10, 3 and a total of 0 keeps 0.
        /// </summary>
        public strukrpt(int strid, string strnama, string strdetail, double strharga, double strquantity, double strtotal)
        {
            sid = strid;
            snama = strnama;
            sdetail = strdetail;
            sharga = strharga;
            squantity = strquantity;
            stotal = strtotal;
        }


    }
    public class struklaporan
    {
        public int sid { get; set; }
        public string sidmikro { get; set; }
        public string sidvoucher { get; set; }
        public string stipe { get; set; }
        /// <summary>
        /// stanggal is a DateTime here, while struksms and strukusermanager keep their stanggal as
        /// a string, so moving a date between them needs parsing or formatting by the caller.
        /// </summary>
        public DateTime stanggal { get; set; }
        public double sharga { get; set; }

        public struklaporan(int strid, string stridmikro, string stridvoucher, string strtipe, DateTime strtanggal, double strharga)
        {
            sid = strid;
            sidmikro = stridmikro;
            sidvoucher = stridvoucher;
            stipe = strtipe;
            stanggal = strtanggal;
            sharga = strharga;

        }
    }
    public class strukadmin
    {
        public int sid { get; set; }
        public string snama { get; set; }
        public string shp { get; set; }
        public string salamat { get; set; }
        public string swifi { get; set; }

        public strukadmin(int strid, string strnama, string strhp, string stralamat, string strwifi)
        {
            sid = strid;
            snama = strnama;
            shp = strhp;
            salamat = stralamat;
            swifi = strwifi;

        }
    }
    public class strukmikrotik
    {
        public int sid { get; set; }
        public string susername { get; set; }
        public string spassword { get; set; }
        public string siplokal { get; set; }
        public string sippublik { get; set; }

        /// <summary>
        /// The credentials and both address properties are kept as raw strings, with no format
        /// check on siplokal or sippublik.
        /// </summary>
        public strukmikrotik(int strid, string strusername, string strpassword, string striplokal, string strippublik)
        {
            sid = strid;
            susername = strusername;
            spassword = strpassword;
            siplokal = striplokal;
            sippublik = strippublik;
        }
    }
    public class strukap
    {
        public int sid { get; set; }
        public string snama { get; set; }
        public string smerk { get; set; }
        public string sip { get; set; }
        public string suser { get; set; }
        public string spass { get; set; }
        public string sport { get; set; }
        public string smonitor { get; set; }
        public string sping { get; set; }

        /// <summary>
        /// The nine arguments map one-to-one onto the properties in declaration order. sport,
        /// smonitor and sping stay strings, so any number or flag inside them must be parsed by the
        /// caller.
        /// </summary>
        public strukap(int strid, string strnama, string strmerk, string strip, string struser, string strpass, string strport, string strmonitor, string strping)
        {
            sid = strid;
            snama = strnama;
            smerk = strmerk;
            sip = strip;
            suser = struser;
            spass = strpass;
            sport = strport;
            smonitor = strmonitor;
            sping = strping;
        }
    }
    public class strukping
    {
        public int sid { get; set; }
        public string snama { get; set; }
        public string sip { get; set; }
        public string smonitor { get; set; }
        public string srendah { get; set; }
        public string sping { get; set; }

        /// <summary>
        /// Arguments arrive as nama, ip, monitor, rendah, ping, and the body assigns srendah out of
        /// that order. Each parameter still lands in its same-named property, so only the callers'
        /// positional order matters.
        /// </summary>
        public strukping(int strid, string strnama, string strip, string strmonitor, string strrendah, string strping)
        {
            sid = strid;
            snama = strnama;
            srendah = strrendah;
            sip = strip;
            smonitor = strmonitor;
            sping = strping;
        }
    }
    public class struksetting
    {
        public int sid { get; set; }
        public string sbahasa { get; set; }
        public string shost { get; set; }
        public string sinternet { get; set; }
        public string scuaca { get; set; }
        public string sdelete { get; set; }
        public string sban { get; set; }
        public string spremium { get; set; }
        public string stemplate { get; set; }
        public string sserial { get; set; }
        public string sidhp { get; set; }
        public string smodelhp { get; set; }

        /// <summary>
        /// All twelve settings other than sid are strings, sban and spremium included, and nothing
        /// here converts them to bool or number.
        /// </summary>
        public struksetting(int strid, string strbahasa, string strhost, string strinternet, string strcuaca, string strdelete, string strban, string strpremium, string strtemplate, string strserial, string stridhp, string strmodelhp)
        {
            sid = strid;
            sbahasa = strbahasa;
            shost = strhost;
            sinternet = strinternet;
            scuaca = strcuaca;
            sdelete = strdelete;
            sban = strban;
            spremium = strpremium;
            stemplate = strtemplate;
            sserial = strserial;
            sidhp = stridhp;
            smodelhp = strmodelhp;
        }
    }
    public class strukmesage
    {
        public int sid { get; set; }
        public string sname { get; set; }
        public string sdetail { get; set; }

        /// <summary>
        /// Fills the three fields in constructor order: id, name, detail.
        /// </summary>
        public strukmesage(int strid, string strname, string strdetail)
        {
            sid = strid;
            sname = strname;
            sdetail = strdetail;
        }
    }
    public class struksms
    {
        public int sid { get; set; }
        public string shp { get; set; }
        public string stanggal { get; set; }
        public string sdetail { get; set; }

        /// <summary>
        /// stanggal is taken as given text, with no date parsing.
        /// </summary>
        public struksms(int strid, string strhp, string strtanggal, string strdetail)
        {
            sid = strid;
            shp = strhp;
            stanggal = strtanggal;
            sdetail = strdetail;

        }
    }
    public class strukusermanager
    {
        public int sid { get; set; }

        public string sidmikro { get; set; }
        public string stipe { get; set; }
        public string sidvoucher { get; set; }
        public string shp { get; set; }
        public string saktif { get; set; }
        public string sbayar { get; set; }
        public string sadmin { get; set; }
        public string scomment { get; set; }
        public string stanggal { get; set; }
        public string stanggalmati { get; set; }
        /// <summary>
        /// dharga is the only numeric field after sid; the rest, both dates included, are strings.
        /// </summary>
        public double dharga { get; set; }

        /// <summary>
        /// The parameter order is idmikro, idvoucher, tipe, unlike the property order sidmikro,
        /// stipe, sidvoucher. Positional callers must pass the voucher before the type, or the two
        /// swap silently.
        /// </summary>
        public strukusermanager(int strid, string stridmikro, string stridvoucher, string strtipe, string strhp, string straktif, string strbayar, string stradmin, string strcomment, string strtanggal, string strtanggalmati, double ddharga)
        {
            sid = strid;
            sidmikro = stridmikro;
            sidvoucher = stridvoucher;
            stipe = strtipe;
            shp = strhp;
            saktif = straktif;
            sbayar = strbayar;
            sadmin = stradmin;
            scomment = strcomment;
            stanggal = strtanggal;
            stanggalmati = strtanggalmati;
            dharga = ddharga;

        }
    }

}
