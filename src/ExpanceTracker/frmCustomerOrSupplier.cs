/*
 * Manages customer, supplier and dealer records in one window: an entry form that adds or edits a
 * record, and a grid that lists them with filters by type, name and mobile. Each grid row has
 * Delete, Edit and WhatsApp buttons, and the grid also supports bulk deletion of ticked rows,
 * export to Excel or CSV, and bulk import from an Excel template. Loading runs BindData, which
 * fills the grid and the state lists, then LoadPermission, then rebuilds the type lists and
 * applies the Write flag last, so each later step overrides earlier button visibility. The grid's
 * Edit button copies a row into the form and records its original mobile and email, which the
 * update path uses to leave the record itself out of its duplicate checks. The filter, name and
 * mobile handlers call one another, so a search always runs within the selected type, and most
 * grid reloads also rewrite the Total Record label.
 */
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Standard.Licensing;

namespace ExpanceTracker
{
    public partial class frmCustomerOrSupplier : Form
    {
        /// <summary>
        /// Service that reads, adds, updates, deletes and searches records; every assignment of the
        /// grid's DataSource goes through it.
        /// </summary>
        private readonly CustomerOrSupplierService customerOrSupplierService;
        /// <summary>
        /// Supplies the state names for both state combo boxes and, through the cached list below,
        /// for import validation.
        /// </summary>
        private readonly StateService stateService;
        /// <summary>
        /// Permission entry for the Profile/Customer menu of the logged-in user; its Read, Write,
        /// Update and Delete flags decide which buttons show and whether a click may add, edit,
        /// delete or import.
        /// </summary>
        private readonly AppUserAccess appUserAccess;
        /// <summary>
        /// Cached state list filled by BindData. ValidateCustomer matches imported state names
        /// against it, so it must be loaded before an import runs.
        /// </summary>
        List<ExpenseTracker.Models.State> states = new List<ExpenseTracker.Models.State>();
        /// <summary>
        /// Original email of the row opened through Edit. The update's duplicate check excludes it,
        /// so a record can keep its own email without being reported as a duplicate. ClearForm does
        /// not reset it.
        /// </summary>
        private string currentEMail = string.Empty;
        /// <summary>
        /// Original mobile of the row opened through Edit, used in the same way as currentEMail by
        /// the update's mobile duplicate check.
        /// </summary>
        private string currentMobile = string.Empty;
        /// <summary>
        /// InitializeComponent must run first so the controls exist. The services and the
        /// permission entry are then ready before the Load event calls BindData and LoadPermission,
        /// both of which read them.
        /// </summary>
        public frmCustomerOrSupplier()
        {
            InitializeComponent();
            this.stateService = new StateService();
            this.customerOrSupplierService = new CustomerOrSupplierService();
            // Takes the first access entry whose MainMenu is Profile and whose SubMenu is
            // Customer; any later entries with the same pair are ignored.
            appUserAccess = Login.appUserAccessDatas.Where(x => x.MainMenu == "Profile" && x.SubMenu == "Customer").FirstOrDefault();
        }

        /// <summary>
        /// Fills the grid with every record and fills both state combo boxes, then puts the form
        /// buttons into add mode. The grid columns are defined in the designer and bound by
        /// DataPropertyName, which is why automatic column generation is switched off before the
        /// DataSource is set.
        /// </summary>
        public void BindData()
        {
            states.Clear();           
            this.grdCustomerOrSupplierList.AutoGenerateColumns = false;
            this.grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
            // The list is replaced by whatever the service returns. The selection resets below run
            // only when at least one state exists, because setting SelectedIndex to 0 on an empty
            // combo box throws.
            states = stateService.getAllState();
            if (states!=null && states.Count>0)
            {
                foreach (var item in states)
                {
                    cmboBillingState.Items.Add(item.Name);
                    cmboShippingState.Items.Add(item.Name);
                }
                // Each state combo box starts on the first state. The two type combo boxes are
                // also set here, but the Load handler rebuilds and reselects them right
                // afterwards.
                this.cmboBillingState.SelectedIndex= 0;
                this.cmboShippingState.SelectedIndex = 0;
                this.cmbFilter.SelectedIndex = 0;
                this.cmbCustomerOrSupplier.SelectedIndex = 0;
               
            }

            // Update and Cancel belong only to edit mode. LoadPermission, which Load calls next,
            // may show Update again.
            this.btnUpdate.Visible = false;
            this.btnCancel.Visible = false;
            // RowCount equals the number of bound records because AllowUserToAddRows is off, so no
            // blank new-row placeholder is counted.
            this.lblCount.Text = "Total Record " + grdCustomerOrSupplierList.RowCount.ToString();

        }

        /// <summary>
        /// For a non-admin user, button visibility comes from the Write, Update and Delete flags,
        /// checked one combination at a time; admins get Save shown and Update hidden. Export
        /// controls are hidden for every non-admin user. The Load handler sets btnAddRecord.Visible
        /// from the Write flag after this runs, so that value wins over this method's choice.
        /// </summary>
        private void LoadPermission()
        {
            if (!Login.appUserData.IsAdmin)
            {
                // Example: with Write true, Update false and Delete true, the second branch runs,
                // so Save stays visible and Update is hidden.
                if (appUserAccess.Write && appUserAccess.Update && appUserAccess.Delete)
                {
                    btnAddRecord.Visible = true;
                    btnUpdate.Visible = true;
                }
                else if (appUserAccess.Write == true && appUserAccess.Delete == true && appUserAccess.Update == false)
                {
                    btnAddRecord.Visible = true;
                    btnUpdate.Visible = false;
                }
                else if (appUserAccess.Write == true && appUserAccess.Update == true && appUserAccess.Delete == false)
                {
                    btnAddRecord.Visible = true;
                    btnUpdate.Visible = true;
                }
                else if (appUserAccess.Write == false && appUserAccess.Update == true && appUserAccess.Delete == true)
                {
                    btnAddRecord.Visible = false;
                    btnUpdate.Visible = true;
                }
                else if (appUserAccess.Write == true && appUserAccess.Update == false && appUserAccess.Delete == false)
                {
                    btnAddRecord.Visible = true;
                    btnUpdate.Visible = false;
                }
                else if (appUserAccess.Write == false && appUserAccess.Update == true && appUserAccess.Delete == false)
                {
                    btnAddRecord.Visible = false;
                    btnUpdate.Visible = true;
                }
                else if (appUserAccess.Write == false && appUserAccess.Update == false && appUserAccess.Delete == true)
                {
                    // When only Delete is granted, the whole entry form is disabled and the import
                    // buttons are hidden. Deletion still works from the grid, whose handlers check
                    // the Delete flag themselves.
                    this.grpEntryForm.Enabled = false;
                    btnImportCustomer.Visible = false;
                    btnDownloadCustomerTemplate.Visible = false;
                }
                else if (appUserAccess.Read == true && appUserAccess.Write == false && appUserAccess.Update == false && appUserAccess.Delete == false)
                {
                    // A read-only user gets the same locked form. If Read is also false with the
                    // other three flags false, no branch matches and the form stays as BindData
                    // left it.
                    this.grpEntryForm.Enabled = false;                   
                    btnImportCustomer.Visible = false;
                    btnDownloadCustomerTemplate.Visible = false;
                }
                // Export is offered only to admins.
                btnExport.Visible = false;
                lblExportFormat.Visible = false;
                cmbExportType.Visible = false;
            }
            else
            {
                // Admins start in add mode; Update appears only after a row's Edit button is used.
                btnAddRecord.Visible = true;
                btnUpdate.Visible = false;
            }
        }

