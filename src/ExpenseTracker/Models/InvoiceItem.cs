/*
 * One line of an invoice, tied to it by InvoiceId. It holds product details, quantity with unit
 * and price, tax percentage and GST amount, discount, totals before and after GST, a GUID string
 * and audit times.
 */
using System;

namespace ExpenseTracker.Models
{
    public class InvoiceItem
    {
        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public string ProductType { get; set; }
        public string Category { get; set; }
        public string Item { get; set; }
        public string ProductCode { get; set; }
        public string Description { get; set; }
        public string HSNCode { get; set; }
        public float Quantity { get; set; }
        public string Unit { get; set; }
        public float UnitPrice { get; set; }
        public float TaxPercentage { get; set; }
        public float GSTAmount { get; set; }
        public string DiscountType { get; set; }
        public float Disscount { get; set; }
        public float Total { get; set; }
        public float TotalWithGST { get; set; }
        public string GUID { get; set; }
        /// <summary>
        /// The serial number of this line; Invoice carries IsSerialNo and SerialNumLable alongside
        /// it.
        /// </summary>
        public string SerialNo { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
    }
}
