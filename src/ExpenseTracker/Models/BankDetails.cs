/*
 * One bank account; AppConfigurationSetting keeps a list of these, which the settings service
 * stores as a JSON array in one column.
 */
namespace ExpenseTracker.Models
{
    public class BankDetails
    {
        public string BankName { get; set; }
        public string BankBranchAddress { get; set; }
        public string AccountHolder { get; set; }
        public string AccountNumber { get; set; }
        // "Current" or "Saving".
        public string AccountType { get; set; }
        public string IFSC { get; set; }
    }
}
