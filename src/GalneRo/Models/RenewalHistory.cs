using System;

namespace GalneRo.Models
{
    public class RenewalHistory
    {
        // Id of the installation or, for AMC reminders, of the reminder.
        public int InstallationId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Notes { get; set; }
        public string Activity { get; set; }
        public string InstallationType { get; set; }
        public float RenewalOrSaleAmount { get; set; }
        public float InstallationAmount { get; set; }
        public string SalePaymentStatus { get; set; }
    }
}
