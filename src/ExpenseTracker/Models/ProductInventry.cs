using System;

namespace ExpenseTracker.Models
{
    /// <summary>
    /// One stock movement of a product. Quantity is positive for stock in and negative for stock
    /// out, counted in the product's base unit.
    /// </summary>
    public class ProductInventry
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string StockOutStatus { get; set; }
        public string StockOutNo { get; set; }
        public string PrimaryUnit { get; set; }
        public bool IsSecondaryUnit { get; set; }
        public string SecondaryUnit { get; set; }
        public float Quantity { get; set; }
        public float PurchasePrice { get; set; }
        public float SalePrice { get; set; }
        public DateTime StockEnteryDate { get; set; }
        public string AdditionalNotes { get; set; }
        public bool IsMainEntry { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
