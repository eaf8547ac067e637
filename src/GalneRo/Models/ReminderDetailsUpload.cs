namespace GalneRo.Models
{
    // One row of the AMC reminder Excel upload; error and iserror are filled by the validation.
    public class ReminderDetailsUpload
    {
        public string ProductName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerMobile { get; set; }
        public string ReminderType { get; set; }
        public string SerialCode { get; set; }
        public string Notes { get; set; }
        // Date text, parsed by the upload code.
        public string RenwalOrExpiryStartDate { get; set; }
        public string RenwalOrExpiryEndDate { get; set; }
        public string error { get; set; }
        public bool iserror { get; set; }
    }
}
