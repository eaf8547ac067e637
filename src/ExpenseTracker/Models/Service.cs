/*
 * A billable service with category, HSN or SAC code, GST percentage and amount, plus creation and
 * update times and users.
 */
using System;

namespace ExpenseTracker.Models
{
    public class Service
    {
        public int Id { get; set; }
        public string ServiceCategory { get; set; }
        public string ServiceName { get; set; }
        public string HSNOrSAC { get; set; }
        public float GSTPercentage { get; set; }
        public float Amount { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
