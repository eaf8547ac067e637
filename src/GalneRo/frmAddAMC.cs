/*
 * Backs a reminder form that adds, edits or renews one customer reminder with its dates and
 * amounts, and bulk-imports reminders from an Excel sheet. On load the combos are bound first.
 * Then the record named by ReminderId is loaded when IsEdit or IsReNew is set, and LoadControl
 * enables the fields for that mode, so callers must set those public fields before the form is
 * shown. Saving writes the reminder through ReminderDetailsServices, then a RenewalHistory row
 * whose payment status comes from the total and paid amounts. Import checks the file's columns
 * against the bundled template, validates each row, adds unknown customers and offers failed rows
 * back as an Excel file.
 */
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using Newtonsoft.Json;
using Standard.Licensing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmAddAMC : Form
    {
        /// <summary>
        /// Reminder reads and writes. After each insert it is also used to find the newest reminder
        /// id.
        /// </summary>
        private readonly ReminderDetailsServices _reminderDetailsServices;
        /// <summary>
        /// Used only by the import path, to match rows to existing customers or add new ones.
        /// </summary>
        private readonly CustomerOrSupplierService _customerOrSupplierService;
        /// <summary>
        /// Mode flags are read in the Load handler, so they must be set before the form is first
        /// shown. When both are true, renewal wins in LoadControl and in btnReminder_Click.
        /// </summary>
        public bool IsEdit = false;
        public bool IsReNew = false;
        /// <summary>
        /// Static, so every instance of this form shares it. The customer search dialog's choice is
        /// read from it after the dialog closes, and add mode takes CustomerId from it.
        /// </summary>
        public static CustomerOrSupplier _CustomerOrSupplier { get; set; }
        /// <summary>
        /// Customer id written to the record in edit mode; add mode uses _CustomerOrSupplier
        /// instead.
        /// </summary>
        public int _customerId = 0;
        /// <summary>
        /// Id of the record to load, edit or renew. In those modes it is also the InstallationId of
        /// the history row.
        /// </summary>
        public int ReminderId = 0;
        private readonly RenewalHistoryService _renewalHistoryService;
        private readonly ServiceService _serviceService;
        private readonly ProductService _productService;
        /// <summary>
        /// Builds the controls, then one instance of each service for this form. Nothing is read
        /// from storage until the Load event.
        /// </summary>
        public frmAddAMC()
        {
            InitializeComponent();
            _reminderDetailsServices = new ReminderDetailsServices();
            _customerOrSupplierService = new CustomerOrSupplierService();
            _renewalHistoryService = new RenewalHistoryService();
            _serviceService = new ServiceService();
            _productService = new ProductService();
        }

        /// <summary>
        /// Rebuilds the service list from storage, with a placeholder at key 0 on top, then selects
        /// the placeholder. Each entry is a KeyValuePair of service id and name, which is what
        /// btnReminder_Click casts SelectedItem back to. The designer's fixed items are discarded
        /// here. Called on load and again after a service is created, so any earlier selection
        /// resets to the placeholder.
        /// </summary>
        private void BindService()
        {
            List<ExpenseTracker.Models.Service> services = _serviceService.GetAllServices();
            List<KeyValuePair<int, string>> _Customers = new List<KeyValuePair<int, string>>();
            if (services != null && services.Count > 0)
            {
                foreach (var item in services)
                {
                    _Customers.Add(new KeyValuePair<int, string>(item.Id, item.ServiceName));
                }
            }
            _Customers.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            // The data source is cleared before Items.Clear because WinForms refuses to change
            // Items while a data source is bound.
            cmboServiceName.DataSource = null;
            cmboServiceName.Items.Clear();
            cmboServiceName.DataSource = new BindingSource(_Customers, null);

            // Set the display and value members
            cmboServiceName.DisplayMember = "Value";
            // These members name the KeyValuePair properties, so the name is shown and the id is
            // the value.
            cmboServiceName.ValueMember = "Key";
            cmboServiceName.SelectedIndex = 0;
        }
        /// <summary>
        /// Same pattern as BindService, for products: id-name pairs with a key-0 placeholder at
        /// index 0.
        /// </summary>
        private void BindProduct()
        {
            List<ExpanceTracker.Models.Product> products = _productService.GetProducts();
            List<KeyValuePair<int, string>> _Customers = new List<KeyValuePair<int, string>>();
            if (products != null && products.Count > 0)
            {
                foreach (var item in products)
                {
                    _Customers.Add(new KeyValuePair<int, string>(item.Id, item.ProductName));
                }
            }
            _Customers.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            cmbProductName.DataSource = null;
            cmbProductName.Items.Clear();
            cmbProductName.DataSource = new BindingSource(_Customers, null);

            // Set the display and value members
            cmbProductName.DisplayMember = "Value";
            cmbProductName.ValueMember = "Key";
            cmbProductName.SelectedIndex = 0;
        }
        /// <summary>
        /// Sets which fields can be edited in the current mode. Customer name and mobile are locked
        /// in all three modes, because they are filled only by the customer picker or a loaded
        /// record. The due amount is always locked because the TextChanged handlers compute it.
        /// Renewal also locks product, service, reminder type and serial, so only dates, notes and
        /// amounts change. This runs last during loading, so the button text set here is the final
        /// one.
        /// </summary>
        private void LoadControl()
        {
            if (IsReNew)
            {
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmbProductName.Enabled = false;
                cmboReminderType.Enabled = false;
                cmboServiceName.Enabled = false;
                txtserialNo.Enabled = false;
                txtNotes.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                txtTotalAmount.Enabled = true;
                txtPaidAmount.Enabled = true;
                txtDueAmount.Enabled = false;
                btnReminder.Text = " Renew Reminder ";
                btnClose.Visible = false;
            }
            else if (IsEdit)
            {
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmboServiceName.Enabled = true;
                cmbProductName.Enabled = true;
                cmboReminderType.Enabled = true;
                txtserialNo.Enabled = true;
                txtNotes.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                btnClose.Visible = true;
                txtTotalAmount.Enabled = true;
                txtPaidAmount.Enabled = true;
                txtDueAmount.Enabled = false;
                btnReminder.Text = " Update Reminder ";
                btnClose.Visible = false;
            }
            else 
            {
                txtCustomerName.Enabled = false;
                txtMobile.Enabled = false;
                cmbProductName.Enabled = true;
                cmboReminderType.Enabled = true;
                cmboServiceName.Enabled = true;
                txtserialNo.Enabled = true;
                txtNotes.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpExpiryDate.Enabled = true;
                btnClose.Visible = true;
                txtTotalAmount.Enabled = true;
                txtPaidAmount.Enabled = true;
                txtDueAmount.Enabled = false;
                btnReminder.Text = " Add Reminder ";

            }
        }
        /// <summary>
        /// Loads one reminder into the form when editing or renewing. The filter text is built from
        /// ReminderId, so 42 gives " r.Id=42", and only the first returned row is used. With no
        /// rows the fields keep their current values. LoadControl runs at the end in every mode,
        /// including plain add.
        /// </summary>
        private void LoadInstallationDetailsForEdit()
        {
            if (IsEdit || IsReNew)
            {
                List<ReminderDetails> reminderDetails = _reminderDetailsServices.GetAllReminderDetailsWithFilter(" r.Id=" + ReminderId.ToString());
                if (reminderDetails != null && reminderDetails.Count > 0)
                {
                    ReminderDetails reminderDetails1 = reminderDetails.FirstOrDefault();
                    txtCustomerName.Text = reminderDetails1.CustomerName;
                    txtMobile.Text = reminderDetails1.CustomerMobile;
                    cmbProductName.Text = reminderDetails1.ProductName;
                    cmboReminderType.Text = reminderDetails1.ReminderType;
                    txtserialNo.Text = reminderDetails1.SerialNoOrCode;
                    txtNotes.Text = reminderDetails1.Notes;
                    dtpStartDate.Value = reminderDetails1.StartDate;
                    dtpExpiryDate.Value = reminderDetails1.ExpiryDate;
                    // Setting total and then paid fires their TextChanged handlers, which
                    // recompute due from the texts. The stored DueAmount written next replaces
                    // that result.
                    txtTotalAmount.Text = reminderDetails1.TotalAmount.ToString();
                    txtPaidAmount.Text = reminderDetails1.PaidAmount.ToString();
                    txtDueAmount.Text = reminderDetails1.DueAmount.ToString();
                    btnClose.Visible = true;
                    btnReminder.Text = " Add Reminder ";
                    // The combos are bound to KeyValuePair entries, which compare by both key and
                    // name. A pair is built from the stored id and name so that the entry equal in
                    // both is selected.
                    KeyValuePair<int, string> product = new KeyValuePair<int, string>(reminderDetails1.ProductId, reminderDetails1.ProductName);
                    KeyValuePair<int, string> service = new KeyValuePair<int, string>(reminderDetails1.ServiceId, reminderDetails1.ServiceName);
                    cmboServiceName.SelectedItem = service;
                    cmbProductName.SelectedItem = product;
                }
            }
            LoadControl();
        }
        /// <summary>
        /// Resets the form for the next entry after an add or edit. Expiry is set one year after
        /// start, so an untouched form passes the date check in btnReminder_Click. Setting the
        /// amount texts fires the TextChanged handlers; with total and paid both 0 the computed due
        /// is 0, which matches the value written last. Combos are reset only when they have items,
        /// since SelectedIndex 0 on an empty list throws.
        /// </summary>
        private void ClearForm()
        {
            txtCustomerName.Text = "";
            txtMobile.Text = "";
            if (cmbProductName.Items.Count > 0)
                cmbProductName.SelectedIndex = 0;
            if (cmboReminderType.Items.Count > 0)
                cmboReminderType.SelectedIndex = 0;
            txtserialNo.Text = "";
            if (cmbProductName.Items.Count > 0)
                cmbProductName.SelectedIndex = 0;
            txtserialNo.Text = "";
            if (cmboReminderType.Items.Count > 0)
                cmboReminderType.SelectedIndex = 0;
            if (cmboServiceName.Items.Count > 0)
                cmboServiceName.SelectedIndex = 0;
            txtNotes.Text = "";
            dtpStartDate.Value = DateTime.Now;
            dtpExpiryDate.Value = DateTime.Now.AddYears(1);
            txtTotalAmount.Text = "0";
            txtPaidAmount.Text = "0";
            txtDueAmount.Text = "0";
            cmbProductName.Focus();
        }
        private bool IsValueExist(string field, string value)
        {
            return _reminderDetailsServices.checkFieldAndValue(field, value, false);
        }
        /// <summary>
        /// Runs on load before the record is loaded, so the combos already hold their entries when
        /// LoadInstallationDetailsForEdit selects from them. Selecting index 0 of the reminder type
        /// fires its handler, which relabels the total: "Renewal " gives "Total Renewal  Amount ".
        /// </summary>
        private void BindCmboData()
        {
            cmboReminderType.SelectedIndex = 0;
            BindProduct();
            BindService();
        }
        /// <summary>
        /// Exact, case-sensitive match of one template header against the uploaded file's headers.
        /// </summary>
        private bool IsValidColumn(List<string> dataColumn, string tempColumn)
        {
            for (int i = 0; i < dataColumn.Count; i++)
            {
                if (dataColumn[i] == tempColumn)
                    return true;
            }
            return false;
        }
        private void frmAddAMC_Load(object sender, EventArgs e)
        {
            BindCmboData();
            LoadInstallationDetailsForEdit();
        }

        /// <summary>
        /// Opens the customer search as a modal dialog after setting its static formName, then
        /// copies name and mobile from the shared _CustomerOrSupplier. If that is still null, the
        /// textboxes keep their text.
        /// </summary>
        private void BtnSelectCustomer_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frmCustomer = new frmCustomerSearch();
            frmCustomerSearch.formName = "AMC";
            frmCustomer.ShowDialog();
            if (_CustomerOrSupplier != null)
            {
                txtCustomerName.Text = _CustomerOrSupplier.Name;
                txtMobile.Text = _CustomerOrSupplier.Mobile;
            }
        }

        /// <summary>
        /// The dialog is modal. BindService runs after it closes, so new services appear in the
        /// list.
        /// </summary>
        private void btnCreateService_Click(object sender, EventArgs e)
        {
            frmService frmService = new frmService();
            frmService.ShowDialog();
            BindService();
        }

        /// <summary>
        /// Validates the input, then saves in one of three modes. A customer name is required, and
        /// start must come strictly before expiry, so equal values are rejected. Product and
        /// service are read from the combos as KeyValuePairs; choosing the placeholder gives id 0
        /// with the name "--Select--". If a combo has no selected item, the unboxing cast throws
        /// and the outer catch shows the exception.
        /// </summary>
        private void btnReminder_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCustomerName.Text))
            {
                MessageBox.Show("Select Customer");
                BtnSelectCustomer.Focus();
                return;
            }
            // Picker values include the time of day, so two pickers on the same date can compare
            // either way depending on their times.
            if (dtpStartDate.Value >= dtpExpiryDate.Value)
            {
                MessageBox.Show("Expiry date should greater than start date");
                dtpStartDate.Focus();
                return;
            }
            try
            {
                KeyValuePair<int, string> product = (KeyValuePair<int, string>)cmbProductName.SelectedItem;
                int productid = product.Key;
                string productName = product.Value;
                KeyValuePair<int, string> service = (KeyValuePair<int, string>)cmboServiceName.SelectedItem;
                int serviceid = service.Key;
                string serviceName = service.Value;
                // Renewal updates dates, notes and amounts on the existing record, then logs a
                // history row with Activity "Renewed". The form closes after the inner try whether
                // or not saving succeeded, for instance when an amount is not a number and
                // float.Parse throws.
                if (IsReNew)
                {

                    try
                    {
                        // Amounts are parsed with the current culture. Text such as "abc" throws
                        // here, before anything is written.
                        float totalRenewalamt = float.Parse(txtTotalAmount.Text);
                        float paidAmt = float.Parse(txtPaidAmount.Text);
                        float dueAmt = float.Parse(txtDueAmount.Text);
                        _reminderDetailsServices.ReminderRenew(ReminderId, dtpStartDate.Value, dtpExpiryDate.Value, txtNotes.Text, totalRenewalamt, paidAmt, dueAmt);
                        string salestatus = string.Empty;
                        // Payment status from total and paid: 1000 and 1000 give Paid, 1000 and
                        // 250 give Partial Paid, and 1000 and 0 give Due. A total of 0 leaves the
                        // status empty. Paid above total, such as 500 and 600, falls to Partial
                        // Paid.
                        if (totalRenewalamt == paidAmt && totalRenewalamt != 0)
                        {
                            salestatus = "Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt > 0)
                        {
                            salestatus = "Partial Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt == 0)
                        {
                            salestatus = "Due";
                        }
                        // The history row points at the reminder through InstallationId, stores
                        // the total as RenewalOrSaleAmount and stores the due amount as
                        // InstallationAmount.
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory()
                        {
                            InstallationId = ReminderId,
                            StartDate = dtpStartDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtNotes.Text,
                            InstallationType = cmboReminderType.Text,
                            RenewalOrSaleAmount = totalRenewalamt,
                            InstallationAmount = dueAmt,
                            SalePaymentStatus = salestatus,

                            Activity = "Renewed"
                        });
                        MessageBox.Show("Renewed Successfully");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    this.Close();
                }
                else if (IsEdit)
                {
                    // Edit rewrites the whole record keyed by ReminderId, carrying _customerId,
                    // then logs a history row with Activity "Updated" and the same status rule as
                    // renewal. The form then closes whether or not the save succeeded.
                    try
                    {
                        float totalRenewalamt = float.Parse(txtTotalAmount.Text);
                        float paidAmt = float.Parse(txtPaidAmount.Text);
                        float dueAmt = float.Parse(txtDueAmount.Text);
                        ReminderDetails reminderDetails = new ReminderDetails()
                        {
                            Id = ReminderId,
                            ProductId = productid,
                            ProductName = productName,
                            ServiceName = serviceName,
                            ServiceId = serviceid,
                            CustomerId = _customerId,
                            CustomerName = txtCustomerName.Text,
                            ReminderType = cmboReminderType.Text,
                            CustomerMobile = txtMobile.Text,
                            Notes = txtNotes.Text,
                            SerialNoOrCode = txtserialNo.Text,
                            StartDate = dtpStartDate.Value,
                            ExpiryDate = dtpExpiryDate.Value,
                            TotalAmount = totalRenewalamt,
                            PaidAmount = paidAmt,
                            DueAmount = dueAmt
                        };
                        _reminderDetailsServices.UpdateReminderDetails(reminderDetails);
                        string salestatus = string.Empty;
                        if (totalRenewalamt == paidAmt && totalRenewalamt != 0)
                        {
                            salestatus = "Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt > 0)
                        {
                            salestatus = "Partial Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt == 0)
                        {
                            salestatus = "Due";
                        }
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory()
                        {
                            InstallationId = ReminderId,
                            StartDate = dtpStartDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtNotes.Text,
                            InstallationType = cmboReminderType.Text,
                            RenewalOrSaleAmount = totalRenewalamt,
                            InstallationAmount = dueAmt,
                            SalePaymentStatus = salestatus,

                            Activity = "Updated"
                        });
                        MessageBox.Show("Record Updated");
                        ClearForm();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    this.Close();
                }
                else
                {
                    // Add mode inserts a new record for the customer in _CustomerOrSupplier, then
                    // keeps the form open and cleared for the next entry.
                    try
                    {
                        float totalRenewalamt = float.Parse(txtTotalAmount.Text);
                        float paidAmt = float.Parse(txtPaidAmount.Text);
                        float dueAmt = float.Parse(txtDueAmount.Text);
                        ReminderDetails reminderDetails = new ReminderDetails()
                        {
                            ProductId = productid,
                            ProductName = productName,
                            ServiceName = serviceName,
                            ServiceId = serviceid,
                            CustomerId = _CustomerOrSupplier.Id,
                            CustomerName = txtCustomerName.Text,
                            ReminderType = cmboReminderType.Text,
                            CustomerMobile = txtMobile.Text,
                            Notes = txtNotes.Text,
                            SerialNoOrCode = txtserialNo.Text,
                            StartDate = dtpStartDate.Value,
                            ExpiryDate = dtpExpiryDate.Value,
                            TotalAmount = totalRenewalamt,
                            PaidAmount = paidAmt,
                            DueAmount = dueAmt
                        };
                        // After the insert, the new record's id is taken as the highest Id among
                        // all reminders, and the history row is linked to it. With an empty list
                        // the id stays 0.
                        _reminderDetailsServices.AddReminderDetails(reminderDetails);
                        List<ReminderDetails> allreminderDetails = _reminderDetailsServices.GetAllReminderDetails();
                        int lastreminderId = 0;
                        if (allreminderDetails != null && allreminderDetails.Count > 0)
                        {
                            lastreminderId = allreminderDetails.OrderByDescending(n => n.Id).ToList().FirstOrDefault().Id;
                        }
                        string salestatus = string.Empty;
                        if (totalRenewalamt == paidAmt && totalRenewalamt != 0)
                        {
                            salestatus = "Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt > 0)
                        {
                            salestatus = "Partial Paid";
                        }
                        else if (totalRenewalamt > 0 && paidAmt == 0)
                        {
                            salestatus = "Due";
                        }
                        _renewalHistoryService.AddRenewalHistory(new RenewalHistory()
                        {
                            InstallationId = lastreminderId,
                            StartDate = dtpStartDate.Value,
                            EndDate = dtpExpiryDate.Value,
                            Notes = txtNotes.Text,
                            InstallationType = cmboReminderType.Text,
                            RenewalOrSaleAmount = totalRenewalamt,
                            InstallationAmount = dueAmt,
                            SalePaymentStatus = salestatus,
                            Activity = "Added"
                        });
                        MessageBox.Show("Record Added");
                        ClearForm();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Turns one imported row into a ReminderDetails, or returns null and marks the row with
        /// iserror and an error text. All six required texts must be non-blank. Product id, service
        /// id and amounts are not filled in. A customer not found by name and mobile is added
        /// before the dates are checked, so a row that then fails on its dates still leaves that
        /// new customer stored.
        /// </summary>
        private ReminderDetails ValidateinstallationDetailsUploads(ReminderDetailsUpload reminderDetailsUpload)
        {
            string Message = string.Empty;
            ReminderDetails reminderDetails = null;
            if (reminderDetailsUpload != null &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.ProductName) &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.CustomerName) &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.CustomerMobile) &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.ReminderType) &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.RenwalOrExpiryStartDate) &&
                  !string.IsNullOrWhiteSpace(reminderDetailsUpload.RenwalOrExpiryEndDate))
            {
                // Matches on both name and mobile with exact string equality; the first match is
                // used.
                CustomerOrSupplier Customer = _customerOrSupplierService.GetCustomerOrSupplier().FirstOrDefault(c => c.Name == reminderDetailsUpload.CustomerName && c.Mobile == reminderDetailsUpload.CustomerMobile);
                int Customerid = 0;
                //not exist in customer list
                if (Customer == null)
                {
                    CustomerOrSupplier CustomerOrSupplier = new CustomerOrSupplier()
                    {
                        Name = reminderDetailsUpload.CustomerName,
                        Mobile = reminderDetailsUpload.CustomerMobile,
                        Email = "",
                        BillingFlatOrBuiling = "",
                        BillingState = "",
                        BillingPinCode = "",
                        CustomerType = "Customer",
                    };
                    // The new customer's id is taken as the highest Id in the reloaded list, or 0
                    // if that list is empty.
                    _customerOrSupplierService.AddCustomer(CustomerOrSupplier);
                    List<CustomerOrSupplier> loadCustomerOrSuppliers = _customerOrSupplierService.GetCustomerOrSupplier();
                    int customerOrSupplierId = 0;
                    if (loadCustomerOrSuppliers != null && loadCustomerOrSuppliers.Count > 0)
                    {
                        customerOrSupplierId = loadCustomerOrSuppliers.OrderByDescending(n => n.Id).ToList().FirstOrDefault().Id;
                    }
                    Customerid = customerOrSupplierId;

                }
                else { Customerid = Customer.Id; }
                int i = 0;
                DateTime renwalorexpirystartdt = DateTime.UtcNow;
                DateTime renwalorexpiryenddt = DateTime.UtcNow;
                // Each pattern is tried in turn. The counter counts successes, and every success
                // overwrites the parsed date, so the last matching pattern wins. Before the first
                // success, the field name is appended to the message once for each pattern that
                // fails. A text that matches none of the seven patterns adds the name seven times,
                // while one matching the first pattern adds nothing. With a null provider the
                // current culture applies, so "/" in a pattern stands for that culture's date
                // separator.
                string[] format = new string[] {"yyyy-MM-dd", "dd-MM-yyyy",
                           "dd/MM/yyyy", "yyyy/MM/dd",
                           "dd/MM/yy","dd.MM.yy", "dd.MM.yyyy"  };
                foreach (var item in format)
                {
                    DateTime k;
                    bool success = DateTime.TryParseExact(reminderDetailsUpload.RenwalOrExpiryStartDate, item, null,
                       System.Globalization.DateTimeStyles.None, out k);
                    if (success)
                        i++;
                    DateTime ExpiryDt = k;
                    if (i == 0)
                        Message = Message + "RenewalOrExpiryStartDate     ";
                    else if (success) renwalorexpirystartdt = ExpiryDt;
                }

                int j = 0;
                foreach (var item in format)
                {
                    DateTime k;
                    bool success = DateTime.TryParseExact(reminderDetailsUpload.RenwalOrExpiryEndDate, item, null,
                       System.Globalization.DateTimeStyles.None, out k);
                    if (success)
                        j++;
                    DateTime ExpiryDt = k;
                    if (j == 0)
                        Message = Message + "RenewalOrExpiryEndDate      ";
                    else if (success) renwalorexpiryenddt = ExpiryDt;
                }
                // Both dates must parse. Otherwise the accumulated message becomes the row's
                // error; it is used only in that case.
                if (i != 0 && j != 0)
                {
                    reminderDetails = new ReminderDetails()
                    {
                        ProductName = reminderDetailsUpload.ProductName,
                        CustomerName = reminderDetailsUpload.CustomerName,
                        CustomerMobile = reminderDetailsUpload.CustomerMobile,
                        ReminderType = reminderDetailsUpload.ReminderType,
                        Notes = reminderDetailsUpload.Notes,
                        SerialNoOrCode = reminderDetailsUpload.SerialCode,
                        StartDate = renwalorexpirystartdt,
                        ExpiryDate = renwalorexpiryenddt,
                        CustomerId = Customerid,
                        IsAcive = true,
                    };


                }
                else
                {
                    reminderDetailsUpload.iserror = true;
                    reminderDetailsUpload.error = Message;

                }

            }
            else
            {


                // Reached when a required text is blank. Each missing field is listed with a
                // trailing comma, and the error starts with the product name. A row with blank
                // mobile and reminder type gets its product name followed by "missied column are
                // CustomerMobile,ReminderType,".
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.ProductName))
                {
                    Message = Message + "ProductName,";
                }
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.CustomerName))
                {
                    Message = Message + "CustomerName,";
                }
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.CustomerMobile))
                {
                    Message = Message + "CustomerMobile,";
                }
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.ReminderType))
                {
                    Message = Message + "ReminderType,";
                }
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.RenwalOrExpiryStartDate))
                {
                    Message = Message + "RenewalOrExpiryStartDate,";
                }
                if (string.IsNullOrWhiteSpace(reminderDetailsUpload.RenwalOrExpiryEndDate))
                {
                    Message = Message + "RenewalOrExpiryEndDate,";
                }
                reminderDetailsUpload.iserror = true;
                reminderDetailsUpload.error = $"{reminderDetailsUpload.ProductName} missied column are {Message}";
            }
            // Null whenever the row was marked as an error; the caller tests iserror rather than
            // this value.
            return reminderDetails;
        }
        /// <summary>
        /// Bulk import, refused under a trial license. Every column of the bundled template must
        /// appear among the chosen file's headers; extra columns and any order are accepted. The
        /// sheet is converted to JSON and deserialized, then each row is validated and saved on its
        /// own, so one bad row does not stop the rest. AppCommand.StartApp is called with true
        /// before the work and with false on each way out.
        /// </summary>
        private void btnImportVehicle_Click(object sender, EventArgs e)
        {
            // Only the Trial license type is refused here; the activation dialog opens before the
            // handler returns.
            if (ExpenseTracker.Models.LicenseInfo.License.Type == LicenseType.Trial)
            {
                MessageBox.Show("Bulk upload is not allowed in trial version. Please activate it ");
                frmActivation frm = new frmActivation();
                frm.ShowDialog();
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
                    AppCommand.StartApp(true);
                    bool isvalid = true;
                    // The template is the one shipped beside the program.
                    List<string> tempcolumn = ExcelHelper.getAllColumn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "AMC.xlsx"));
                    List<string> dataColumn = ExcelHelper.getAllColumn(openFileDialog.FileName);

                    for (int i = 0; i < tempcolumn.Count; i++)
                    {
                        if (!IsValidColumn(dataColumn, tempcolumn[i]))
                            isvalid = false;
                    }
                    if (!isvalid)
                    {
                        MessageBox.Show("Invaid valid. Please upload valid excel file");
                        AppCommand.StartApp(false);
                        return;
                    }
                    List<ReminderDetailsUpload> uploadfailed = new List<ReminderDetailsUpload>();
                    string filePath = openFileDialog.FileName;
                    // The whole file is read into memory and passed to the converter as a stream.
                    byte[] bytes = File.ReadAllBytes(filePath);
                    MemoryStream memoryStream = new MemoryStream(bytes);
                    string json = ExcelHelper.ExcelToJson(memoryStream);
                    List<ReminderDetailsUpload> reminderDetails = JsonConvert.DeserializeObject<List<ReminderDetailsUpload>>(json);
                    bool isError = false;
                    string uploadmessage = "";
                    int failed = 0;
                    int success = 0;
                    // Count is read before the null test, so a null deserialization result throws
                    // here and ends in the outer catch.
                    int Total = reminderDetails.Count;
                    if (reminderDetails != null && reminderDetails.Count > 0)
                    {
                        lblUploadMessage.Visible = true;
                        for (int i = 0; i < Total; i++)
                        {
                            // The validator sets iserror on the row itself, and that flag decides
                            // whether the row is counted as failed or saved.
                            ReminderDetails reminderDetail = ValidateinstallationDetailsUploads(reminderDetails[i]);

                            if (reminderDetails[i].iserror)
                            {
                                failed++;
                                uploadfailed.Add(reminderDetails[i]);
                                isError = true;
                            }
                            else
                            {
                                try
                                {
                                    // Same newest-id lookup as the single add: the highest Id in
                                    // the table is taken as this row's record.
                                    _reminderDetailsServices.AddReminderDetails(reminderDetail);
                                    List<ReminderDetails> allreminderDetails = _reminderDetailsServices.GetAllReminderDetails();
                                    int lastreminderId = 0;
                                    if (allreminderDetails != null && allreminderDetails.Count > 0)
                                    {
                                        lastreminderId = allreminderDetails.OrderByDescending(n => n.Id).ToList().FirstOrDefault().Id;
                                    }
                                    _renewalHistoryService.AddRenewalHistory(new RenewalHistory()
                                    {
                                        InstallationId = lastreminderId,
                                        StartDate = reminderDetail.StartDate,
                                        EndDate = reminderDetail.ExpiryDate,
                                        Notes = "Imported ",
                                        Activity = "Imported"
                                    });
                                    success++;
                                }
                                catch (Exception ex)
                                {
                                    // A save failure is recorded on the row with the exception
                                    // message, so it appears in the exported file.
                                    failed++;
                                    reminderDetails[i].iserror = true;
                                    reminderDetails[i].error = ex.Message;
                                    uploadfailed.Add(reminderDetails[i]);

                                    isError = true;
                                }


                            }
                            // The summary is rebuilt after every row. With 10 rows, 8 saved and 2
                            // failed, it shows Total Vehicle 10, Total Vehicle Uploaded 8 and
                            // Total Vehicle Failed 2, each on its own line. The failed line is
                            // left out while nothing has failed.
                            if (failed > 0)
                                uploadmessage = "\n Total Vehicle " + Total.ToString() + "\n Total Vehicle Uploaded " + success.ToString() + "\n Total Vehicle Failed  " + failed.ToString();
                            else
                                uploadmessage = "\n Total Vehicle " + Total.ToString() + "\n Total Vehicle Uploaded " + success.ToString();
                            lblUploadMessage.Text = uploadmessage;
                        }
                        AppCommand.StartApp(false);
                        // Failed rows, with their error text, are turned into a table and written
                        // to an Excel file the user picks. Cancelling the dialog skips the export.
                        if (isError)
                        {
                            DataTable dataTable = uploadfailed.ToDataTable<ReminderDetailsUpload>();
                            SaveFileDialog saveFileDialog = new SaveFileDialog();
                            saveFileDialog.Filter = "Excel files|*.xlsx";
                            using (SaveFileDialog saveFileDialog1 = saveFileDialog)
                            {
                                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    DataSet dataSetValue = new DataSet();
                                    dataSetValue.Tables.Add(dataTable);

                                    dataSetValue.ExportToExcel(saveFileDialog1.FileName);
                                }
                            }
                        }
                    }
                    else
                        AppCommand.StartApp(false);
                }
                catch (Exception ex)
                {
                    AppCommand.StartApp(false);
                    MessageBox.Show(ex.Message);
                }

            }
        }


        /// <summary>
        /// Copies the bundled template, using the same path as the import check. A file already at
        /// the chosen path is replaced, as the save dialog's overwrite prompt has confirmed.
        /// </summary>
        private void btnDownloadSample_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = @"C:\";
            saveFileDialog.Title = "Download Template";
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "AMC.xlsx"), saveFileDialog.FileName, true);
            }
        }

        /// <summary>
        /// Names the total after the chosen type, so Rental gives "Total Rental Amount ".
        /// </summary>
        private void cmboReminderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblTotalAmount.Text = "Total " + cmboReminderType.Text + " Amount ";
        }

        /// <summary>
        /// Due equals total minus paid, with blank text read as 0. For example, 1000 and 250 give
        /// 750, and 500 and 600 give -100. Text that is not a number leaves the due amount as it is.
        /// </summary>
        private void txtPaidAmount_TextChanged(object sender, EventArgs e)
        {
            float total, advancedpaid;
            if (float.TryParse(string.IsNullOrWhiteSpace(txtTotalAmount.Text) ? "0" : txtTotalAmount.Text, out total) && float.TryParse(string.IsNullOrWhiteSpace(txtPaidAmount.Text) ? "0" : txtPaidAmount.Text, out advancedpaid))
            {
                txtDueAmount.Text = (total - advancedpaid).ToString();
            }
        }

        /// <summary>
        /// Mirror of txtPaidAmount_TextChanged, so a change to either amount refreshes the due
        /// amount. It also fires when loading or clearing sets the total text.
        /// </summary>
        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {
            float total, advancedpaid;
            if (float.TryParse(string.IsNullOrWhiteSpace(txtTotalAmount.Text) ? "0" : txtTotalAmount.Text, out total) && float.TryParse(string.IsNullOrWhiteSpace(txtPaidAmount.Text) ? "0" : txtPaidAmount.Text, out advancedpaid))
            {
                txtDueAmount.Text = (total - advancedpaid).ToString();
            }
        }
    }
}
