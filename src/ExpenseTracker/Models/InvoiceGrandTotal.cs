using System;

namespace ExpenseTracker.Models
{
    public class InvoiceGrandTotal
    {
        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public string Name { get; set; }
        public float Amount { get; set; }
        // "NA" marks the computed rows (totals and taxes); other values are user discounts or charges.
        public string DiscountType { get; set; }
        public float DiscountAmount { get; set; }
        public string BeforeTaxAfterTax { get; set; }
        public bool IsDebit { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
    }
}
