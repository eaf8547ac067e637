using System;

namespace ExpenseTracker.Models
{
    /// <summary>
    /// A row of the stock history grid, built from a ProductInventry entry.
    /// </summary>
    public class InventryHistory
    {
        public string SaleOrPurchase { get; set; }
        public float Quantity { get; set; }
        public float PurchaseUnitPrice { get; set; }
        public float TotalPurchasePrice { get; set; }
        public float SaleUnitPrice { get; set; }
        public float TotalSalePrice { get; set; }
        public string Unit { get; set; }
        public string Notes { get; set; }
        public string StockOutStatus { get; set; }
        public DateTime StockEntryDate { get; set; }
        public string RefNo { get; set; }
    }
}