        /// <summary>
        /// Order matters here. BindData fills the grid and the states, LoadPermission sets button
        /// visibility, then the type lists are rebuilt from the shared customer type list, and Save
        /// visibility is set again from the Write flag.
        /// </summary>
        private void CustomerOrSupplier_Load(object sender, EventArgs e)
        {
           BindData();
           LoadPermission();
            // Both type combo boxes are emptied and refilled from InvoiceType.customerType, which
            // replaces the designer's items, so both lists offer the same types.
            this.cmbCustomerOrSupplier.Items.Clear();
            this.cmbFilter.Items.Clear();
            foreach (var item in ExpenseTracker.Models.InvoiceType.customerType)
            {
                cmbCustomerOrSupplier.Items.Add(item);
                cmbFilter.Items.Add(item);
            }
            // Only the filter gets the extra first entry for all types. The search and filter
            // handlers treat SelectedIndex 0 as that entry.
            cmbFilter.Items.Insert(0, "---All---");
            this.cmbCustomerOrSupplier.SelectedIndex = 0;
            // Clearing the items left the index at -1, so setting it to 0 raises
            // SelectedIndexChanged, which reloads the grid through cmbFilter_SelectedIndexChanged.
            this.cmbFilter.SelectedIndex = 0;
            btnAddRecord.Visible = appUserAccess.Write;
            // A user with Update but not Write starts with Update and Reset disabled. The grid's
            // Edit button enables Update once a row is loaded.
            if (appUserAccess.Update && !appUserAccess.Write)
            {
                btnUpdate.Enabled = false;
                btnReset.Enabled = false;
            }

        }

        /// <summary>
        /// Empties every entry field and returns both state combo boxes to their first item. It
        /// leaves txtId, currentMobile and currentEMail alone, so a caller that leaves edit mode
        /// must clear txtId itself.
        /// </summary>
        private void ClearForm()
        {
            txtCustomer.Text = "";
            txtMobile.Text = "";
            txtBussinesName.Text = "";
            txtBillingGstNo.Text = "";
            txtBillingAddress.Text = "";
            txtBillingArea.Text = "";
            txtBillingCity.Text = "";
            cmboBillingState.SelectedIndex = 0;
            txtBillingPincode.Text = "";
            txtShippingGstNumber.Text = "";
            txtShippingMobile.Text = "";
            txtShippingAddress.Text = "";
            txtShippingArea.Text = "";
            txtShippingCity.Text = "";
            cmboShippingState.SelectedIndex = 0;
            txtShippingPincode.Text = "";
            txtEmail.Text = "";
            txtUserId.Text = "";
            // Unticking the box raises CheckedChanged, which re-enables the shipping group if
            // copying had locked it.
            chkIsShippingSameAsBilling.Checked = false;
        }

