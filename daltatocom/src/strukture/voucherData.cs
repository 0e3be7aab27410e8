/*
 * Holds a username and password pair as two unchecked string properties.
 */
namespace daltato.com.strukture
{
    public class voucherdata
    {
        public string username { get; set; }
        public string password { get; set; }
    }
}
