/*
 * Links a product to a customer. The product is given by category, product id and serial number or
 * id, and the record keeps the assignment kind, its date and the audit fields.
 */
using System;

namespace GalneRo.Models
{
    public class CustomerAssignedProduct
    {
        public int Id { get; set; }
        public string CustomerType { get; set; }
        public int CustomerId { get; set; }
        public int ProductCategoryId { get; set; }
        public int ProductId { get; set; }
        public string ProductSerialNoOrId { get; set; }
        public AssignType AssignedType { get; set; }
        public int InvoiceIdOrCashMemoId { get; set; }
        public DateTime AssignDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
