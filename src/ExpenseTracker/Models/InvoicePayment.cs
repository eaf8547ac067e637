/*
 * One payment received against a document. It is linked by InvoiceType and InvoiceNumber rather
 * than by the invoice's Id, and records mode, amount, receive date and audit fields.
 */
using System;

namespace ExpenseTracker.Models
{
    public class InvoicePayment
    {
        public int Id { get; set; }
        public string InvoiceType { get; set; }
        public int InvoiceNumber { get; set; }
        public string PaymentDescription { get; set; }
        public string PaymentMode { get; set; }
        public float PaymentAmount { get; set; }
        public DateTime PaymentRecieveDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
