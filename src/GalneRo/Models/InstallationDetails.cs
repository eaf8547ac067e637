/*
 * Holds one device installation on a customer's vehicle: customer, vehicle, SIM and device data,
 * the supplier, installation and expiry dates, sale and installation amounts with a payment
 * status, and who installed and who referred it, each as an id with a name beside it, plus audit
 * fields.
 */
using System;

namespace GalneRo.Models
{
    public class InstallationDetails
    {
        public int Id { get; set; }
        public int CustomerId { get; set; }
        public string CustomerUserId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerMobile { get; set; }
        public string Software { get; set; }
        public string VehicleType { get; set; }
        public string VehicleName { get; set; }
        public string VehicleNo { get; set; }
        public string SIMOperator { get; set; }
        public string SIMNumber { get; set; }
        public string DeviceIMEI { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// Id of the device supplier; SupplierBussinesName carries its name as text beside it.
        /// </summary>
        public int SupplierId { get; set; }
        public string SupplierBussinesName { get; set; }
        public string Notes { get; set; }
        public DateTime InstallationDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string TypeOfSale { get; set; }
        /// <summary>
        /// Single-precision, like the RenewalOrSaleAmount and InstallationAmount of RenewalHistory,
        /// whose rows hold an installation's Id in InstallationId.
        /// </summary>
        public float RenewalOrSaleAmount { get; set; }
        public string SalePaymentStatus { get; set; }
        public float InstallationAmount { get; set; }
        public string InstallationType { get; set; }
        // Employee Id, 0 when none.
        public int InstalledBy { get; set; }
        public string InstalledByName { get; set; }
        // CustomerOrSupplier Id, 0 when none.
        public int ReferredBy { get; set; }
        public string ReferredByName { get; set; }
        // Bound to the checkbox column of the vehicle grid.
        public bool IsChecked { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime LastUpdatedDate { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
    }
}
