/*
 * Defines plain holders for rows of text values, with sid as a string rather than the int used in
 * the db namespace. Each class copies its constructor arguments into same-named properties without
 * checks or parsing, so counters, addresses and limits all stay text. Only struc_online also keeps
 * download and upload counts as long. Several constructors take their arguments in an order that
 * differs from the property declarations, so positional calls must follow the parameter list, not
 * the property list.
 */
namespace daltato.com.strukture
{
    public class struc_interface
    {
        public string sid { get; set; }
        public string sinterface { get; set; }
        public string stype { get; set; }
        public string stx { get; set; }
        public string srx { get; set; }
        public string stotaltx { get; set; }
        public string stotalrx { get; set; }

        /// <summary>
        /// Arguments map in declaration order; the tx and rx totals stay strings, so summing them
        /// requires parsing by the caller.
        /// </summary>
        public struc_interface(string strid, string strint, string strtype, string strtx, string strrx, string strttotaltx, string strtotalrx)
        {
            this.sid = strid;
            this.sinterface = strint;
            this.stype = strtype;
            this.stx = strtx;
            this.srx = strrx;
            this.stotaltx = strttotaltx;
            this.stotalrx = strtotalrx;
        }

    }
    /// <summary>
    /// sdate is kept as text, so any sort on it compares strings, not times.
    /// </summary>
    public class struc_log
    {
        public string sid { get; set; }
        public string smessage { get; set; }
        public string stopic { get; set; }
        public string sdate { get; set; }

        public struc_log(string strid, string strmessage, string strtopic, string strdate)
        {
            this.sid = strid;
            this.smessage = strmessage;
            this.stopic = strtopic;
            this.sdate = strdate;
        }
    }
    public class struc_profile
    {

        public string sid { get; set; }
        public string sname { get; set; }
        public string sshared { get; set; }
        public string sdownload { get; set; }
        public string supload { get; set; }
        public string sonline { get; set; }
        public string stotal { get; set; }

        /// <summary>
        /// The parameter order is id, name, shared, online, total, download, upload, unlike the
        /// declared order, which puts download and upload before online. Passing arguments in
        /// property order would store a download value in sonline.
        /// </summary>
        public struc_profile(string strid, string strname, string strshared, string stronline, string strtotal, string strdownload, string strupload)
        {
            this.sid = strid;
            this.sname = strname;
            this.sshared = strshared;
            this.sonline = stronline;
            this.stotal = strtotal;
            this.sdownload = strdownload;
            this.supload = strupload;
        }
    }

    /// <summary>
    /// Every field, uptime, limits and counters included, is a string, so comparisons such as
    /// suptime against slimituptime need parsing first.
    /// </summary>
    public class struc_user_hotspot
    {
        public string sid { get; set; }
        public string sprofile { get; set; }
        public string sname { get; set; }
        public string spassword { get; set; }
        public string sipaddress { get; set; }
        public string smacaddress { get; set; }
        public string scomment { get; set; }
        public string shp { get; set; }
        public string slimituptime { get; set; }
        public string slimitdl { get; set; }
        public string slimitul { get; set; }
        public string suptime { get; set; }
        public string sdl { get; set; }
        public string sul { get; set; }
        public string sonline { get; set; }

        /// <summary>
        /// Arguments run name, password, profile, then ip and mac, and the limits and counters come
        /// upload first (ul before dl). The properties instead declare profile first and dl before
        /// ul, yet each value still reaches its same-named property.
        /// </summary>
        public struc_user_hotspot(string strid, string strname, string strpassword, string strprofile, string strip,  string strmac, string strcomment, string strhp, string stronline, string strlimituptime, string strlimitul, string strlimitdl, string struptime, string strul, string strdl)
        {
            this.sid = strid;
            this.sname = strname;
            this.spassword = strpassword;
            this.sipaddress = strip;
            this.smacaddress = strmac;
            this.sprofile = strprofile;
            this.scomment = strcomment;
            this.shp = strhp;
            this.sonline = stronline;
            this.slimituptime = strlimituptime;
            this.slimitul = strlimitul;
            this.slimitdl = strlimitdl;
            this.suptime = struptime;
            this.sul = strul;
            this.sdl = strdl;

        }
    }
    public class struc_user_static
    {
        public string sid { get; set; }
        public string sipaddress { get; set; }
        public string smacaddress { get; set; }
        public string scomment { get; set; }
        public string suptime { get; set; }
        public string sidle { get; set; }
        public string sanak { get; set; }
        public string sdl { get; set; }
        public string sul { get; set; }
        public string smati { get; set; }

        /// <summary>
        /// Counters are passed upload first, strul then strdl; Stranak and strmati are stored as
        /// given.
        /// </summary>
        public struc_user_static(string strid, string strip, string strmac, string strcomment, string struptime, string stridle, string Stranak, string strul, string strdl, string strmati)
        {
            this.sid = strid;
            this.sipaddress = strip;
            this.smacaddress = strmac;
            this.scomment = strcomment;
            this.suptime = struptime;
            this.sidle = stridle;
            this.sanak = Stranak;
            this.sul = strul;
            this.sdl = strdl;
            this.smati = strmati;
        }
    }

    public class struc_online
    {

        public string sid { get; set; }
        public string sipaddress { get; set; }
        public string smacaddress { get; set; }
        public string scomment { get; set; }
        public string stipe { get; set; }
        public string sidle { get; set; }

        public string suptime { get; set; }
      
        public string sdl { get; set; }
        public string sul { get; set; }
        /// <summary>
        /// ldl and lul are numeric fields held beside the sdl and sul strings. The constructor sets
        /// both forms independently, so nothing checks that they agree.
        /// </summary>
        public long ldl { get; set; }
        public long lul { get; set; }

        public string slimituptime { get; set; }
        public string slimitdl { get; set; }
        public string slimitul { get; set; }

        /// <summary>
        /// The trailing longs come upload first: lrul goes to lul and lrdl to ldl, so a call ending
        /// in 500, 2000 sets lul to 500 and ldl to 2000.
        /// </summary>
        public struc_online(string strid, string strip, string strmac, string strcomment, string strtipe, string stridle, string strlimituptime, string strlimitul, string strlimitdl, string struptime, string strul, string strdl, long lrul, long lrdl)
        {
            this.sid = strid;
            this.sipaddress = strip;
            this.smacaddress = strmac;
            this.stipe = strtipe;
            this.sidle = stridle;
            this.scomment = strcomment;
            this.slimituptime = strlimituptime;
            this.slimitul = strlimitul;
            this.slimitdl = strlimitdl;
            this.suptime = struptime;
            this.sul = strul;
            this.sdl = strdl;
            this.ldl = lrdl;
            this.lul = lrul;
        }
    }
    public class struc_host
    {
        #region deleg
        public string sid { get; set; }
        public string sipaddress { get; set; }
        public string smacaddress { get; set; }
        public string scomment { get; set; }
        public string suptime { get; set; }
        public string sidle { get; set; }
        public string sanak { get; set; }
        public string sdl { get; set; }
        public string sul { get; set; }
        /// <summary>
        /// Has the same shape as struc_user_static without smati; counters are again passed upload
        /// first.
        /// </summary>
        public struc_host(string strid, string strip, string strmac, string strcomment, string struptime, string stridle, string Stranak, string strul, string strdl)
        {
            this.sid = strid;
            this.sipaddress = strip;
            this.smacaddress = strmac;
            this.scomment = strcomment;
            this.suptime = struptime;
            this.sidle = stridle;
            this.sanak = Stranak;
            this.sul = strul;
            this.sdl = strdl;
        }
        #endregion
    }

   
}
