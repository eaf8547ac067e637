/*
 * A Windows Forms screen for recording customer complaints, listing them in a grid, filtering that
 * list and acting on single rows. On load it binds the grid and the assignee list, applies the
 * signed-in user's permissions, then fills the three counters. Choosing a customer opens a modal
 * search dialog, after which LoadCustomer reads the static _CustomerOrSupplier field to fill name,
 * mobile and the vehicle list. The Add button inserts or updates depending on _IsEdit and
 * _ComplianId, which the grid's Edit button sets and Add or Cancel reset. Every filter control
 * funnels into filterData, which either matches text in memory or passes a condition string to the
 * complaint service.
 */
using ExpanceTracker;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using GalneRo.Models;
using GalneRo.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmCustomerComplain : Form
    {
        /// <summary>
        /// Static, shared selected customer. BtnSelectCustomer_Click reads it after the search
        /// dialog closes, and the grid's Edit action overwrites it from the row's CustomerId.
        /// btnAdd_Click takes CustomerId from it, so a customer must have been loaded before
        /// saving.
        /// </summary>
        public static CustomerOrSupplier _CustomerOrSupplier = null;
        private readonly CustomerComplainService _customerComplainService;
        /// <summary>
        /// Id of the complaint being edited; only meaningful while _IsEdit is true, and reset to 0
        /// after an update or Cancel.
        /// </summary>
        private int _ComplianId;
        private bool _IsEdit;
        readonly EmployeeService _employeeService;
        readonly InstallationDetailsServices _installationDetailsServices;
        /// <summary>
        /// Read, Write, Update and Delete flags from this entry decide whether the details panel,
        /// the Add button and the grid's Delete, Edit and Add Notes actions work for non-admin
        /// users.
        /// </summary>
        readonly AppUserAccess _appUserAccess;
        readonly CustomerOrSupplierService _customerOrSupplierService;
        readonly CustomerComplainLogService _customerComplainLogService;
        /// <summary>
        /// Stored as AssignDate when nobody is assigned and as ResolvedDate when the status is not
        /// a resolved one, in place of an empty date.
        /// </summary>
        DateTime defaultDate = new DateTime(1900, 01, 01, 00, 00, 00);
        public frmCustomerComplain()
        {
            InitializeComponent();
            _customerComplainService = new CustomerComplainService();
            _employeeService = new EmployeeService();
            _installationDetailsServices = new InstallationDetailsServices();
            _customerOrSupplierService = new CustomerOrSupplierService();
            _customerComplainLogService = new CustomerComplainLogService();
            // Takes the first access entry loaded at login whose MainMenu is "Support" and SubMenu
            // is "Customer Complains".
            _appUserAccess = Login.appUserAccessDatas.Where(x => x.MainMenu == "Support" && x.SubMenu == "Customer Complains").FirstOrDefault();
        }
        /// <summary>
        /// Fills the vehicle combo with the given customer's installations, keyed by installation
        /// Id and showing VehicleNo, with a "--Select--" entry of key 0 at the top.
        /// </summary>
        private void BindVehicle(int id)
        {
            // The customer id is appended to a filter condition on alias c.
            List<InstallationDetails> install = _installationDetailsServices.GetAllInstallationWithFilter(" c.id=" + id);
            _employeeService.GetEmployee();
            List<KeyValuePair<int, string>> customerInstallation = new List<KeyValuePair<int, string>>();
            if (install != null && install.Count > 0)
            {
                foreach (var installation in install)
                {
                    customerInstallation.Add(new KeyValuePair<int, string>(installation.Id, installation.VehicleNo));
                }
            }
            // Inserted after the loop so the placeholder is always index 0; for example, two
            // installations give three items: --Select--, then the two vehicle numbers.
            customerInstallation.Insert(0, new KeyValuePair<int, string>(0, "--Select--"));
            // DataSource is cleared first because a bound combo's Items collection cannot be
            // changed; the list is then rebound through a BindingSource.
            cmboVehicleNumber.DataSource = null;
            cmboVehicleNumber.Items.Clear();
            cmboVehicleNumber.DataSource = new BindingSource(customerInstallation, null);
            cmboVehicleNumber.DisplayMember = "Value";
            cmboVehicleNumber.ValueMember = "Key";
            cmboVehicleNumber.SelectedIndex = 0;

        }
        /// <summary>
        /// Rebuilds the assignee list with employee Id as key and "FirstName LastName" as text.
        /// "Unassign" with key 0 goes first, which cmbAssignTo_SelectedIndexChanged treats as
        /// unassigned and btnAdd_Click stores as AssignTo 0 with defaultDate.
        /// </summary>
        public void BindEmployee()
        {
            List<Models.Employee> employees = _employeeService.GetEmployee();

            List<KeyValuePair<int, string>> customerInstallation = new List<KeyValuePair<int, string>>();
            if (employees != null && employees.Count > 0)
            {
                foreach (var employee in employees)
                {
                    customerInstallation.Add(new KeyValuePair<int, string>(employee.Id, employee.FirstName + " " + employee.LastName));
                }
            }
            customerInstallation.Insert(0, new KeyValuePair<int, string>(0, "Unassign"));
            cmbAssignTo.DataSource = null;
            cmbAssignTo.Items.Clear();
            cmbAssignTo.DataSource = new BindingSource(customerInstallation, null);
            cmbAssignTo.DisplayMember = "Value";
            cmbAssignTo.ValueMember = "Key";
            // Selecting index 0 raises cmbAssignTo_SelectedIndexChanged, which hides the assign
            // date controls.
            cmbAssignTo.SelectedIndex = 0;

        }
        /// <summary>
        /// Chooses between the full list and a filtered one. The full list is used when "--All--"
        /// is selected, or when the search box is blank for a text-based field. Mobile, Vehicle No
        /// and Heading filter in memory through FilterComplains. Complain Date, Status and Type
        /// build a condition string for the service. The record total is refreshed afterwards
        /// either way.
        /// </summary>
        private void filterData()
        {
            string FilterField = cmboFilterField.Text;
            string FilterFieldSearch = txtCustomField.Text;
            string CustomeSearch = string.Empty;
            // Complain Date, Status and Type read other controls, so a blank text box does not
            // send them to the full list. For example, Field "Mobile" with blank text shows
            // everything, while Field "Status" with blank text still filters by cmbCustomFilter.
            if (cmboFilterField.SelectedIndex == 0 || (string.IsNullOrWhiteSpace(FilterFieldSearch) && FilterField != "Complain Date" && cmboFilterField.Text != "Status" && cmboFilterField.Text != "Type"))
            {
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = _customerComplainService.GetComplains();
            }
            else
            {
                List<CustomerComplain> complains = null;
                if (FilterField == "Mobile")
                {
                    complains = FilterComplains(x => x.Mobile, FilterFieldSearch);
                }
                
                else if (FilterField == "Vehicle No")
                {
                    complains = FilterComplains(x => x.VehicleNo, FilterFieldSearch);
                }
                else if (FilterField == "Heading")
                {
                    complains = FilterComplains(x => x.Heading, FilterFieldSearch);
                }
                else if (FilterField == "Complain Date")
                {
                    // The range is widened by one day on each side, keeping the picker's time of
                    // day. For example, From 10-Mar and To 12-Mar become bounds of 9-Mar and
                    // 13-Mar. Both bounds are converted with DateTimeToUnixSeconds and compared
                    // against cc.ComplainDate.
                    DateTime fromDt = dtpFrom.Value.AddDays(-1);
                    DateTime toDt = dtpTo.Value.AddDays(1);
                    CustomeSearch = " cc.ComplainDate>=" + fromDt.DateTimeToUnixSeconds() + " and cc.ComplainDate<=" + toDt.DateTimeToUnixSeconds() + " ";
                }
                else if (FilterField == "Status")
                {
                    // The selected status text is quoted into the condition and must equal the
                    // stored Status exactly.
                    CustomeSearch = " cc.Status='" + cmbCustomFilter.Text + "'";
                }
                else if (FilterField == "Type")
                {
                    CustomeSearch = " cc.ComplainType='" + cmbCustomFilter.Text + "'";
                }
                // complains is still null only for the date, status and type branches, so those
                // fetch through the condition string.
                if (complains == null)
                {
                    complains = _customerComplainService.GetComplains(CustomeSearch);
                }
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = complains;

            }
            // RowCount equals the number of complaints, because the grid does not allow user-added
            // rows and so has no trailing new-row.
            lblTotal.Text = "Total Record " + dataGridView1.RowCount.ToString();
        }
        /// <summary>
        /// Loads every complaint and keeps those whose selected field, converted to a string,
        /// contains the search text, ignoring case. For example, searching "98" on Mobile keeps
        /// "9812345678" and "0198…". A null service result yields an empty list, so the grid shows
        /// no rows.
        /// </summary>
        private List<CustomerComplain> FilterComplains(Func<CustomerComplain, object> field, string search)
        {
            List<CustomerComplain> complains = _customerComplainService.GetComplains();
            if (complains == null)
            {
                return new List<CustomerComplain>();
            }
            // Substring match using OrdinalIgnoreCase; a null field becomes an empty string and so
            // never contains the non-blank search text that reaches this point.
            return complains.Where(x => (Convert.ToString(field(x)) ?? string.Empty).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }
        /// <summary>
        /// Reloads the full, unfiltered list and rebuilds the assignee combo. It then resets the
        /// filter field, the status and the type to their first items, so any active filter is
        /// dropped after a save.
        /// </summary>
        private void BindComplains()
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = _customerComplainService.GetComplains();
            BindEmployee();
            // When the index actually changes, this raises cmboFilterField_SelectedIndexChanged.
            // That handler hides the filter inputs and calls filterData again.
            cmboFilterField.SelectedIndex = 0;
            // Selecting "Open" raises the status handler, which hides the resolved-date controls.
            cmbComplainStatus.SelectedIndex = 0;
            cmboComplainType.SelectedIndex = 0;
            lblTotal.Text = "Total Record " + dataGridView1.RowCount.ToString();

        }
        /// <summary>
        /// Admins see the export controls and skip all other restrictions. Everyone else loses
        /// export. A read-only user gets the whole details panel disabled. A user with Update but
        /// not Write gets the button labelled Update but disabled until a row's Edit enables it.
        /// </summary>
        private void BindPermission()
        {
            if (Login.appUserData.IsAdmin)
            {
                lblExportFormat.Visible = true;
                cmbExportType.Visible = true;
                btnExport.Visible = true;
                return;
            }
            lblExportFormat.Visible = false;
            cmbExportType.Visible = false;
            btnExport.Visible = false;
            // Matches only when Read is the sole granted flag.
            if (!_appUserAccess.Write && !_appUserAccess.Update && !_appUserAccess.Delete && _appUserAccess.Read)
            {

                btnAdd.Enabled = false;
                btnCancel.Enabled = false;
                grpCustomerComplainDetails.Enabled = false;
            }
            else if ((!_appUserAccess.Write) && _appUserAccess.Update)
            {
                // Without Write nothing can be added; the Edit handler re-enables this button for
                // the chosen row.
                btnAdd.Text = " Update ";
                btnAdd.Enabled = false;
            }
        }
        /// <summary>
        /// Counts from the full, unfiltered list. Resolved counts "Resolve" and "Resolve With
        /// Incomplete"; pending counts "Open", "In Progress" and "On Hold". For example, 10
        /// complaints with 3 Resolve, 1 Resolve With Incomplete and 5 Open give total 10, resolved
        /// 4 and pending 5. An empty or null list leaves the labels at their previous values.
        /// </summary>
        private void LoadState()
        {
            List<CustomerComplain> customerComplains = _customerComplainService.GetComplains();
            if (customerComplains != null && customerComplains.Count > 0)
            {
                lblTotalComplainCount.Text = customerComplains.Count.ToString();
                lblResolvedComplainCount.Text = customerComplains?.Where(x => x.Status == "Resolve" || x.Status == "Resolve With Incomplete")?.Count().ToString();
                lblComplainPendingCount.Text = customerComplains?.Where(x => x.Status == "Open" || x.Status == "In Progress" || x.Status == "On Hold")?.Count().ToString();
            }
        }
        /// <summary>
        /// Grid and combos are bound first, then permissions are applied, then the counters are
        /// filled.
        /// </summary>
        private void frmCustomerComplain_Load(object sender, EventArgs e)
        {
            BindComplains();
            BindPermission();
            LoadState();
        }

        /// <summary>
        /// true shows the From/To date pickers and their labels and hides and disables the
        /// free-text box; false does the reverse. cmbCustomFilter is not touched here, so the
        /// caller hides it beforehand.
        /// </summary>
        private void Filter(bool enable)
        {
            dtpFrom.Visible = enable;
            dtpTo.Visible = enable;
            lblTo.Visible = enable;
            lblFrom.Visible = enable;
            txtCustomField.Visible = !enable;
            txtCustomField.Enabled = !enable;
        }
        /// <summary>
        /// The field label mirrors the chosen field, and the status/type combo starts hidden. Each
        /// field then reveals its own input: text box, date range, or the combo filled with fixed
        /// values. The list is re-filtered at the end.
        /// </summary>
        private void cmboFilterField_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCustomField.Text = cmboFilterField.Text;
            cmbCustomFilter.Visible = false;
            if (cmboFilterField.SelectedIndex != 0)
            {
                lblCustomField.Visible = true;
                if (cmboFilterField.Text == "Mobile")
                {
                    Filter(false);
                }
                else if (cmboFilterField.Text == "Vehicle No")
                {
                    Filter(false);
                }
                else if (cmboFilterField.Text == "Complain Date")
                {
                    Filter(true);
                }
                else if (cmboFilterField.Text == "Assign To")
                {
                    Filter(false);
                }
                else if (cmboFilterField.Text == "Status")
                {
                    cmbCustomFilter.Visible = true;
                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    lblTo.Visible = false;
                    lblFrom.Visible = false;
                    txtCustomField.Visible = false;
                    // These strings mirror the items of cmbComplainStatus and the strings
                    // LoadState counts. The filter compares text exactly, so all three lists must
                    // stay identical.
                    string[] statuses = new string[]
                {
                    "Open",
                    "In Progress",
                    "On Hold",
                    "Resolve",
                    "Resolve With Incomplete"
                };
                    // Cleared before refilling so switching between Status and Type never mixes
                    // the two lists.
                    cmbCustomFilter.Items.Clear();
                    cmbCustomFilter.Items.AddRange(statuses);
                    // Setting the index raises cmbCustomFilter_SelectedIndexChanged, so filterData
                    // runs here as well as at the end of this handler.
                    cmbCustomFilter.SelectedIndex = 0;
                }
                else if (cmboFilterField.Text == "Type")
                {
                    string[] types = new string[] { "Software", "Hardware" };
                    cmbCustomFilter.Visible = true;
                    dtpFrom.Visible = false;
                    dtpTo.Visible = false;
                    lblTo.Visible = false;
                    lblFrom.Visible = false;
                    txtCustomField.Visible = false;
                    cmbCustomFilter.Items.Clear();
                    cmbCustomFilter.Items.AddRange(types);
                    cmbCustomFilter.SelectedIndex = 0;
                }
                else if (cmboFilterField.Text == "Heading")
                {
                    Filter(false);
                }
            }
            else
            {
                // "--All--" selected: every filter input is hidden and the text box is disabled.
                dtpFrom.Visible = false;
                dtpTo.Visible = false;
                lblTo.Visible = false;
                lblFrom.Visible = false;
                txtCustomField.Visible = false;
                txtCustomField.Enabled = false;
                lblCustomField.Visible = false;
            }
            // Runs on every change of field, including a switch back to "--All--", which shows the
            // full list.
            filterData();
        }

        /// <summary>
        /// The resolved-date picker is visible only for the two resolved statuses, matching
        /// btnAdd_Click, which stores its value only in those cases and defaultDate otherwise.
        /// </summary>
        private void cmbComplainStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbComplainStatus.Text == "Resolve" || cmbComplainStatus.Text == "Resolve With Incomplete")
            {
                lblComplainResolvedDate.Visible = true;
                dtpResolvedDate.Visible = true;
            }
            else
            {
                lblComplainResolvedDate.Visible = false;
                dtpResolvedDate.Visible = false;
            }
        }

        /// <summary>
        /// Index 0 is the "Unassign" entry from BindEmployee, so no assign date is shown for it.
        /// </summary>
        private void cmbAssignTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAssignTo.SelectedIndex == 0)
            {
                lblComplainAssign.Visible = false;
                dtpAssignedDate.Visible = false;
            }
            else
            {
                lblComplainAssign.Visible = true;
                dtpAssignedDate.Visible = true;
            }
        }

        /// <summary>
        /// ShowDialog blocks until the search form closes. LoadCustomer then uses whatever
        /// _CustomerOrSupplier holds; if it is null, the form is left unchanged.
        /// </summary>
        private void BtnSelectCustomer_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frmCustomerSearch = new frmCustomerSearch();
            frmCustomerSearch.formName = "Complain";
            frmCustomerSearch.ShowDialog();
            LoadCustomer();
        }
        /// <summary>
        /// Fills name and mobile and rebuilds the vehicle list for that customer, which resets the
        /// vehicle choice to "--Select--".
        /// </summary>
        private void LoadCustomer()
        {
            if (_CustomerOrSupplier != null)
            {
                txtMobile.Text = _CustomerOrSupplier.Mobile;
                txtCustomerName.Text = _CustomerOrSupplier.Name;
                BindVehicle(_CustomerOrSupplier.Id);
                
            }
        }
        /// <summary>
        /// Name and mobile are filled only by LoadCustomer, so both checks ensure a customer was
        /// chosen before the complaint object is built.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrWhiteSpace(txtCustomerName.Text))
            {
                MessageBox.Show("Please select customer ");
                BtnSelectCustomer.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtMobile.Text))
            {
                MessageBox.Show("Please select customer ");
                BtnSelectCustomer.Focus();
                return;
            }
            // Example: "Unassign" with status "Open" gives AssignTo 0, and both AssignDate and
            // ResolvedDate become 1900-01-01. AssignTo is the Key of the selected pair, and
            // VehicleNo is the displayed combo text.
            CustomerComplain customerComplain = new CustomerComplain()
            {
                ComplainType = cmboComplainType.Text,
                VehicleNo = cmboVehicleNumber.Text,
                ComplainDate = dtpPickerComplainDate.Value,
                AssignTo = ((KeyValuePair<int, string>)cmbAssignTo.SelectedItem).Key,
                AssignDate = ((KeyValuePair<int, string>)cmbAssignTo.SelectedItem).Key == 0 ? defaultDate : dtpAssignedDate.Value,
                Status = cmbComplainStatus.Text,
                Heading = txtComplainHeading.Text,
                ResolvedDate = cmbComplainStatus.Text == "Resolve" || cmbComplainStatus.Text == "Resolve With Incomplete" ? dtpResolvedDate.Value : defaultDate,
                ComplainsDescription = txtComplainDetails.Text,
                CustomerId = _CustomerOrSupplier.Id,
                CreatedBy = Login.appUserData.UserId,
                UpdatedBy = Login.appUserData.UserId,
            };
            // _IsEdit is set only by a row's Edit button. After an update or Cancel the form
            // returns to add mode.
            if (_IsEdit)
            {
                // The stored id routes this save to an update of the row chosen through Edit.
                customerComplain.Id = _ComplianId;
                _customerComplainService.UpdateComplain(customerComplain);
                _IsEdit = false;
                _ComplianId = 0;
                btnAdd.Text = " Add ";
            }
            else
            {
                _customerComplainService.AddComplain(customerComplain);
            }
            // The form is cleared first, then the grid and assignee list are reloaded with the
            // filter reset to "--All--", and then the counters are recomputed.
            ClearForm();
            BindComplains();
            LoadState();
        }

        /// <summary>
        /// Header clicks report index -1 and are ignored. The action is chosen from the clicked
        /// cell's text in upper case: COPY, DELETE, EDIT, WHATSAPP or ADD NOTES. These match the
        /// button columns' fixed Text, because UseColumnTextForButtonValue is set. Other cells are
        /// read by column Name.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridView senderGrid = (DataGridView)sender;
            // Copy builds a multi-line summary of vehicle, heading, description and status. A
            // "Resolved Date" line is added only for the two resolved statuses, and the result
            // goes to the clipboard.
            if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "COPY")
            {
                string Status = dataGridView1.Rows[e.RowIndex].Cells["GrdColStatus"].Value.ToString();
                string complainHeading = dataGridView1.Rows[e.RowIndex].Cells["grdColHeading"].Value.ToString();
                // The resolved date is formatted dd-MMM-yyyy, for example 05-Mar-2024.
                string resolvedDate = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["grdColResolvedDate"].Value).ToString("dd-MMM-yyyy");
                string Description = dataGridView1.Rows[e.RowIndex].Cells["GrdComplainsDescription"].Value.ToString();
                string vehicleNo = (dataGridView1.Rows[e.RowIndex].Cells["GrdColVehicleNo"].Value.ToString());
                string text = "Vehicle No : " + vehicleNo + "\n";
                text += "Complaint : " + complainHeading + "\n";
                text += "Description : " + Description + "\n";
                text += "Status : " + Status + "\n";
                if (Status == "Resolve" || Status == "Resolve With Incomplete")
                {
                    text += "Resolved Date : " + resolvedDate + "\n";
                }
                // Set clipboard text
                Clipboard.SetText(text);
                return;
            }
            if (senderGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // The row's complaint Id comes from GrdColId, which is bound to the Id property.
                var cId = dataGridView1.Rows[e.RowIndex].Cells["GrdColId"].Value;
                string id = cId.ToString();
                if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    if (!_appUserAccess.Delete)
                    {
                        MessageBox.Show("You don't have permission to delete this record");
                        return;
                    }
                    if (MessageBox.Show("Are you sure want to delete this Complains ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The complaint is removed first, then its log entries by complaint id.
                        // filterData then keeps the current filter, unlike BindComplains.
                        _customerComplainService.DeleteComplain(Convert.ToInt32(id));
                        _customerComplainLogService.DeleteByComplainIdCustomerComplainLog(Convert.ToInt32(id));
                        filterData();
                        LoadState();
                    }
                }
                else if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    if (!_appUserAccess.Update)
                    {
                        MessageBox.Show("You don't have permission to edit this record");
                        return;
                    }
                    // Edit copies the row into the input panel. Setting Text on the DropDownList
                    // type combo selects the matching item.
                    cmboComplainType.Text = dataGridView1.Rows[e.RowIndex].Cells["grdColComplainType"].Value.ToString() == null ? "" : dataGridView1.Rows[e.RowIndex].Cells["grdColComplainType"].Value.ToString();
                    dtpPickerComplainDate.Value = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["grdColComplainDate"].Value);
                    string AssignToId = dataGridView1.Rows[e.RowIndex].Cells["grdColAssignTo"].Value.ToString();
                    // Matches the Key set in BindEmployee and raises the assign handler, which
                    // shows or hides the assign date.
                    cmbAssignTo.SelectedValue = Convert.ToInt32(AssignToId);
                    dtpAssignedDate.Value = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["grdColAssignDate"].Value);
                    // Selecting the status raises cmbComplainStatus_SelectedIndexChanged, which
                    // shows the resolved-date controls only for resolved statuses.
                    cmbComplainStatus.Text = dataGridView1.Rows[e.RowIndex].Cells["GrdColStatus"].Value.ToString();
                    txtComplainHeading.Text = dataGridView1.Rows[e.RowIndex].Cells["grdColHeading"].Value.ToString();
                    
                    if (cmbComplainStatus.Text == "Resolve" || cmbComplainStatus.Text == "Resolve With Incomplete")
                    {
                        dtpResolvedDate.Value = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["grdColResolvedDate"].Value);
                    }
                    else
                        dtpResolvedDate.Value = DateTime.Now;
                    txtComplainDetails.Text = dataGridView1.Rows[e.RowIndex].Cells["GrdComplainsDescription"].Value.ToString();
                    string CustomerId = dataGridView1.Rows[e.RowIndex].Cells["GrdColCustomerId"].Value.ToString();
                    // The customer is re-read by the hidden CustomerId column. LoadCustomer
                    // rebuilds the vehicle list and resets it to "--Select--", so the vehicle text
                    // must be set after this call.
                    _CustomerOrSupplier = _customerOrSupplierService.GetCustomerOrSupplierByFilter($" Id={CustomerId}").FirstOrDefault();
                    LoadCustomer();
                    cmboVehicleNumber.Text = dataGridView1.Rows[e.RowIndex].Cells["GrdColVehicleNo"].Value.ToString();
                    // Enters edit mode. The button is enabled even for Update-only users, for whom
                    // BindPermission disabled it.
                    _IsEdit = true;
                    _ComplianId = Convert.ToInt32(id);
                    btnAdd.Text = " Update ";
                    btnAdd.Enabled = true;
                }
                else if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "WHATSAPP")
                {
                    // Nothing happens when the mobile number fails isValidMobile.
                    if (dataGridView1.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString().isValidMobile())
                    {
                        string Status = dataGridView1.Rows[e.RowIndex].Cells["GrdColStatus"].Value.ToString();
                        string complainHeading = dataGridView1.Rows[e.RowIndex].Cells["grdColHeading"].Value.ToString();
                        string resolvedDate = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["grdColResolvedDate"].Value).ToString("dd-MMM-yyyy");
                        string Description = dataGridView1.Rows[e.RowIndex].Cells["GrdComplainsDescription"].Value.ToString();
                        string vehicleNo = (dataGridView1.Rows[e.RowIndex].Cells["GrdColVehicleNo"].Value.ToString());
                        string text = "Vehicle No : " + vehicleNo + "\n";
                        text += "Complaint : " + complainHeading + "\n";
                        text += "Description : " + Description + "\n";
                        text += "Status : " + Status + "\n";
                        if (Status == "Resolve" || Status == "Resolve With Incomplete")
                        {
                            text += "Resolved Date : " + resolvedDate + "\n";
                        }
                        // Sends the same summary text as Copy to OpenWhatsApp, called on the row's
                        // mobile number.
                        dataGridView1.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString().OpenWhatsApp(text);
                    }
                }
                else if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "ADD NOTES")
                {
                    if (!_appUserAccess.Update)
                    {
                        MessageBox.Show("You don't have permission to edit this record");
                        return;
                    }
                    // Requires Update permission. The assigned employee id from the hidden
                    // AssignTo column, the complaint id, the heading and the employee name are set
                    // on the log form before it opens modally.
                    frmComplainLogs frmComplainLogs = new frmComplainLogs();
                    frmComplainLogs._empId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["grdColAssignTo"].Value.ToString());
                    frmComplainLogs._compainId = Convert.ToInt32(id);
                    frmComplainLogs.txtHeading.Text = dataGridView1.Rows[e.RowIndex].Cells["grdColHeading"].Value.ToString();
                    frmComplainLogs.txtAssinedEmployee.Text = dataGridView1.Rows[e.RowIndex].Cells["grdColAssignToEmployeeName"].Value.ToString();
                    frmComplainLogs.ShowDialog();
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            filterData();
        }

        /// <summary>
        /// Every keystroke re-runs filterData, which fetches the complaint list again from the
        /// service.
        /// </summary>
        private void txtCustomField_TextChanged(object sender, EventArgs e)
        {
            filterData();
        }

        /// <summary>
        /// Leaves edit mode. The selected customer, name and mobile stay in place.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _IsEdit = false;
            _ComplianId = 0;
            ClearForm();
        }
        /// <summary>
        /// Resets inputs to their first items and to the current time. Name and mobile are kept.
        /// Without Write the button is disabled, so an Update-only user must click Edit again
        /// before saving.
        /// </summary>
        private void ClearForm()
        {
            cmboComplainType.SelectedIndex = 0;
            cmboVehicleNumber.SelectedIndex = 0;
            dtpPickerComplainDate.Value = DateTime.Now;
            cmbAssignTo.SelectedIndex = 0;
            dtpAssignedDate.Value = DateTime.Now;
            cmbComplainStatus.SelectedIndex = 0;
            txtComplainHeading.Text = "";
            dtpResolvedDate.Value = DateTime.Now;
            txtComplainDetails.Text = "";
            cmbExportType.Focus();
            if (_appUserAccess.Write)
            {
                btnAdd.Text = " Add ";
            }
            else
            {
                btnAdd.Enabled = false;
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports exactly the list currently bound to the grid, as set by filterData or
            // BindComplains, so the export follows the active filter.
            List<CustomerComplain> customerComplains = (List<CustomerComplain>)dataGridView1.DataSource;
            if (customerComplains != null && customerComplains.Count > 0)
            {
                DataTable dt = customerComplains.ToDataTable();
                string type = cmbExportType.Text;
                // cmbExportType is editable, so text other than "Excel" or "CSV" exports nothing.
                if (type == "Excel")
                {
                    using (SaveFileDialog sf = new SaveFileDialog())
                    {
                        sf.Filter = "Excel files|*.xlsx";
                        if (sf.ShowDialog() == DialogResult.OK)
                        {
                            // The Excel path wraps the table in a DataSet; CSV writes the table
                            // directly.
                            var ds = new DataSet();
                            ds.Tables.Add(dt);
                            ds.ExportToExcel(sf.FileName);
                        }
                    }
                }
                else if (type == "CSV")
                {
                    using (SaveFileDialog sf = new SaveFileDialog())
                    {
                        sf.Filter = "CSV files|*.csv";
                        if (sf.ShowDialog() == DialogResult.OK)
                        {
                            dt.ExportToCSV(sf.FileName);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Fires when a status or type is chosen, and also when the filter-field handler sets
        /// SelectedIndex after refilling the list.
        /// </summary>
        private void cmbCustomFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            filterData();
        }
    }
}
