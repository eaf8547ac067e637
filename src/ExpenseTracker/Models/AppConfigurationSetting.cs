using System.Collections.Generic;

namespace ExpenseTracker.Models
{
    /// <summary>
    /// The company profile and the owner's login. AppConfigurationSettingService reads and writes
    /// these properties by name.
    /// </summary>
    public class AppConfigurationSetting
    {
        public int Id { get; set; }
        public string CompanyNameOrBussinesName { get; set; }
        public bool IsGSTNumberAvailable { get; set; }
        public string GSTNumber { get; set; }
        public string MobileNo { get; set; }
        public string PhoneNo { get; set; }
        public string Website { get; set; }
        public string Email { get; set; }
        public string UserId { get; set; }
        public string PasswordHash { get; set; }
        // Hex string of the salt bytes.
        public string PasswordSalt { get; set; }
        public string InvoicePrefix { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public string Address { get; set; }
        public string ReportLocation { get; set; }
        // Only the first account is shown and printed.
        public List<BankDetails> BankDetails { get; set; }
        public string FileUploadLocation { get; set; }
        // Logo and Signature hold the images as Base64 text.
        public string Logo { get; set; }
        public string LogoFileName { get; set; }
        public string Signature { get; set; }
        public string SignatureFileName { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
