/*
 * Holds one serial number or id of a product, tied to its CategoryId and ProductId, with an IsUsed
 * flag and audit fields.
 */
using System;

namespace GalneRo.Models
{
    public class ProductIdentifier
    {
        public int Id { get; set; }
        public string SerialNumberOrId { get; set; }
        public int CategoryId { get; set; }
        public int ProductId { get; set; }
        public bool IsUsed { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
