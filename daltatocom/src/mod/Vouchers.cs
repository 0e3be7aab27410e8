/*
 * Holds one voucher's id, user, password and profile; any constructor argument left out becomes an
 * empty string.
 */
namespace daltato.com.mod
{
    public class Vouchers
    {
        public string Id { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Profile { get; set; }
        public Vouchers(string Id="", string User="", string Password="", string Profile="")
        {
            this.Id = Id;
            this.User = User;
            this.Password = Password;
            this.Profile = Profile;
        }
    }
}
