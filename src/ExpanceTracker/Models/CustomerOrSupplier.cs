/*
 * Holds one row of the CustomerOrSupplier table as CustomerOrSupplierService reads and writes it,
 * with separate billing and shipping address fields.
 */
using System;

namespace ExpanceTracker.Models
{
    public class CustomerOrSupplier
    {
        /// <summary>
        /// The database assigns it on insert; UpdateCustomer and the delete methods find the row by
        /// it.
        /// </summary>
        public int Id { get; set; }
        public string CustomerType { get; set; }
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string BillingBussinesName { get; set; }
        public string BillingGSTNo { get; set; }
        public string BillingFlatOrBuiling { get; set; }
        public string BillingArea { get; set; }
        public string BillingCity { get; set; }
        public string BillingState { get; set; }
        public string BillingPinCode { get; set; }
        public string ShippingMobile { get; set; }
        public string ShippingGstNumber { get; set; }
        public string ShippingFlatOrBuiling { get; set; }
        public string ShippingArea { get; set; }
        public string ShippingCity { get; set; }
        public string ShippingState { get; set; }
        public string ShippingPinCode { get; set; }
        // Stored as 1 (same as billing) or 0.
        public int IsSameAsBilling { get; set; }
        // Bound to the delete checkbox column of the customer grid.
        public bool isChecked { get; set; }
        /// <summary>
        /// These are filled only when reading: an insert sets both dates with CURRENT_TIMESTAMP and
        /// an update sets LastUpdatedDate, so values placed here are not written.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        /// <summary>
        /// CreatedBy is written only on insert; UpdatedBy is written on insert and on every update.
        /// </summary>
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