        /// <summary>
        /// Checks the trial record limit, then validates the fields in form order, stopping at the
        /// first failure with focus on that field. It rejects a mobile or email already stored,
        /// then saves, reloads the grid and clears the form.
        /// </summary>
        private void btnAddRecord_Click(object sender, EventArgs e)
        {
            List<CustomerOrSupplier> customerOrSuppliers = customerOrSupplierService.GetCustomerOrSupplier();
            // The limit check sits outside the try block. Example: on a trial license with a limit
            // of 25 and 25 stored records, 25 >= 25 is true, so the activation dialog opens and
            // nothing is saved.
            if (ExpenseTracker.Models.LicenseInfo.License.Type == LicenseType.Trial && customerOrSuppliers.Count >= ExpenseTracker.Models.LicenseInfo.CustomerLimit)
            {
                MessageBox.Show("Your Customer count limit is exhausted. Please activate it ");
                ExpenseTracker.frmActivation f = new ExpenseTracker.frmActivation();
                f.ShowDialog();
                return;
            }
            try
            {
                if (string.IsNullOrWhiteSpace(txtCustomer.Text))
                {
                    MessageBox.Show("Enter Customer name ");
                    txtCustomer.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtMobile.Text))
                {
                    MessageBox.Show("Enter Customer mobile no ");
                    txtMobile.Focus();
                    return;
                }
               
                // The mobile is already known to be non-blank here, so this format check always
                // runs once reached.
                if (!string.IsNullOrWhiteSpace(txtMobile.Text))
                {
                    if(!txtMobile.Text.isValidMobile())
                    {
                        MessageBox.Show("Invalid Customer mobile no ");
                        txtMobile.Focus();
                        return;
                    }
                }
                // Only the Supplier type needs a business name; other types may leave it blank.
                if(cmbCustomerOrSupplier.Text== "Supplier" && string.IsNullOrWhiteSpace(txtBussinesName.Text))
                {
                    MessageBox.Show("Enter Bussines name ");
                    txtBussinesName.Focus();
                    return;
                }
              
                // Email, billing GST number and billing PIN code are optional; each is checked for
                // format only when something other than whitespace was entered.
                if (!string.IsNullOrWhiteSpace(txtEmail.Text))
                {
                    if (!txtEmail.Text.IsValidEmail())
                    {
                        MessageBox.Show("Enter Valid email ");
                        txtEmail.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtBillingGstNo.Text))
                {
                    if (!txtBillingGstNo.Text.isValidGSTNo())
                    {
                        MessageBox.Show("Enter Valid GST Number ");
                        txtBillingGstNo.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtBillingPincode.Text))
                {
                    if (!txtBillingPincode.Text.isValidPinCode())
                    {
                        MessageBox.Show("Enter valid PIN Code ");
                        txtBillingPincode.Focus();
                        return;
                    }
                }
                // Billing city is required, even though the billing address and area are not.
                if (string.IsNullOrWhiteSpace(txtBillingCity.Text))
                {
                    MessageBox.Show("Enter Billing city ");
                    txtBillingCity.Focus();
                    return;
                }
                // The shipping fields are optional too and are validated the same way. When the
                // same-as-billing box is ticked, they already hold copies of the billing values
                // and the main mobile.
                if(!string.IsNullOrWhiteSpace(txtShippingGstNumber.Text.Trim()))
                {
                    if (!txtShippingGstNumber.Text.isValidGSTNo())
                    {
                        MessageBox.Show("Enter Valid GST ");
                        txtShippingGstNumber.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtShippingMobile.Text.Trim()))
                {
                    if (!txtShippingMobile.Text.isValidMobile())
                    {
                        MessageBox.Show("Enter Valid mobile ");
                        txtShippingMobile.Focus();
                        return;
                    }
                }
                if(!string.IsNullOrWhiteSpace(txtShippingPincode.Text.Trim()))
                {
                    if (!txtShippingPincode.Text.isValidPinCode())
                    {
                        MessageBox.Show("Enter Valid pin code ");
                        txtShippingPincode.Focus();
                        return;
                    }
                }
                // With isEdit false, the criteria looks for any stored record whose Mobile equals
                // the typed mobile; currentMobile and currentEMail are passed but not used in that
                // criteria. A non-empty result blocks the save.
                List<CustomerOrSupplier> suppliers = CheckMobileOrEmail(currentMobile,currentEMail,true,false);
                if (suppliers != null && suppliers.Count > 0)
                {
                    MessageBox.Show("Mobile is already Exists");
                    txtMobile.Focus();
                    return;
                }
                // The email duplicate check is skipped for a blank email, so many records may
                // share an empty email.
                if (!string.IsNullOrWhiteSpace(txtEmail.Text))
                {
                    suppliers = CheckMobileOrEmail(currentMobile, currentEMail, false, false);
                    if (suppliers != null && suppliers.Count > 0)
                    {
                        MessageBox.Show("Email is already Exists");
                        txtEmail.Focus();
                        return;
                    }

                }

                // IsSameAsBilling is stored as 1 or 0 rather than as a bool, and the Edit handler
                // converts it back by comparing with 1. CreatedBy and UpdatedBy both take the
                // logged-in user's id.
                CustomerOrSupplier customerOrSupplier = new CustomerOrSupplier { CustomerType = cmbCustomerOrSupplier.Text, UserId = txtUserId.Text, Name = txtCustomer.Text
                    , Mobile = txtMobile.Text, BillingBussinesName = txtBussinesName.Text, BillingGSTNo = txtBillingGstNo.Text
                    , BillingFlatOrBuiling = txtBillingAddress.Text, BillingArea = txtBillingArea.Text, BillingCity = txtBillingCity.Text
                    , BillingState = cmboBillingState.Text, BillingPinCode = txtBillingPincode.Text, ShippingMobile = txtShippingMobile.Text
                    , ShippingGstNumber = txtShippingGstNumber.Text, ShippingFlatOrBuiling = txtShippingAddress.Text, ShippingArea = txtShippingArea.Text
                    , ShippingCity = txtShippingCity.Text, ShippingState = cmboShippingState.Text,ShippingPinCode =txtShippingPincode.Text
                    ,IsSameAsBilling= chkIsShippingSameAsBilling.Checked==true?1:0, Email= txtEmail.Text, UpdatedBy= Login.appUserData.UserId, CreatedBy = Login.appUserData.UserId
                   };
                // After saving, the grid is reloaded with every record, whatever the current
                // filter or search text.
                customerOrSupplierService.AddCustomer(customerOrSupplier);
                this.grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                this.ClearForm();
                this.txtCustomer.Focus();
                lblCount.Text = "Total Record "+ grdCustomerOrSupplierList.RowCount.ToString();
                MessageBox.Show("Record Saved Successfully");
            }
            catch (Exception ex)
            {
                // Any exception from the validation helpers or the service shows only its message,
                // and the form keeps its contents so the user can correct them.
                MessageBox.Show(ex.Message);
            }

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reset only empties the fields and does not leave edit mode; the Edit handler hides
            // Reset while a row is being edited.
            ClearForm();
        }

        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            // Index 0 searches across all types through the key/value search. Any other index
            // combines type and name in one criteria fragment. Blank or whitespace-only text
            // reloads the list of the selected type.
            if (cmbFilter.SelectedIndex == 0)
            {
                if (txtSearchName.Text.Trim().Length == 0)
                {
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                }
                else
                {
                    // With all types selected, the search goes through the key-and-value search on
                    // the Name field, using the text as typed.
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.CustomerOrSupplierSearchByKeyAndValue("Name", txtSearchName.Text);
                }
            }
            else
            {
                if (txtSearchName.Text.Trim().Length == 0)
                {
                    // Empty text re-applies only the type filter. That handler finds the name box
                    // empty and moves on to the mobile box or the plain type query, so the two
                    // handlers never call each other in a loop.
                    cmbFilter_SelectedIndexChanged(sender, e);
                }
                else
                {
                    // Single quotes are doubled so a name with an apostrophe stays inside its
                    // quoted literal, and the % wildcards make this a contains match. Example:
                    // type Supplier and text ab give CustomerType='Supplier' and Name like '%ab%'.
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplierByFilter(" CustomerType='" + cmbFilter.Text.Replace("'", "''") + "' and Name like '%" + txtSearchName.Text.Replace("'", "''") + "%' ");
                }
            }
            this.lblCount.Text = "Total Record " + grdCustomerOrSupplierList.RowCount.ToString();
        }

        /// <summary>
        /// Works like the name search but on the Mobile field. The filtered branch trims the text
        /// before searching, while the all-types branch passes it untrimmed.
        /// </summary>
        private void txtSearchMobile_TextChanged(object sender, EventArgs e)
        {
            if (cmbFilter.SelectedIndex == 0)
            {
                if (txtSearchMobile.Text.Trim().Length == 0)
                {
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                }
                else
                {
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.CustomerOrSupplierSearchByKeyAndValue("Mobile", txtSearchMobile.Text);
                }
            }
            else
            {
                if (txtSearchMobile.Text.Trim().Length == 0)
                {
                    cmbFilter_SelectedIndexChanged(sender, e);
                }
                else
                {
                    // Example: type Customer and text 98 give CustomerType='Customer' and Mobile
                    // like '%98%'.
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplierByFilter(" CustomerType='" + cmbFilter.Text.Replace("'", "''") + "' and Mobile like '%"+txtSearchMobile.Text.Trim().Replace("'", "''")+ "%' ");
                }
            }
            this.lblCount.Text = "Total Record " + grdCustomerOrSupplierList.RowCount.ToString();
        }

        /// <summary>
        /// Ticking copies every billing value and the main mobile into the shipping fields and
        /// locks the shipping group. Later billing edits are not copied again unless the box is
        /// unticked and ticked again. Unticking only unlocks the group and keeps the copied values.
        /// </summary>
        private void chkIsShippingSameAsBilling_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkIsShippingSameAsBilling.Checked)
            {
                txtShippingAddress.Text = txtBillingAddress.Text;
                txtShippingArea.Text = txtBillingArea.Text;
                txtShippingCity.Text = txtBillingCity.Text;
                cmboShippingState.Text = cmboBillingState.Text;
                txtShippingPincode.Text = txtBillingPincode.Text;
                txtShippingGstNumber.Text = txtBillingGstNo.Text;
                txtShippingMobile.Text = txtMobile.Text;
                grbShippingDetails.Enabled = false;
            }
            else
            {
                grbShippingDetails.Enabled = true;
            }
        }

        /// <summary>
        /// Handles the per-row buttons. The button is identified by its cell value, which for these
        /// columns is the column's Text because UseColumnTextForButtonValue is set; renaming a
        /// column's Text would change which branch runs.
        /// </summary>
        private void grdCustomerOrSupplierList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is DataGridView d)
            {
                // RowIndex -1 is the header row. Clicks there and on non-button columns are
                // ignored.
                if (d.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
                {
                    // The record id is read from the Id column, looked up by its designer name
                    // GrdColId.
                    string id = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                    if (grdCustomerOrSupplierList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                    {
                        // Delete permission is checked on each click rather than by hiding the
                        // column, so every user sees the button.
                        if(!appUserAccess.Delete)
                        {
                            MessageBox.Show("You don't have permission to delete this record");
                            return;
                        }
                        if (MessageBox.Show("Are you sure want to delete this Customer ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            customerOrSupplierService.DeleteCustomerOrSupplierById(id);
                            this.grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                            // The grid is reloaded with all records, and resetFilter then returns
                            // the filter and search boxes to match that unfiltered list.
                            resetFilter();
                            this.lblCount.Text = "Total Record " + grdCustomerOrSupplierList.RowCount.ToString();
                        }
                    }
                    else if (grdCustomerOrSupplierList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                    {
                        if (!appUserAccess.Update)
                        {
                            MessageBox.Show("You don't have permission to Update this record");
                            return;
                        }
                        // The id goes into the hidden txtId box, which btnUpdate_Click parses back
                        // into the record's Id.
                        txtId.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                        cmbCustomerOrSupplier.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColCustomerType"].Value.ToString();
                        txtUserId.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["grdColUserId"].Value.ToString();
                        txtCustomer.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["DGGrdvName"].Value.ToString();
                        txtMobile.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString();
                        txtBussinesName.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBussinesName"].Value.ToString();
                        txtBillingGstNo.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColGST"].Value.ToString();
                        txtBillingAddress.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBillingAddress"].Value.ToString();
                        txtBillingArea.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBillingArea"].Value.ToString();
                        txtBillingCity.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBillingCity"].Value.ToString();
                        // Setting Text on a state combo box selects the matching item when one
                        // exists.
                        cmboBillingState.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBillingState"].Value.ToString();
                        txtBillingPincode.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColBillingPincode"].Value.ToString();
                        txtShippingMobile.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShppingMobile"].Value.ToString();
                        txtShippingGstNumber.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingGST"].Value.ToString();
                        txtShippingAddress.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingAddress"].Value.ToString();
                        txtShippingArea.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingArea"].Value.ToString();
                        txtShippingCity.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingCity"].Value.ToString();
                        cmboShippingState.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingState"].Value.ToString();
                        txtShippingPincode.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColShippingPincode"].Value.ToString();
                        // Ticking the box here runs chkIsShippingSameAsBilling_CheckedChanged,
                        // which overwrites the shipping fields just filled with the billing values
                        // and the main mobile, and locks the shipping group. If the box was
                        // already ticked, no event fires and the stored shipping values stay.
                        chkIsShippingSameAsBilling.Checked = Convert.ToInt32(grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColIsSameAsBilling"].Value) == 1 ? true : false;
                        txtEmail.Text = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColEmail"].Value.ToString();
                        // The stored email and mobile are kept so that the update's duplicate
                        // checks can skip this record's own values.
                        currentEMail = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColEmail"].Value.ToString();
                        currentMobile = grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString();
                        // Switches the form to edit mode: Save and Reset are hidden, Update and
                        // Cancel are shown, and Update is enabled even for a user whose Update
                        // button Load had disabled.
                        btnAddRecord.Visible = false;
                        btnReset.Visible = false;
                        btnUpdate.Visible = true;
                        btnCancel.Visible = true;
                        btnUpdate.Enabled = true;
                    }
                    else if (grdCustomerOrSupplierList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "WHATSAPP")
                    {
                       // WhatsApp opens only for a mobile that passes the same format check the
                       // form uses; otherwise the click does nothing.
                       if(grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString().isValidMobile())
                       ExpanceTracker.Utility.ExtentionMethods.OpenWhatsApp(grdCustomerOrSupplierList.Rows[e.RowIndex].Cells["GrdColMobile"].Value.ToString(), "");
                    }
                }
            }
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A name or mobile still in its search box is searched again within the new type.
            if (txtSearchName.Text.Trim().Length > 0)
            {
                txtSearchName_TextChanged(sender, e);
                return;
            }
            if (txtSearchMobile.Text.Trim().Length > 0)
            {
                txtSearchMobile_TextChanged(sender, e);
                return;
            }
            // With both search boxes empty, index 0 loads all records, and any other index loads
            // the records of the chosen type through the key-and-value search.
            if (cmbFilter.SelectedIndex == 0)
            {
                grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
            }
            else
            {
                grdCustomerOrSupplierList.DataSource = customerOrSupplierService.CustomerOrSupplierSearchByKeyAndValue("CustomerType", cmbFilter.Text);
            }
            this.lblCount.Text = "Total Record " + grdCustomerOrSupplierList.RowCount.ToString();
        }

        /// <summary>
        /// Leaves edit mode without saving. The buttons return to the add-mode layout the
        /// permissions allow, and txtId is cleared here because ClearForm leaves it. currentMobile
        /// and currentEMail keep the last edited row's values, and they are only read after Edit
        /// has set them again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnAddRecord.Visible = appUserAccess.Write;
            btnReset.Visible = true;
            btnUpdate.Visible = appUserAccess.Update;
            btnCancel.Visible = false;
            ClearForm();
            txtId.Text = "";
            // A user with Update but not Write still sees Update after Cancel, but cannot press it
            // until another row is opened with Edit.
            if (appUserAccess.Update && !appUserAccess.Write)
            {
                btnReset.Enabled = false;
                btnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a criteria string for the service's filter query and returns the matching
        /// records. isMobileCheck chooses the mobile or the email test, and isEdit adds an
        /// exclusion of the record's original value. The values tested come from the form's boxes,
        /// not from the parameters.
        /// </summary>
        private List<CustomerOrSupplier> CheckMobileOrEmail(string currentMobile, string currentEmail, bool isMobileCheck, bool isEdit)
        {
            // Single quotes in every value are doubled so each stays within its quoted literal,
            // and null originals are treated as empty.
            string mobile = txtMobile.Text.Replace("'", "''");
            string email = txtEmail.Text.Replace("'", "''");
            string safeCurrentMobile = (currentMobile ?? string.Empty).Replace("'", "''");
            string safeCurrentEmail = (currentEmail ?? string.Empty).Replace("'", "''");

            string criteriaMobile = string.Empty;
            string criteriaEmail = string.Empty;
            if (isEdit)
            {
                // Example: a record whose original mobile is 9876543210, left unchanged, gives
                // Mobile='9876543210' and Mobile!='9876543210', which matches nothing. If it is
                // changed to a number that another record holds, the criteria matches that record.
                criteriaMobile = " Mobile='" + mobile + "' and Mobile!='"+ safeCurrentMobile + "' ";
                criteriaEmail = " Email='" + email + "' and Email!='" + safeCurrentEmail + "' ";
            }
            else
            {
                criteriaMobile = " Mobile='" + mobile + "' ";
                criteriaEmail = " Email='" + email + "' ";
            }
           
            if (isMobileCheck)
            {
                List<CustomerOrSupplier> customerOrSupplier = customerOrSupplierService.GetCustomerOrSupplierByFilter(criteriaMobile);
                return customerOrSupplier;
            }
            else
            {
                List<CustomerOrSupplier> customerOrSupplier = customerOrSupplierService.GetCustomerOrSupplierByFilter(criteriaEmail);
                return customerOrSupplier;
            }
        }

        /// <summary>
        /// Runs the same field checks as the add path, then duplicate checks that exclude the
        /// edited record's original values. It then saves the form under the id in txtId and
        /// returns the buttons to add mode. No trial limit check applies here.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtCustomer.Text))
                {
                    MessageBox.Show("Enter Customer name ");
                    txtCustomer.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtMobile.Text))
                {
                    MessageBox.Show("Enter Customer mobile no ");
                    txtMobile.Focus();
                    return;
                }

                if (!string.IsNullOrWhiteSpace(txtMobile.Text))
                {
                    if (!txtMobile.Text.isValidMobile())
                    {
                        MessageBox.Show("Invalid Customer mobile no ");
                        txtMobile.Focus();
                        return;
                    }
                }
                if (cmbCustomerOrSupplier.Text == "Supplier" && string.IsNullOrWhiteSpace(txtBussinesName.Text))
                {
                    MessageBox.Show("Enter Bussines name ");
                    txtBussinesName.Focus();
                    return;
                }

                if (!string.IsNullOrWhiteSpace(txtEmail.Text))
                {
                    if (!txtEmail.Text.IsValidEmail())
                    {
                        MessageBox.Show("Enter Valid email ");
                        txtEmail.Focus();
                        return;
                    }
                }
                if (txtBillingGstNo.Text.Length>0)
                {
                    if (!txtBillingGstNo.Text.isValidGSTNo())
                    {
                        MessageBox.Show("Enter Valid GST Number ");
                        txtBillingGstNo.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtBillingPincode.Text))
                {
                    if (!txtBillingPincode.Text.isValidPinCode())
                    {
                        MessageBox.Show("Enter valid PIN Code ");
                        txtBillingPincode.Focus();
                        return;
                    }
                }
                if (string.IsNullOrWhiteSpace(txtBillingCity.Text))
                {
                    MessageBox.Show("Enter Billing city ");
                    txtBillingCity.Focus();
                    return;
                }
                if (!string.IsNullOrWhiteSpace(txtShippingGstNumber.Text.Trim()))
                {
                    if (!txtShippingGstNumber.Text.isValidGSTNo())
                    {
                        MessageBox.Show("Enter Valid GST ");
                        txtShippingGstNumber.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtShippingMobile.Text.Trim()))
                {
                    if (!txtShippingMobile.Text.isValidMobile())
                    {
                        MessageBox.Show("Enter Valid mobile ");
                        txtShippingMobile.Focus();
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(txtShippingPincode.Text.Trim()))
                {
                    if (!txtShippingPincode.Text.isValidPinCode())
                    {
                        MessageBox.Show("Enter Valid pin code ");
                        txtShippingPincode.Focus();
                        return;
                    }
                }
               
                // isEdit is true, so a mobile equal to the record's original mobile is not
                // reported as a duplicate.
                List<CustomerOrSupplier> suppliers = CheckMobileOrEmail(currentMobile, currentEMail, true, true);
                if (suppliers != null && suppliers.Count > 0)
                {
                    MessageBox.Show("Mobile is already Exists");
                    txtMobile.Focus();
                    return;
                }
              
                    // A blank email skips the email check by leaving suppliers null, so the test
                    // below passes.
                    suppliers = !string.IsNullOrWhiteSpace(txtEmail.Text) ? CheckMobileOrEmail(currentMobile, currentEMail, false, true) : null;
                if (suppliers != null && suppliers.Count > 0)
                {
                    MessageBox.Show("Email is already Exists");
                    txtEmail.Focus();
                    return;
                }
               
                // txtId holds the id that Edit copied from the grid. An empty or non-numeric value
                // makes Convert.ToInt32 throw, and the catch below shows the exception.
                int id = Convert.ToInt32(txtId.Text.Trim());
                CustomerOrSupplier customerOrSupplier = new CustomerOrSupplier
                {
                    CustomerType = cmbCustomerOrSupplier.Text
                    ,
                    UserId = txtUserId.Text,
                    Name = txtCustomer.Text
                    ,
                    Mobile = txtMobile.Text,
                    BillingBussinesName = txtBussinesName.Text,
                    BillingGSTNo = txtBillingGstNo.Text
                    ,
                    BillingFlatOrBuiling = txtBillingAddress.Text,
                    BillingArea = txtBillingArea.Text,
                    BillingCity = txtBillingCity.Text
                    ,
                    BillingState = cmboBillingState.Text,
                    BillingPinCode = txtBillingPincode.Text,
                    ShippingMobile = txtShippingMobile.Text
                    ,
                    ShippingGstNumber = txtShippingGstNumber.Text,
                    ShippingFlatOrBuiling = txtShippingAddress.Text,
                    ShippingArea = txtShippingArea.Text
                    ,
                    ShippingCity = txtShippingCity.Text,
                    ShippingState = cmboShippingState.Text,
                    ShippingPinCode = txtShippingPincode.Text
                    ,
                    IsSameAsBilling = chkIsShippingSameAsBilling.Checked == true ? 1 : 0, Email = txtEmail.Text,
                    UpdatedBy= Login.appUserData.UserId,
                    CreatedBy = Login.appUserData.UserId,
                    Id = id
                };
                // The service receives the whole record built from the form. The reloaded grid
                // then shows all records, whatever the filter.
                customerOrSupplierService.UpdateCustomer(customerOrSupplier);
                this.grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                this.ClearForm();
                btnAddRecord.Visible = appUserAccess.Write;
                btnReset.Visible = true;
                btnUpdate.Visible = false;
                btnCancel.Visible = false;
                // A user with Update but not Write keeps Update visible but disabled, the same
                // state Load sets, until Edit is used again.
                if (appUserAccess.Update && !appUserAccess.Write)
                {
                    btnUpdate.Visible = true;
                    btnReset.Enabled = false;
                    btnUpdate.Enabled = false;
                }
                MessageBox.Show("Record Updated Successfully");
            }
            catch (Exception ex)
            {
                // Unlike the add path, this shows the full exception text, including the stack
                // trace.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports exactly what the grid shows, so an active filter or search limits the
            // export. The DataSource is cast to the record list type that every reload assigns,
            // and nothing happens when that list is empty.
            var getData = (List<CustomerOrSupplier>)this.grdCustomerOrSupplierList.DataSource;
            if (getData != null && getData.Count > 0)
            {
                // Creating DataTable
                DataTable dt = ExpanceTracker.Utility.ExtentionMethods.ToDataTable(getData);
                // The export type box accepts typed text; anything other than Excel or CSV matches
                // neither branch, and nothing is written.
                string exportType = cmbExportType.Text;
                if (exportType == "Excel")
                {
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        // filter files by extension    
                        sfd.Filter = "Excel files|*.xlsx";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // Exporting to Excel                   
                            string sFileName = sfd.FileName;

                            if (sFileName != null && sFileName != "")
                            {
                                // The Excel writer takes a DataSet, so the single table is wrapped
                                // in one.
                                var dataSet = new DataSet();
                                dataSet.Tables.Add(dt);
                                // Call the ExportToExcel method
                                ExpanceTracker.Utility.ExtentionMethods.ExportToExcel(dataSet, sFileName);
                            }
                        }
                    }
                }
                else if (exportType == "CSV")
                {
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        // filter files by extension    
                        sfd.Filter = "CSV files|*.csv";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // exporting to CSV   
                            string sFileName = sfd.FileName;
                            ExpanceTracker.Utility.ExtentionMethods.ExportToCSV(dt, sFileName);
                        }
                    }
                }
            }
        }

        private void btnDownloadCustomerTemplate_Click(object sender, EventArgs e)
        {
            // Gives the user a copy of the import template shipped with the program, saved under a
            // name and folder they choose.
            SaveFileDialog sfd = new SaveFileDialog();          
            sfd.InitialDirectory = @"C:\";
            sfd.Title = "Download Template";
            sfd.CheckPathExists = true;
            sfd.DefaultExt = "xlsx";
            sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The template lies beside the program. The chosen file is overwritten. The import
                // checks uploaded headers against this same template.
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "Customer.xlsx"), sfd.FileName, true);
            }
        }

        private bool IsValueExist(string field, string value)
        {
            // Used as the already-exists test during import validation: a true result makes
            // ValidateCustomer report the value in the named field as already existing.
            return customerOrSupplierService.checkFieldAndValue(field,value,false);
        }

        /// <summary>
        /// Checks one imported row and records the outcome on the row itself. error gets a numbered
        /// list of problems, one per line, and iserror is set when any check fails. On a match, the
        /// state is also rewritten to the cached list's spelling.
        /// </summary>
        private void ValidateCustomer(CustomerUpload customerUpload)
        {
            bool iserror = false;
            string error = string.Empty;
            int number = 0;
            if (customerUpload != null)
            {
                // Blank optional fields become empty strings, so the Trim and Length calls below
                // never run on null.
                if (string.IsNullOrWhiteSpace(customerUpload.gst))
                {
                    customerUpload.gst = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(customerUpload.pincode))
                {
                    customerUpload.pincode = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(customerUpload.email))
                {
                    customerUpload.email = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(customerUpload.mobile))
                {
                    customerUpload.mobile = string.Empty;
                }
                if (string.IsNullOrWhiteSpace(customerUpload.state)) { customerUpload.state= string.Empty; }
                if (string.IsNullOrWhiteSpace(customerUpload.customername))
                {
                    // number counts the problems so that each message gets the next number.
                    // Example: a row with a blank name and a bad mobile ends with 1 Customer Name
                    // is blank, then a newline, then 2 Invalid mobile.
                    number += 1;
                    error += number.ToString() + " Customer Name is blank " + "\n";
                    iserror = true;
                }

                // To check Mobile no
                if (!customerUpload.mobile.Trim().isValidMobile())
                {
                    number += 1;
                    error += number.ToString() + " Invalid mobile " + "\n";
                    iserror = true;
                }
                else
                {
                    // To check Mobile no exist or not
                    if (!string.IsNullOrWhiteSpace(customerUpload.mobile) && IsValueExist("Mobile", customerUpload.mobile.Trim()))
                    {
                        // The stored-record lookup runs only after the format passes, so a
                        // malformed mobile reports one problem, not two.
                        number += 1;
                        error += number.ToString() + " Mobile already exist " + "\n";
                        iserror = true;
                    }
                }
                // To check GST

                if (customerUpload.gst.Trim().Length > 0)
                {
                    // GST is checked only when present: first its format, then, if valid, whether
                    // a stored record already has it in BillingGSTNo.
                    if (!customerUpload.gst.Trim().isValidGSTNo())
                    {
                        number += 1;
                        error += number.ToString() + " Invalid GST number " + "\n";
                        iserror = true;
                    }
                    else
                    {
                        // To check Gst exist or not
                        if (!string.IsNullOrWhiteSpace(customerUpload.gst) && IsValueExist("BillingGSTNo", customerUpload.gst.Trim()))
                        {
                            number += 1;
                            error += number.ToString() + " GST Number already exist " + "\n";
                            iserror = true;
                        }
                    }
                }

                // To Check Pincode
                if (customerUpload.pincode.Length > 0)
                {
                    // The PIN code is only format-checked; the same PIN code on several records is
                    // allowed.
                    if (!customerUpload.pincode.isValidPinCode())
                    {
                        number += 1;
                        error += number.ToString() + " Invalid PIN Code " + "\n";
                        iserror = true;
                    }

                }


                // To Check Email Id
                if (customerUpload.email.Length > 0)
                {
                    // Email follows the GST pattern: format first, then a lookup on the Email
                    // field.
                    if (!customerUpload.email.IsValidEmail())
                    {
                        number += 1;
                        error += number.ToString() + " Invalid Email Id " + "\n";
                        iserror = true;
                    }
                    else
                    {
                        // To check Email Id exist or not
                        if (!string.IsNullOrWhiteSpace(customerUpload.email) && IsValueExist("Email", customerUpload.email.Trim()))
                        {
                            number += 1;
                            error += number.ToString() + " Email already exist " + "\n";
                            iserror = true;
                        }
                    }
                }
                if (string.IsNullOrWhiteSpace(customerUpload.bussinesname))
                {
                    // A blank business name becomes empty so that the save step can trim it.
                    customerUpload.bussinesname= string.Empty;                   
                }
                // To check State
                if (!states.Exists(x => x.Name.Trim().ToLower() == customerUpload.state.Trim().ToLower()))
                {
                    // The state comparison trims and lowercases both sides and depends on the
                    // states BindData loaded; with an empty list every row fails here.
                    number += 1;
                    error += number.ToString() + " State name is invalid " + "\n";
                    iserror = true;
                }
                else
                {
                   // On a match, the row takes the list's own spelling, so differences in case or
                   // spacing in the file are normalized before saving.
                   string s= states.Where(x => x.Name.Trim().ToLower() == customerUpload.state.Trim().ToLower()).FirstOrDefault().Name;
                    customerUpload.state = s;
                }
            }
            else
            {
                iserror = true;
                error = "Not a valid Customer";
            }

            // The outcome is stored on the row so the import loop can count it and export failed
            // rows together with their messages.
            customerUpload.error = error;
            customerUpload.iserror = iserror;
           
           
        }

        /// <summary>
        /// Exact, case-sensitive match of one template header against the uploaded file's headers.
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
        /// Bulk import is blocked on a trial license and for non-admin users without Write. The
        /// chosen workbook's headers must include every template header, while extra columns and
        /// any order are accepted. Rows go through JSON into upload objects and are validated and
        /// saved one at a time. Rows that fail validation or saving are offered for download as a
        /// workbook.
        /// </summary>
        private void btnImportCustomer_Click(object sender, EventArgs e)
        {
            if (ExpenseTracker.Models.LicenseInfo.License.Type == LicenseType.Trial)
            {
                MessageBox.Show("Bulk upload is not allowed in trial version. Please activate it ");
                ExpenseTracker.frmActivation f = new ExpenseTracker.frmActivation();
                f.ShowDialog();
                return;
            }
            if (!Login.appUserData.IsAdmin && !appUserAccess.Write)
            {
                MessageBox.Show("You don't have permission to add records");
                return;
            }
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            fileDialog.Title = "Select Excel File";
            fileDialog.CheckPathExists = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Each path after this call reaches AppCommand.StartApp(false): the bad-format
                    // return, the empty-file branch, the end of the row loop and the catch.
                    AppCommand.StartApp(true);
                    // To validate the excel format
                    bool isGoodFormat = true;
                    List<string> templateColumn = ExcelHelper.getAllColumn(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Template", "Customer.xlsx"));
                    List<string> dataColumn = ExcelHelper.getAllColumn(fileDialog.FileName);

                    // Example: template headers A and B against a file with B, A and C passes; a
                    // file with only A fails because B is missing.
                    for (int i = 0; i < templateColumn.Count; i++)
                    {
                        if (!IsValidColumn(dataColumn, templateColumn[i]))
                        {
                            isGoodFormat = false;
                        }
                    }
                    if (!isGoodFormat)
                    {
                        AppCommand.StartApp(false);
                        MessageBox.Show("Invaid valid. Please upload valid excel file");
                        return;
                    }



                    #region Counts
                    int totalRecords = 0;
                    int totalPassed = 0;
                    int totalFailed = 0;
                    #endregion
                    // Converting Excel file data into Json and then Deserilizing to object class 
                    List<CustomerUpload> uploadFailedCustomers = new List<CustomerUpload>();
                    var excel = fileDialog.FileName;
                    // The whole file is read into memory first and handed to ExcelHelper as a
                    // stream.
                    string json = ExcelHelper.ExcelToJson(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(excel)));
                    // A null or empty result skips the row loop and only ends with
                    // StartApp(false).
                    List<CustomerUpload> customerUploads = JsonConvert.DeserializeObject<List<CustomerUpload>>(json);
                    bool failedExsit = false;
                    string message = "";
                    if (customerUploads != null && customerUploads.Count > 0)
                    {
                        lblUploadMessage.Visible = true;
                        totalRecords = customerUploads.Count;                       
                        for (int i = 0; i < totalRecords; i++)
                        {
                            // Rows are saved as soon as they pass, so the duplicate lookups for
                            // later rows run after earlier rows of the same file have been stored.
                            ValidateCustomer(customerUploads[i]);
                            if (customerUploads[i].iserror)
                            {
                                totalFailed += 1;
                                uploadFailedCustomers.Add(customerUploads[i]);
                                failedExsit = true;
                            }
                            else
                            {
                                #region Save
                                try
                                {                                   
                                    // Imported rows are always saved as type Customer, with the
                                    // shipping address copied from billing, IsSameAsBilling set to
                                    // 1 and an empty shipping GST number.
                                    CustomerOrSupplier customerOrSupplier = new CustomerOrSupplier
                                    {
                                        CustomerType = "Customer",
                                        UserId = customerUploads[i].userid,
                                        Name = customerUploads[i].customername.Trim()
                                    ,
                                        Mobile = customerUploads[i].mobile.Trim(),
                                        BillingBussinesName = customerUploads[i].bussinesname.Trim(),
                                        BillingGSTNo = customerUploads[i].gst.Trim()
                                    ,
                                        BillingFlatOrBuiling = customerUploads[i].address,
                                        BillingArea = customerUploads[i].area,
                                        BillingCity = customerUploads[i].city
                                    ,
                                        BillingState = customerUploads[i].state,
                                        BillingPinCode = customerUploads[i].pincode,
                                        ShippingMobile = customerUploads[i].mobile
                                    ,
                                        ShippingGstNumber = "",
                                        ShippingFlatOrBuiling = customerUploads[i].address,
                                        ShippingArea = customerUploads[i].area
                                    ,
                                        ShippingCity = customerUploads[i].city,
                                        ShippingState = customerUploads[i].state,
                                        ShippingPinCode = customerUploads[i].pincode
                                    ,
                                        IsSameAsBilling = 1,
                                        Email = customerUploads[i].email.Trim()
                                    };
                                    customerOrSupplierService.AddCustomer(customerOrSupplier);
                                    totalPassed += 1;
                                }
                                catch (Exception ex)
                                {
                                    // A save failure is treated like a validation failure: the
                                    // exception message becomes the row's error, and the row joins
                                    // the failed list.
                                    totalFailed += 1;
                                    customerUploads[i].iserror = true;
                                    customerUploads[i].error = ex.Message;
                                    uploadFailedCustomers.Add(customerUploads[i]);
                                    failedExsit = true;
                                }
                                #endregion
                            }
                            // The label is rewritten after every row. Example: with 10 rows, 8
                            // saved and 2 failed, it reads Total Customer 10 Imported 8 Failed  2.
                            if (totalFailed > 0)
                            {
                                message = "Total Customer " + totalRecords.ToString() + " Imported " + totalPassed.ToString() + " Failed  "+ totalFailed.ToString();
                            }
                            else
                            {
                                message = "Total Customer " + totalRecords.ToString() + " Imported " + totalPassed.ToString();
                            }
                            lblUploadMessage.Text = message;
                        }
                        if (failedExsit)
                        {
                            // StartApp(false) runs before the save dialog opens; the failed rows
                            // are then written to the chosen workbook, and cancelling the dialog
                            // discards them.
                            AppCommand.StartApp(false);
                            DataTable dt = ExpanceTracker.Utility.ExtentionMethods.ToDataTable(uploadFailedCustomers);
                            using (SaveFileDialog sfd = new SaveFileDialog())
                            {
                                // filter files by extension    
                                sfd.Filter = "Excel files|*.xlsx";
                                if (sfd.ShowDialog() == DialogResult.OK)
                                {
                                    // Exporting to Excel                   
                                    string sFileName = sfd.FileName;

                                    if (sFileName != null && sFileName != "")
                                    {
                                        var dataSet = new DataSet();
                                        dataSet.Tables.Add(dt);
                                        // Call the ExportToExcel method
                                        ExpanceTracker.Utility.ExtentionMethods.ExportToExcel(dataSet, sFileName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            AppCommand.StartApp(false);
                        }
                    }
                    else
                    {
                        AppCommand.StartApp(false);
                    }
                }
                catch (Exception ex)
                {
                    // An error anywhere in the import, including while reading the file, ends with
                    // StartApp(false) and its message. Rows saved before the error stay saved.
                    AppCommand.StartApp(false);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Puts the filter on all types and empties both search boxes. Each change raises its
        /// handler, which reloads the grid and the count; a property that already had that value
        /// raises nothing.
        /// </summary>
        private void resetFilter()
        {
            this.cmbFilter.SelectedIndex = 0;
            this.txtSearchName.Text = "";
            this.txtSearchMobile.Text = "";
        }
        /// <summary>
        /// Collects the ids of ticked rows and deletes them in one service call after confirmation.
        /// The Delete permission is checked before anything is collected.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (!appUserAccess.Delete)
            {
                MessageBox.Show("You don't have permission to delete this record");
                return;
            }
            List<string> customerIds = new List<string>();

            for (int i = 0; i < grdCustomerOrSupplierList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns an unset cell value, null, into false, so rows that were
                // never ticked are skipped.
                bool isChecked = Convert.ToBoolean(grdCustomerOrSupplierList.Rows[i].Cells["GrdColChkDelete"].Value);
                if (isChecked)
                {
                    customerIds.Add(grdCustomerOrSupplierList.Rows[i].Cells["GrdColId"].Value.ToString());
                }
            }

            if (customerIds != null && customerIds.Count > 0)
            {
                if (MessageBox.Show("Do you want to delete selected (" + customerIds.Count.ToString() + ") Customer?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The ids are joined with commas; for example, rows with ids 3, 7 and 12 give
                    // 3,7,12.
                    customerOrSupplierService.DeleteSelectedCustomerOrSupplier(String.Join(",", customerIds));
                    grdCustomerOrSupplierList.DataSource = customerOrSupplierService.GetCustomerOrSupplier();
                    resetFilter();
                    // Unticking Select All runs its handler, which writes false into the tick cell
                    // of every row of the reloaded grid.
                    chkSelectAll.Checked = false;
                }
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the Select All state into the tick cell of each row now in the grid. When a
            // filter or search is active, only the rows it shows are affected, because the grid
            // holds no others.
            for (int i = 0; i < grdCustomerOrSupplierList.Rows.Count; i++)
            {
                grdCustomerOrSupplierList.Rows[i].Cells["GrdColChkDelete"].Value = chkSelectAll.Checked;
            }
        }
    }
}
