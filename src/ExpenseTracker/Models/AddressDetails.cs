/*
 * A plain address of seven text fields; Invoice uses it for both the billing and the shipping
 * address.
 */
namespace ExpenseTracker.Models
{
    public class AddressDetails
    {
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string GST { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string PinCode { get; set; }
    }
}
