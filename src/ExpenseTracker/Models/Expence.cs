using System;

namespace ExpenseTracker.Models
{
    public class Expence
    {
        public int Id { get; set; }
        public string Category { get; set; }
        public string Name { get; set; }
        public float Amount { get; set; }
        public DateTime ExpenceDate { get; set; }
        public string PaymentMode { get; set; }
        public string Notes { get; set; }
        public string Refrence { get; set; }
        // File name of the receipt in the upload folder, or "path" when there is none.
        public string Reciept { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
