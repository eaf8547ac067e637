using System.Collections.Generic;

namespace ExpenseTracker.Models
{
    /// <summary>
    /// The document types of the billing form, stored as text in Invoice.InvoiceType, and the
    /// kinds of customer.
    /// </summary>
    public static class InvoiceType
    {
        public const string Invoice = "Invoice";
        public const string Quotation = "Quotation";
        public const string ProformaInvoice = "Proforma Invoice";
        public const string CashMemo = "Cash Memo";

        public static List<string> customerType
        {
            get { return new List<string> { "Customer", "Supplier", "Dealer" }; }
        }

        // Invoice comes first: the lists that use this select index 0 by default.
        public static List<string> getInvoiceType()
        {
            return new List<string> { Invoice, Quotation, ProformaInvoice, CashMemo };
        }
    }
}
