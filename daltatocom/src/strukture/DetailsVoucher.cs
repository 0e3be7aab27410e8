using System;

namespace daltato.com.strukture
{
    /// <summary>
    /// One line of a voucher batch (user name, password and state), shown as a child row.
    /// </summary>
    public class DetailsVoucher
    {
        String name;

        public DetailsVoucher(String name)
        {
            this.name = name;
        }

        public String getName()
        {
            return name;
        }
    }
}
