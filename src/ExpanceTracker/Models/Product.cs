/*
 * Carries one product's catalogue, stock and pricing data. It holds name, code and category,
 * current and low-stock quantities, sales, purchase and MRP prices, HSN code and GST rate, a
 * primary unit with an optional secondary unit and a conversion figure, an active flag, and
 * creation and update audit fields.
 */
using System;

namespace ExpanceTracker.Models
{
    public class Product
    {
        public int Id { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string CategoryName { get; set; }
        public float CurrentStock { get; set; }
        public float LowStockQuantity { get; set; }
        public string ProductDescription { get; set; }
        public float SalesPrice { get; set; }
        public float PurchasePrice { get; set; }
        public float MRP { get; set; }
        public string HSNCode { get; set; }
        public float GSTTaxRate { get; set; }
        public string PrimaryUnit { get; set; }
        public bool IsSecondaryUnit { get; set; }
        public string SecondaryUnit { get; set; }
        public float Conversion { get; set; }
        public bool IsProductActive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
