/*
 * Holds one customer reminder as ReminderDetailsServices writes and reads it: customer, product
 * and service ids with names, type, serial or code, notes, start and expiry dates, the amounts and
 * an active flag.
 */
using System;

namespace GalneRo.Models
{
    public class ReminderDetails
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// ReminderDetailsServices reads this as the linked customer's current name, falling back
        /// to the stored one.
        /// </summary>
        public string CustomerName { get; set; }
        public string CustomerMobile { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int ServiceId { get; set; }
        public string ServiceName { get; set; }
        public string ReminderType { get; set; }
        public string SerialNoOrCode { get; set; }
        public string Notes { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public float TotalAmount { get; set; }
        public float PaidAmount { get; set; }
        public float DueAmount { get; set; }
        public bool IsAcive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
    }
}
