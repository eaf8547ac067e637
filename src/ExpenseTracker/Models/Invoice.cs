/*
 * The header of a billing document. It holds the customer, document type with prefix and number,
 * dates, payment state, recurrence settings, billing and shipping addresses, amounts, cancellation
 * details and audit fields, with its item lines and grand total rows as lists.
 */
using System;
using System.Collections.Generic;

namespace ExpenseTracker.Models
{
    public class Invoice
    {
        public int Id { get; set; }
        public string CustomerType { get; set; }
        public string CustomerName { get; set; }
        public string BussinesName { get; set; }
        public string Email { get; set; }
        public string FinacialYear { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
        /// <summary>
        /// Holds the document type as text, one of the InvoiceType constants, such as "Proforma
        /// Invoice".
        /// </summary>
        public string InvoiceType { get; set; }
        public string InvoicePrefix { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public DateTime InvoiceDueDate { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentStatus { get; set; }
        public string AdditionalNotes { get; set; }
        // Comma-joined list, each term followed by a comma.
        public string TermsAndConditions { get; set; }
        public bool isRecuring { get; set; }
        public string RecurringType { get; set; }
        public int recurringOcurrance { get; set; }
        public string customRecuring { get; set; }
        public int cycle { get; set; }
        public bool isInfinite { get; set; }
        /// <summary>
        /// Reference-typed, so both address objects stay null until assigned;
        /// IsShippingSameAsBilling sits between them as a separate flag.
        /// </summary>
        public AddressDetails BillingAddressDetails { get; set; }
        public bool IsShippingSameAsBilling { get; set; }
        public AddressDetails ShiAddressDetails { get; set; }
        public string InvoiceRefrenceKey { get; set; }
        public string InvoiceRefrenceValue { get; set; }
        /// <summary>
        /// Amounts are float, like the money fields of the other models.
        /// </summary>
        public float PaidAMount { get; set; }
        public float TotalAmount { get; set; }
        public float TotalTax { get; set; }
        public bool IsCanceled { get; set; }
        /// <summary>
        /// Not nullable, so an invoice that is not cancelled still holds DateTime.MinValue here;
        /// IsCanceled is the field that tells the state.
        /// </summary>
        public DateTime CanceledDate { get; set; }
        public string CanceledReason { get; set; }
        public string SerialNumLable { get; set; }
        public bool IsSerialNo { get; set; }
        /// <summary>
        /// Both lists stay null until assigned; InvoiceItem and InvoiceGrandTotal each carry an
        /// InvoiceId that points back to this Id.
        /// </summary>
        public List<InvoiceItem> InvoiceItems { get; set; }
        public List<InvoiceGrandTotal> InvoiceGrandTotals { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
