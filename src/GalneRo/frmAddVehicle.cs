/*
 * Lets the user add a tracked-vehicle installation, edit one, or renew one, and bulk-import
 * installations from an Excel workbook. On load the form fills its lookup combos first, then, for
 * edit or renew, reads the stored installation into the controls, and last calls LoadControl to
 * switch controls on or off for the chosen mode. The caller must set IsEdit, IsReNew and
 * InstallationId before the form loads, because the load handler reads them. The customer and the
 * referrer are picked in frmCustomerSearch and handed back through two static fields that this
 * form reads once that dialog closes. Saving goes through the installation, renewal-history,
 * customer/supplier and employee services, and each save also writes one renewal-history row.
 */
using static ExpanceTracker.Login;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using Newtonsoft.Json;
using Standard.Licensing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmAddVehicle : Form
    {
        /// <summary>
        /// Customer chosen for this installation. It is static, so it is read after
        /// frmCustomerSearch closes, and it keeps its value across form instances until something
        /// overwrites it. The edit and add saves take CustomerId from it.
        /// </summary>
        public static CustomerOrSupplier _CustomerOrSupplier { get; set; }
        /// <summary>
        /// Mode flags and the record id come from the caller before Load. IsReNew is tested before
        /// IsEdit in both LoadControl and the save handler, so renewal wins if both flags are set.
        /// Add mode applies only when both flags are false.
        /// </summary>
        public bool IsEdit;
        public bool IsReNew;
        public int InstallationId;
        public int _customerId;
        /// <summary>
        /// Each service is created once in the constructor and used by every handler on this form.
        /// </summary>
        private readonly InstallationDetailsServices _installationDetailsServices;
        private readonly RenewalHistoryService _renewalHistoryService;
        private readonly CustomerOrSupplierService _customerOrSupplierService;
        private readonly EmployeeService _employeeService;
        public frmAddVehicle()
        {
            InitializeComponent();
            _installationDetailsServices = new InstallationDetailsServices();
            _customerOrSupplierService = new CustomerOrSupplierService();
            _renewalHistoryService=new RenewalHistoryService();
            _employeeService=new EmployeeService();
        }
        /// <summary>
        /// Fills the Installed By combo with one entry per employee, keyed by employee Id and shown
        /// as first name, space, last name. A "--Select--" entry with key 0 always sits at index 0
        /// and starts selected. If there are no employees, or the service returns null, only the
        /// placeholder remains.
        /// </summary>
        public void BindEmployee()
        {
            List<Employee> _coll = _employeeService.GetEmployee();
            List<KeyValuePair<int, string>> _kCatagList = new List<KeyValuePair<int, string>>();
            if (_coll != null && _coll.Count > 0)
            {
                foreach (Employee item in _coll)
                {
                    _kCatagList.Add(new KeyValuePair<int, string>(item.Id, item.FirstName + " "+item.LastName));
                }
            }
            // Key 0 is the "nobody chosen" value that the save handler writes to InstalledBy when
            // the user picks no one.
            _kCatagList.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            // WinForms does not allow changes to Items while DataSource is set, so the binding is
            // cleared before Items.Clear and the new BindingSource is attached only after it.
            cmbInstalledBy.DataSource = null;
            cmbInstalledBy.Items.Clear();
            cmbInstalledBy.DataSource = new BindingSource(_kCatagList, null);
            cmbInstalledBy.DisplayMember = "Value";
            cmbInstalledBy.ValueMember = "Key";
            cmbInstalledBy.SelectedIndex = 0;
        }
        /// <summary>
        /// Referrer chosen through frmCustomerSearch in "RefferedByVehicle" mode. Like
        /// _CustomerOrSupplier, it is static and is read after the dialog closes.
        /// </summary>
        public static CustomerOrSupplier _RefferedByCustomerOrSupplier;
        /// <summary>
        /// Fills the Device Supplier combo with every record whose CustomerType is Supplier, keyed
        /// by Id and shown by billing business name. A "--Select--" entry with key 0 is at index 0.
        /// The save handler unboxes SelectedItem as KeyValuePair&lt;int,string&gt;, so this combo
        /// must stay bound to pairs.
        /// </summary>
        private void BindDevicesupplier()
        {
            List<CustomerOrSupplier> _coll = _customerOrSupplierService.GetCustomerOrSupplierByFilter(" CustomerType='Supplier' ");
            List<KeyValuePair<int, string>> _kCatagList = new List<KeyValuePair<int, string>>();
            if (_coll != null && _coll.Count > 0)
            {
                foreach (CustomerOrSupplier item in _coll)
                {
                    _kCatagList.Add(new KeyValuePair<int, string>(item.Id, item.BillingBussinesName));
                }
            }
            _kCatagList.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            cmboDeviceSupplier.DataSource = null;
            cmboDeviceSupplier.Items.Clear();
            cmboDeviceSupplier.DataSource = new BindingSource(_kCatagList, null);
            cmboDeviceSupplier.DisplayMember = "Value";
            cmboDeviceSupplier.ValueMember = "Key";
            cmboDeviceSupplier.SelectedIndex = 0;
        }
        /// <summary>
        /// Sets which controls are enabled or visible and the save button's caption for the current
        /// mode. It runs after the record is loaded, so its settings win over anything
        /// LoadInstallationDetailsForEdit set, such as the button text.
        /// </summary>
        private void LoadControl()
        {
            if (IsReNew)
            {  
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmbSoftware.Enabled = false;
                cmboVehicleType.Enabled = false;
                txtVehicleName.Enabled = false;
                txtVehicleNumber.Enabled = false;
                cmboSimOperator.Enabled = false;
                txtIEMINo.Enabled = false;
                txtSimNumber.Enabled = false;
                cmboDeviceModel.Enabled = false;
                txtDeviceName.Enabled = false;
                txtInstallationNotes.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                cmbRefferedBy.Enabled = false;
                cmbInstalledBy.Enabled = false;
                btnChooseRefferedBy.Enabled = false;
                // Renewal replaces the Type Of Sale choices with "Renewal" alone and selects it.
                // That also overwrites the stored type of sale that was just loaded into the
                // combo. The renewal amount field stays editable, while the original installation
                // amount is shown read-only.
                cmbTypeOfSale.Items.Clear();
                cmbTypeOfSale.Items.Add("Renewal");
                cmbTypeOfSale.SelectedIndex = 0;
                lblInstallationAmount.Visible = true;
                txtInstallationAmount.Visible = true;
                txtInstallationAmount.Enabled = false;
                txtlSaleOrRenewalAmount.Enabled = true;
                btnAddVechicle.Text = " Renew Vehicle ";
                btnClose.Visible = false;
            }
            else if (IsEdit)
            {
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmbSoftware.Enabled = true;
                cmboVehicleType.Enabled = true;
                txtVehicleName.Enabled = true;
                txtVehicleNumber.Enabled = true;
                cmboSimOperator.Enabled = true;
                txtIEMINo.Enabled = true;
                txtSimNumber.Enabled = true;
                cmboDeviceModel.Enabled = true;
                txtDeviceName.Enabled = true;
                txtInstallationNotes.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                btnClose.Visible = true;
                cmbInstalledBy.Enabled = true;
                cmbRefferedBy.Enabled = true;
                txtlSaleOrRenewalAmount.Enabled =true;
                lblInstallationAmount.Visible = false;
                txtInstallationAmount.Visible = false;
                btnAddVechicle.Text = " Update Vehicle ";
                btnClose.Visible = false;
            }
            else
            {
                // Add mode drops "Renewal" from the choices, because a new record cannot be a
                // renewal. Edit mode keeps the full designer list, so a stored "Renewal" type can
                // still be shown.
                cmbTypeOfSale.Items.Remove("Renewal");
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmbSoftware.Enabled = true;
                cmboVehicleType.Enabled = true;
                txtVehicleName.Enabled = true;
                txtVehicleNumber.Enabled = true;
                cmboSimOperator.Enabled = true;
                txtIEMINo.Enabled = true;
                txtSimNumber.Enabled = true;
                cmboDeviceModel.Enabled = true;
                txtDeviceName.Enabled = true;
                txtInstallationNotes.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpInstallationDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                btnClose.Visible = true;
                btnAddVechicle.Text = " Add Vehicle ";
                lblInstallationAmount.Visible = false;
                txtInstallationAmount.Visible = false;
            }
        }
        /// <summary>
        /// In edit or renew mode, loads the installation whose Id equals InstallationId into the
        /// controls, then calls LoadControl in every mode. It relies on the combos being bound
        /// already, because it selects supplier, referrer and installer entries by value. If no row
        /// matches, the controls keep their defaults.
        /// </summary>
        private void LoadInstallationDetailsForEdit()
        {
            if (IsEdit||IsReNew)
            {
                // The id is an int, so the filter text is built only from digits, for example "
                // i.Id=42".
                List<InstallationDetails> _coll = _installationDetailsServices.GetAllInstallationWithFilter(" i.Id=" + InstallationId);
                if (_coll != null && _coll.Count > 0)
                {
                    InstallationDetails installationDetails = _coll.FirstOrDefault();
                    
                        txtCustomerName.Text = installationDetails.CustomerName;
                        txtMobile.Text = installationDetails.CustomerMobile;
                        cmbSoftware.Text = installationDetails.Software;
                        cmboVehicleType.Text = installationDetails.VehicleType;
                        txtVehicleName.Text = installationDetails.VehicleName;
                        txtVehicleNumber.Text = installationDetails.VehicleNo;
                        cmboSimOperator.Text = installationDetails.SIMOperator;
                        txtIEMINo.Text = installationDetails.DeviceIMEI;
                        txtSimNumber.Text = installationDetails.SIMNumber;
                        cmboDeviceModel.Text = installationDetails.DeviceModel;
                        txtDeviceName.Text = installationDetails.DeviceName;
                        txtInstallationNotes.Text = installationDetails.Notes;
                        // Setting Value on a DateTimePicker throws if the date falls outside the
                        // picker's MinDate–MaxDate range. Here that would surface as an unhandled
                        // exception during Load.
                        dtpInstallationDate.Value = installationDetails.InstallationDate;
                        dtpExpiryDate.Value = installationDetails.ExpiryDate;
                        cmbTypeOfSale.Text = installationDetails.TypeOfSale;
                        cmbRenewalOrSalePaymentStatus.Text = installationDetails.SalePaymentStatus;
                        txtlSaleOrRenewalAmount.Text = installationDetails.RenewalOrSaleAmount.ToString();
                    // Renewal shows the original installation amount in its own read-only box, and
                    // puts the stored InstallationType into that box's label in place of a fixed
                    // caption.
                    if (IsReNew)
                    {
                        txtInstallationAmount.Text = installationDetails.InstallationAmount.ToString();
                        lblInstallationAmount.Text = installationDetails.InstallationType;
                    }
                    else if (installationDetails.TypeOfSale.ToUpper() != "Renewal".ToUpper())
                    {
                        // The service hands back RenewalOrSaleAmount only for a renewal; the other
                        // types of sale store the same amount as InstallationAmount.
                        txtlSaleOrRenewalAmount.Text = installationDetails.InstallationAmount.ToString();
                    }
                    btnClose.Visible = true;
                    btnAddVechicle.Text = " Add Vehicle ";
                    // Looks up the installation's customer again, so that an edit save has a
                    // CustomerId even though no one used Choose Customer.
                    _CustomerOrSupplier = _customerOrSupplierService.GetCustomerOrSupplierByFilter(" Id=" + installationDetails.CustomerId).FirstOrDefault();

                    // set supplier name selected item
                     KeyValuePair<int, string> selectedItem2 = new KeyValuePair<int, string>(installationDetails.SupplierId, installationDetails.SupplierBussinesName);
                     // SelectedItem finds the entry through the list's equality test, and
                     // KeyValuePair compares both key and text. The stored supplier name must
                     // therefore match the bound business name exactly. If it does not, the
                     // selection stays at "--Select--".
                     if (cmboDeviceSupplier != null && cmboDeviceSupplier.Items.Count > 0)
                        {
                        cmboDeviceSupplier.SelectedItem = selectedItem2;
                    }

                    // referred by id and name
                    KeyValuePair<int, string> selectedItem3 = new KeyValuePair<int, string>(installationDetails.ReferredBy, installationDetails.ReferredByName);
                    // The referrer list holds only "--Select--" until a choice, so the stored
                    // referrer is added to it before it is selected.
                    if (installationDetails.ReferredBy != 0)
                    {
                        ((BindingSource)cmbRefferedBy.DataSource).Add(selectedItem3);
                    }
                    if (cmboDeviceSupplier != null && cmbRefferedBy.Items.Count > 0)
                    {
                        cmbRefferedBy.SelectedItem = selectedItem3;
                    }

                    // installed by  id and name 
                    KeyValuePair<int, string> selectedItem4 = new KeyValuePair<int, string>(installationDetails.InstalledBy, installationDetails.InstalledByName);
                    // Same value match as for the supplier. A record with InstalledBy 0 and no
                    // name does not equal the (0, "--Select--") entry, so the placeholder set by
                    // BindEmployee stays selected.
                    if (cmboDeviceSupplier != null && cmbInstalledBy.Items.Count > 0)
                    {
                        cmbInstalledBy.SelectedItem = selectedItem4;
                    }
                }

            }
            // Called outside the mode check so that add mode also gets its control setup.
            LoadControl();
        }
        /// <summary>
        /// Resets the entry fields after a successful save, so the next record can be typed in. The
        /// customer name is blanked, which makes the next save ask for a customer again even though
        /// _CustomerOrSupplier still holds the old one. The supplier, referrer and installer combos
        /// are left as they are.
        /// </summary>
        private void ClearForm()
        {
            txtCustomerName.Text = "";
            txtMobile.Text = "";
            // These lists come from stored data and can be empty. Setting SelectedIndex to 0 on an
            // empty combo throws, hence the count checks.
            if (cmbSoftware.Items.Count > 0)
            {
                cmbSoftware.SelectedIndex = 0;
            }
            if (cmboVehicleType.Items.Count > 0)
            {
                cmboVehicleType.SelectedIndex = 0;
            }
            txtVehicleName.Text = "";
            txtVehicleNumber.Text = "";
            if (cmboSimOperator.Items.Count > 0)
            {
                cmboSimOperator.SelectedIndex = 0;
            }
            txtIEMINo.Text = "";
            txtSimNumber.Text = "";
            if (cmboDeviceModel.Items.Count > 0)
            {
                cmboDeviceModel.SelectedIndex = 0;
            }
            txtDeviceName.Text = "";
            txtInstallationNotes.Text = "";
            dtpInstallationDate.Value = DateTime.Now;
            dtpExpiryDate.Value = DateTime.Now.AddYears(1);
            // In add mode the list has had "Renewal" removed, so index 0 is "New Installation".
            cmbTypeOfSale.SelectedIndex = 0;
            cmbRenewalOrSalePaymentStatus.SelectedIndex = 0;
            txtlSaleOrRenewalAmount.Text = "0";
            cmbSoftware.Focus();
        }
        /// <summary>
        /// Asks the installation service whether a stored installation already has this value in
        /// the named column. It is used for VehicleNo, DeviceIMEI and SIMNumber before inserting.
        /// </summary>
        private bool IsValueExist(string field, string value)
        {
            return _installationDetailsServices.checkFieldAndValue(field, value,false);
        }
        /// <summary>
        /// Checks the shared rules, then runs one of three paths by mode. Renew updates dates and
        /// amounts and closes the form. Edit rewrites the whole record and closes the form. Add
        /// checks for duplicates, inserts the record and stays open for the next entry. Each path
        /// writes a renewal-history row with its own Activity text.
        /// </summary>
        private void btnAddVechicle_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtCustomerName.Text))
            {
                MessageBox.Show("Select Customer");
                BtnSelectCustomer.Focus();
                return;
            }
            // One identifier is enough. A record with only an IMEI, or only a SIM number, passes.
            if (String.IsNullOrWhiteSpace(txtIEMINo.Text) && String.IsNullOrWhiteSpace(txtSimNumber.Text))
            {
                MessageBox.Show("Please enter IEMI or SIM Sim number");
                txtIEMINo.Focus();
                return;
            }
            // Both picker values carry a time of day, and the expiry must be strictly later. For
            // example, 05-03-2024 10:00 to 05-03-2025 10:00 passes, but equal values are rejected.
            if(!(dtpInstallationDate.Value<dtpExpiryDate.Value))
            {
                MessageBox.Show("Select expiry date should be greater than installation date");
                dtpInstallationDate.Focus();
                return;
            }
            try
            {
                // The supplier pair supplies both the id and the display name that are stored with
                // the record. With "--Select--" chosen, the stored pair is 0 and "--Select--".
                KeyValuePair<int, string> supplier = ((KeyValuePair<int, string>)cmboDeviceSupplier.SelectedItem);
                int supplierId = supplier.Key;
                string bussinesName = supplier.Value;
                // Renewal changes only dates, notes, type of sale, amount and payment status
                // through InstallationRenew, and records the current user. The history row is
                // added only if that call does not throw.
                if (IsReNew)
                {
                    try
                    {
                        // An empty amount box counts as 0. Any other text goes to float.Parse
                        // under the current culture, so text like "abc" throws FormatException,
                        // which the inner catch shows.
                        _installationDetailsServices.InstallationRenew(InstallationId, dtpInstallationDate.Value, dtpExpiryDate.Value, txtInstallationNotes.Text, cmbTypeOfSale.Text, float.Parse(txtlSaleOrRenewalAmount.Text.Trim().Length > 0 ? txtlSaleOrRenewalAmount.Text.Trim() : "0"), cmbRenewalOrSalePaymentStatus.Text, appUserData.UserId);
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory
                        {
                            InstallationId = InstallationId,
                            StartDate = dtpInstallationDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtInstallationNotes.Text,
                            Activity= "Renewed"
                        }
                        );
                    }
                    catch (Exception ex) { 
                    MessageBox.Show(ex.Message);
                    }
                    // The form closes after a renewal whether or not it succeeded. The error
                    // message is the only feedback on failure.
                    this.Close();
                    return;
                }
               else if (IsEdit)
                {
                    
                   
                    try
                    {
                        // The amount is copied into InstallationAmount only for the three sale
                        // types listed, matched exactly against the combo text. For example,
                        // "Porting" with 1500 gives InstallationAmount 1500 and InstallationType
                        // "Porting". A typed value such as "porting" or "Renewal" leaves 0 and an
                        // empty type.
                        float installationAmout = 0;
                        string[] searchSoldSoftware = { "New Installation", "Porting", "Other" };
                        string installationType = string.Empty;
                        if (searchSoldSoftware.Contains(cmbTypeOfSale.Text))
                        {
                            installationAmout = float.Parse(txtlSaleOrRenewalAmount.Text.Trim().Length > 0 ? txtlSaleOrRenewalAmount.Text.Trim() : "0");
                            installationType = cmbTypeOfSale.Text;
                        }
                        // Id = InstallationId makes the update target the loaded row. CustomerId
                        // comes from the static customer that was loaded, or chosen, for this
                        // form.
                        InstallationDetails installationDetails = new InstallationDetails { Software = cmbSoftware.Text, VehicleType = cmboVehicleType.Text, VehicleName = txtVehicleName.Text, VehicleNo = txtVehicleNumber.Text.ToUpper(), SIMOperator = cmboSimOperator.Text, DeviceIMEI = txtIEMINo.Text, CustomerId = _CustomerOrSupplier.Id, SIMNumber = txtSimNumber.Text, DeviceModel = cmboDeviceModel.Text, DeviceName = txtDeviceName.Text, Notes = txtInstallationNotes.Text, InstallationDate = dtpInstallationDate.Value, ExpiryDate = dtpExpiryDate.Value, Id = InstallationId, SupplierBussinesName = bussinesName, SupplierId = supplierId, TypeOfSale = cmbTypeOfSale.Text, RenewalOrSaleAmount = float.Parse(txtlSaleOrRenewalAmount.Text.Trim().Length > 0 ? txtlSaleOrRenewalAmount.Text.Trim() : "0"), SalePaymentStatus = cmbRenewalOrSalePaymentStatus.Text, UpdatedBy = appUserData.UserId,InstallationAmount = installationAmout, ReferredBy = ((KeyValuePair<int, string>)cmbRefferedBy.SelectedItem).Key, InstalledBy = ((KeyValuePair<int, string>)cmbInstalledBy.SelectedItem).Key, InstallationType = installationType };
                        _installationDetailsServices.UpdateInstallationDetails(installationDetails);
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory
                        {
                            InstallationId = InstallationId,
                            StartDate = dtpInstallationDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtInstallationNotes.Text,
                            Activity = "Updated"
                        }
                        );
                        MessageBox.Show("Vehicle Updated");
                        // ClearForm runs just before the form closes, so its reset is not seen by
                        // the user here.
                        ClearForm();
                    }
                    catch (Exception ex) { 
                    MessageBox.Show(ex.ToString());
                    }
                    this.Close();
                    return;
                }
                else
                {
                   
                    try
                    {
                        // Each duplicate check runs only when the field is non-blank. An empty
                        // vehicle number, IMEI or SIM number is never treated as taken. On a
                        // duplicate the handler returns with the form still open, so the user can
                        // correct the value.
                        if (!String.IsNullOrWhiteSpace(txtVehicleNumber.Text)&&IsValueExist("VehicleNo", txtVehicleNumber.Text))
                        {
                            MessageBox.Show("Vehicle No already exist ");
                            txtVehicleNumber.Focus();
                            return;
                        }
                        if (!String.IsNullOrWhiteSpace(txtIEMINo.Text) && IsValueExist("DeviceIMEI", txtIEMINo.Text))
                        {
                            MessageBox.Show("DeviceIMEI No already exist ");
                            txtIEMINo.Focus();
                            return;
                        }
                        if (!String.IsNullOrWhiteSpace(txtSimNumber.Text) && IsValueExist("SIMNumber", txtSimNumber.Text))
                        {
                            MessageBox.Show("SIM Number No already exist ");
                            txtSimNumber.Focus();
                            return;
                        }
                        float installationAmout = 0;
                        string[] searchSoldSoftware = { "New Installation", "Porting", "Other" };
                        string installationType = string.Empty;
                        if (searchSoldSoftware.Contains(cmbTypeOfSale.Text))
                        {
                            installationAmout = float.Parse(txtlSaleOrRenewalAmount.Text.Trim().Length > 0 ? txtlSaleOrRenewalAmount.Text.Trim() : "0");
                            installationType =  cmbTypeOfSale.Text;
                        }
                        InstallationDetails installationDetails = new InstallationDetails { Software = cmbSoftware.Text, VehicleType = cmboVehicleType.Text, VehicleName = txtVehicleName.Text, VehicleNo = txtVehicleNumber.Text.ToUpper(), SIMOperator = cmboSimOperator.Text, DeviceIMEI = txtIEMINo.Text, CustomerId = _CustomerOrSupplier.Id, SIMNumber = txtSimNumber.Text, DeviceModel = cmboDeviceModel.Text, DeviceName = txtDeviceName.Text, Notes = txtInstallationNotes.Text, InstallationDate = dtpInstallationDate.Value, ExpiryDate = dtpExpiryDate.Value, SupplierBussinesName = bussinesName, SupplierId = supplierId, TypeOfSale = cmbTypeOfSale.Text, RenewalOrSaleAmount = float.Parse(txtlSaleOrRenewalAmount.Text.Trim().Length > 0 ? txtlSaleOrRenewalAmount.Text.Trim() : "0"), SalePaymentStatus = cmbRenewalOrSalePaymentStatus.Text, ReferredBy = ((KeyValuePair<int, string>)cmbRefferedBy.SelectedItem).Key, InstalledBy = ((KeyValuePair<int, string>)cmbInstalledBy.SelectedItem).Key ,CreatedBy= appUserData.UserId,UpdatedBy= appUserData.UserId, InstallationAmount= installationAmout, InstallationType = installationType };
                        _installationDetailsServices.AddInstallationDetails(installationDetails);
                        // The add call does not return the new id, so the history row is linked to
                        // whichever installation has the largest Id once the insert is done. That
                        // needs the full installation list to be read on every save.
                        List<InstallationDetails> _colldetails = _installationDetailsServices.GetAllInstallationDetails();
                        int installationId = 0;
                        if (_colldetails != null && _colldetails.Count > 0)
                        {
                            installationId = _colldetails.OrderByDescending(n => n.Id).ToList().FirstOrDefault().Id;
                        }
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory
                        {
                            InstallationId = installationId,
                            StartDate = dtpInstallationDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtInstallationNotes.Text,
                            Activity= "Added"
                        }
                        );
                        MessageBox.Show("Vehicle Added");
                        // Unlike renew and edit, add mode leaves the form open and cleared, so
                        // several vehicles can be entered in a row.
                        ClearForm();
                    }
                    catch (Exception ex) { 
                    MessageBox.Show(ex.ToString());
                    }
                   
                }
                       
            }
            catch (Exception ex) { 
            // Catches what the inner blocks do not cover, mainly reading the supplier selection
            // before any mode branch runs.
            MessageBox.Show(ex.ToString()); 
            }
        }
        /// <summary>
        /// Fills Software, SIM Operator and Device Model with the distinct values already stored
        /// for those columns. This replaces the designer's operator and model entries. Each combo
        /// is editable text, so a new value can still be typed when its list is empty. It then
        /// binds the supplier list.
        /// </summary>
        private void BindCmboData()
        {
            // Index 0 of the designer's vehicle types is "Other".
            cmboVehicleType.SelectedIndex = 0;
            List<string> software = _installationDetailsServices.GetDistictData("Software");
            List<string> _sim = _installationDetailsServices.GetDistictData("SIMOperator");
            List<string> _deviceModel = _installationDetailsServices.GetDistictData("DeviceModel");
            cmbSoftware.Items.Clear();
            cmboSimOperator.Items.Clear();
            cmboDeviceModel.Items.Clear();
            if (software != null && software.Count > 0)
            {
                foreach (string item in software)
                {
                    cmbSoftware.Items.Add(item);
                }
                cmbSoftware.SelectedIndex = 0;
            }
            if(_sim != null && _sim.Count > 0)
            {
                foreach (string item in _sim)
                {
                    cmboSimOperator.Items.Add(item);
                }
                cmboSimOperator.SelectedIndex = 0;
            }
            if(_deviceModel != null && _deviceModel.Count > 0)
            {
                foreach (string item in _deviceModel)
                {
                    cmboDeviceModel.Items.Add(item);
                }
                cmboDeviceModel.SelectedIndex = 0;
            }
            // The supplier list is bound here, so it is ready before
            // LoadInstallationDetailsForEdit tries to select the stored supplier.
            BindDevicesupplier();
        }
        /// <summary>
        /// Starts the Referred By combo with only the "--Select--" entry. Real referrers enter the
        /// list one at a time, either through the Choose Customer button or when a stored referrer
        /// is added during edit load.
        /// </summary>
        private void BindBlackReffredBy()
        {
            List<KeyValuePair<int, string>> _kCatagList = new List<KeyValuePair<int, string>>();
            _kCatagList.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            cmbRefferedBy.DataSource = null;
            cmbRefferedBy.Items.Clear();
            cmbRefferedBy.DataSource = new BindingSource(_kCatagList, null);
            cmbRefferedBy.DisplayMember = "Value";
            cmbRefferedBy.ValueMember = "Key";
            cmbRefferedBy.SelectedIndex = 0;
        }
        /// <summary>
        /// The order matters. All combos are bound first, the stored record is then selected into
        /// them, and LoadControl runs last so that its per-mode settings stand.
        /// </summary>
        private void frmAddVehicle_Load(object sender, EventArgs e)
        {
            BindBlackReffredBy();
            BindEmployee();
            BindCmboData();
            LoadInstallationDetailsForEdit();
        }
        /// <summary>
        /// Opens the customer search in "Vehicle" mode, then copies name and mobile from the static
        /// customer field. If the dialog leaves that field as it was, the earlier customer is shown
        /// again.
        /// </summary>
        private void BtnSelectCustomer_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frmCustomerSearch = new frmCustomerSearch();
            frmCustomerSearch.formName = "Vehicle";
            frmCustomerSearch.ShowDialog();
            if(_CustomerOrSupplier!=null)
            {
                txtCustomerName.Text = _CustomerOrSupplier.Name;
                txtMobile.Text = _CustomerOrSupplier.Mobile;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies the bundled template from Data\Template beside the program.
        /// A file already at the chosen path is replaced, as the save dialog's overwrite prompt has
        /// confirmed.
        /// </summary>
        private void btnDownloadSample_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            // The dialog starts in the root of drive C. RestoreDirectory returns the process's
            // current directory afterwards; the template path uses the application base directory
            // and does not depend on it.
            savefile.InitialDirectory = @"C:\";
            savefile.Title = "Download Template";
            savefile.CheckPathExists = true;
            savefile.DefaultExt = "xlsx";
            savefile.Filter = "Excel files (*.xlsx)|*.xlsx";
            savefile.RestoreDirectory = true;
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "Vehicle.xlsx"), savefile.FileName, true);
            }
        }
        /// <summary>
        /// Turns one imported row into an InstallationDetails record and writes an error text and
        /// flag back onto the row. The caller decides what to do by looking at iserror, not at the
        /// return value. Errors are numbered in the order they are checked, for example "1 mobile
        /// field is blank \n2 Invalid expirydate date format. Required format is yyyyMMdd \n". The
        /// record is built even when errors are found.
        /// </summary>
        private InstallationDetails ValidateinstallationDetailsUploads(InstallationDetailsUpload installationDetailsUpload)
        {
            InstallationDetails installationDetails = null;
            bool isError = false;
            string errorMessage = string.Empty;
            int messageCounter = 0;
            if (installationDetailsUpload != null)
            {
                // Blank optional fields become empty strings, so that the Trim calls when the
                // record is built never run on null.
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.software))
                {
                    installationDetailsUpload.software = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.vehicletype))
                {
                    installationDetailsUpload.vehicletype = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.vehiclename))
                {
                    installationDetailsUpload.vehiclename = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.vehicleno))
                {
                    installationDetailsUpload.vehicleno = string.Empty;
                }
                else if (!string.IsNullOrWhiteSpace(installationDetailsUpload.vehicleno) && IsValueExist("VehicleNo", installationDetailsUpload.vehicleno.Trim()))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " vehicleno is already exist \n";
                    isError = true;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.simoprator))
                {
                    installationDetailsUpload.simoprator = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.deviceimeino))
                {
                    installationDetailsUpload.deviceimeino = string.Empty;
                }
                else if (!string.IsNullOrWhiteSpace(installationDetailsUpload.deviceimeino) && IsValueExist("DeviceIMEI", installationDetailsUpload.deviceimeino.Trim()))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " deviceimeino is already exist \n";
                    isError = true;
                }
                int customerId = 0;
                // Mobile is required and must match exactly one stored record of type Customer.
                // The first match supplies CustomerId.
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.mobile))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " mobile field is blank \n";
                    isError = true;
                }
                else
                {
                    // Single quotes in the mobile are doubled, so the value stays inside the
                    // quoted literal of the filter text.
                    List<CustomerOrSupplier> customerOrSupplier = _customerOrSupplierService.GetCustomerOrSupplierByFilter(" CustomerType='Customer' and Mobile='" + installationDetailsUpload.mobile.Trim().Replace("'", "''") + "'");
                    if (customerOrSupplier != null && customerOrSupplier.Count > 0)
                    {
                        customerId = customerOrSupplier[0].Id;
                    }
                    else
                    {
                        messageCounter++;
                        errorMessage = errorMessage + messageCounter.ToString() + "Mobile is not exist in customer data \n";
                        isError = true;
                    }

                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.simnumber))
                {
                    installationDetailsUpload.simnumber = string.Empty;
                }
                else if (!string.IsNullOrWhiteSpace(installationDetailsUpload.simnumber) && IsValueExist("SIMNumber", installationDetailsUpload.simnumber.Trim()))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " simnumber is already exist \n";
                    isError = true;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.devicemodel))
                {
                    installationDetailsUpload.devicemodel = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.devicetype))
                {
                    installationDetailsUpload.devicetype = string.Empty;
                }
                // Dates must be exactly eight digits in yyyyMMdd under the invariant culture, for
                // example "20240305" for 5 March 2024. A value such as "2024-03-05" fails and adds
                // an error. The Now defaults are kept only when parsing is skipped, and such a row
                // is always flagged.
                DateTime installationdate, expirydate;
                CultureInfo provider = CultureInfo.InvariantCulture;
                string format = "yyyyMMdd";
                installationdate = DateTime.Now;
                expirydate = DateTime.Now;
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.installationdate))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " installationdate field is blank \n";
                    isError = true;
                }
                else if (!DateTime.TryParseExact(installationDetailsUpload.installationdate.Trim(), format, provider, DateTimeStyles.None, out installationdate))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " Invalid installationdate date format. Required format is yyyyMMdd \n";
                    isError = true;
                }
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.expirydate))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " expirydate field is blank \n";
                    isError = true;
                }
                else if (!DateTime.TryParseExact(installationDetailsUpload.expirydate.Trim(), format, provider, DateTimeStyles.None, out expirydate))
                {
                    messageCounter++;
                    errorMessage = errorMessage + messageCounter.ToString() + " Invalid expirydate date format. Required format is yyyyMMdd \n";
                    isError = true;
                }
                string devicesuppliername = string.Empty;
                int devicesupplierid = 0;
                // The supplier is optional. A blank supplier mobile stores id 0 and "--Select--",
                // the same pair the manual form stores when no supplier is chosen. A mobile with
                // no matching supplier is an error.
                if (string.IsNullOrWhiteSpace(installationDetailsUpload.devicesuppliermobile))
                {
                    devicesuppliername = "--Select--";
                    installationDetailsUpload.devicesuppliermobile = "";
                    devicesupplierid = 0;
                }
                else
                {
                    List<CustomerOrSupplier> customerOrSupplier = _customerOrSupplierService.GetCustomerOrSupplierByFilter(" CustomerType='Supplier' and Mobile='" + installationDetailsUpload.devicesuppliermobile.Trim().Replace("'", "''") + "'");
                    if (customerOrSupplier != null && customerOrSupplier.Count > 0)
                    {
                        devicesuppliername = customerOrSupplier[0].BillingBussinesName.Trim();
                        devicesupplierid = customerOrSupplier[0].Id;

                    }
                    else
                    {
                        messageCounter++;
                        errorMessage = errorMessage + messageCounter.ToString() + " devicesuppliermobile is not exist in suppliers data \n";
                        isError = true;
                    }
                }
                // Imported rows always get the same sale fields: type "Other", status "Paid", both
                // amounts 0, InstallationType "New Installation", and the notes "Imported ".
                installationDetails = new InstallationDetails { Software = installationDetailsUpload.software.Trim(), VehicleType = installationDetailsUpload.vehicletype.Trim(), VehicleName = installationDetailsUpload.vehiclename.Trim(), VehicleNo = installationDetailsUpload.vehicleno.Trim().ToUpper(), SIMOperator = installationDetailsUpload.simoprator.Trim(), DeviceIMEI = installationDetailsUpload.deviceimeino.Trim(), CustomerId = customerId, SIMNumber = installationDetailsUpload.simnumber.Trim(), DeviceModel = installationDetailsUpload.devicemodel.Trim(), DeviceName = installationDetailsUpload.devicetype.Trim(), Notes = "Imported ", InstallationDate = installationdate, ExpiryDate = expirydate, SupplierBussinesName = devicesuppliername, SupplierId = devicesupplierid, CreatedBy = appUserData.UserId, UpdatedBy = appUserData.UserId, RenewalOrSaleAmount=0, SalePaymentStatus= "Paid", TypeOfSale="Other", InstallationAmount = 0 ,InstallationType= "New Installation"};
            }
            else
            {
                isError = true;
                errorMessage = "Invalid Vehicle details";
            }
            // The error text and flag are stored on the row itself, so failed rows can be exported
            // later with their reasons.
            installationDetailsUpload.error = errorMessage;
            installationDetailsUpload.iserror = isError;
            return installationDetails;
        }
        /// <summary>
        /// Exact, case-sensitive match of one column name against the uploaded file's header list.
        /// </summary>
        private bool IsValidColumn(List<string> dataColumn, string tempColumn)
        {
            for (int i = 0; i < dataColumn.Count; i++)
            {
                if (dataColumn[i] == tempColumn)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Bulk-imports installations from a workbook whose headers include every column of the
        /// bundled Vehicle.xlsx template. Each valid row is added with an "Imported" history entry.
        /// Failed rows are gathered and can be saved to a new workbook for correction.
        /// </summary>
        private void btnImportVehicle_Click(object sender, EventArgs e)
        {
            // Bulk upload is refused for trial licences, and the activation dialog is opened
            // instead.
            if (ExpenseTracker.Models.LicenseInfo.License.Type == LicenseType.Trial)
            {
                MessageBox.Show("Bulk upload is not allowed in trial version. Please activate it ");
                new frmActivation().ShowDialog();
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            openFileDialog.Title = "Select Excel File";
            openFileDialog.CheckPathExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // StartApp is called with true before the long work and with false on each way
                    // out, including the invalid-file return, the empty-file case and the
                    // exception handler.
                    AppCommand.StartApp(true);
                    bool isValidFile = true;
                    List<string> _mainColumn = ExcelHelper.getAllColumn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "Vehicle.xlsx"));
                    List<string> _uploadColumn = ExcelHelper.getAllColumn(openFileDialog.FileName);
                    // Only missing template columns fail the check. Extra columns in the upload
                    // are allowed, and column order does not matter.
                    for (int i = 0; i < _mainColumn.Count; i++)
                    {
                        if (!IsValidColumn(_uploadColumn, _mainColumn[i]))
                        {
                            isValidFile = false;
                        }
                    }
                    if (!isValidFile)
                    {
                        MessageBox.Show("Invaid valid. Please upload valid excel file");
                        AppCommand.StartApp(false);
                        return;
                    }
                    List<InstallationDetailsUpload> installationDetails = new List<InstallationDetailsUpload>();
                    // The whole workbook is read into memory, converted to JSON, and deserialized
                    // so that each sheet row becomes one InstallationDetailsUpload.
                    List<InstallationDetailsUpload> dataImports = JsonConvert.DeserializeObject<List<InstallationDetailsUpload>>(ExcelHelper.ExcelToJson(new MemoryStream(File.ReadAllBytes(openFileDialog.FileName))));
                    bool isError = false;
                    string resultMessage = "";
                    int total = 0;
                    int fail = 0;
                    int uploaded = 0;
                    int totalData = dataImports != null ? dataImports.Count : 0;
                    if (dataImports != null && dataImports.Count > 0)
                    {
                        lblUploadMessage.Visible = true;
                        for (int i = 0; i < totalData; i++)
                        {
                            // Validation runs row by row, straight after the previous row was
                            // inserted. A later row is therefore checked against earlier rows of
                            // the same file that are already saved.
                            InstallationDetails entity = ValidateinstallationDetailsUploads(dataImports[i]);
                            if (dataImports[i].iserror)
                            {
                                fail++;
                                installationDetails.Add(dataImports[i]);
                                isError = true;
                            }
                            else
                            {
                                try
                                {
                                    // Imported rows never carry a referrer or installer, so both
                                    // are set to 0.
                                    entity.ReferredBy = 0;
                                    entity.InstalledBy = 0;
                                    _installationDetailsServices.AddInstallationDetails(entity);
                                    // As in manual add, the history row is linked to the largest
                                    // installation Id found after the insert.
                                    List<InstallationDetails> _colldetails = _installationDetailsServices.GetAllInstallationDetails();
                                    int installationId = 0;
                                    if (_colldetails != null && _colldetails.Count > 0)
                                    {
                                        installationId = _colldetails.OrderByDescending(n => n.Id).ToList().FirstOrDefault().Id;
                                    }
                                    _renewalHistoryService.AddRenewalHistory(new RenewalHistory
                                    {
                                        InstallationId = installationId,
                                        StartDate = entity.InstallationDate,
                                        EndDate = entity.ExpiryDate,
                                        Notes = "Imported ",
                                        Activity = "Imported"
                                    }
                        );
                                    uploaded++;
                                    
                                }
                                catch (Exception ex)
                                {
                                    fail++;
                                    dataImports[i].iserror = true;
                                    dataImports[i].error = ex.Message.ToString();
                                    installationDetails.Add(dataImports[i]);
                                    isError = true;
                                }
                            }
                            // The label is rewritten after every row. With 10 rows of which 2
                            // fail, it ends with "Total Vehicle 10", "Total Vehicle Uploaded 8"
                            // and "Total Vehicle Failed  2". The failed line appears only when
                            // fail is above 0.
                            if (fail > 0)
                            {
                                resultMessage = "\n Total Vehicle " + totalData.ToString() + "\n Total Vehicle Uploaded " + uploaded.ToString() + "\n Total Vehicle Failed  " + fail.ToString();
                            }
                            else
                            {
                                resultMessage = "\n Total Vehicle " + totalData.ToString() + "\n Total Vehicle Uploaded " + uploaded.ToString();
                            }
                            lblUploadMessage.Text = resultMessage;
                        }
                        AppCommand.StartApp(false);
                        // The export is offered only when at least one row failed. Cancelling the
                        // save dialog discards the list of failed rows.
                        if (isError)
                        {
                            DataTable dt = installationDetails.ToDataTable();
                            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel files|*.xlsx" })
                            {
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    DataSet ds = new DataSet();
                                    ds.Tables.Add(dt);
                                    ds.ExportToExcel(sfd.FileName);
                                }
                            }
                        }
                    }
                    else
                    {
                        AppCommand.StartApp(false);
                    }
                }
                catch (Exception ex)
                {
                    AppCommand.StartApp(false);
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Relabels the amount and status fields after the selected sale type. For example,
        /// choosing "Porting" shows "Porting Amount" and "Porting Payment Status".
        /// </summary>
        private void cmbTypeOfSale_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSaleOrRenewalAmount.Text= cmbTypeOfSale.Text+" Amount";
            lblRenewalOrSalePaymentStatus.Text = cmbTypeOfSale.Text + " Payment Status";
        }
        /// <summary>
        /// Opens the customer search in referrer mode. If a referrer is set afterwards, it rebuilds
        /// the Referred By list as "--Select--" plus that one person.
        /// </summary>
        private void btnChooseRefferedBy_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frmCustomerSearch = new frmCustomerSearch();
            frmCustomerSearch.formName = "RefferedByVehicle";
            frmCustomerSearch.ShowDialog();
            if (_RefferedByCustomerOrSupplier != null)
            {
                List<KeyValuePair<int, string>> _kCatagList = new List<KeyValuePair<int, string>>();
                _kCatagList.Add(new KeyValuePair<int, string>(_RefferedByCustomerOrSupplier.Id, _RefferedByCustomerOrSupplier.Name));
                _kCatagList.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
                cmbRefferedBy.DataSource = null;
                cmbRefferedBy.Items.Clear();
                cmbRefferedBy.DataSource = new BindingSource(_kCatagList, null);
                cmbRefferedBy.DisplayMember = "Value";
                cmbRefferedBy.ValueMember = "Key";
                // Index 1 is the referrer just added, because the placeholder was inserted at
                // index 0.
                cmbRefferedBy.SelectedIndex = 1;
            }
        }
    }
}
