/*
 * Lists vehicle installations in a grid, with four summary counts (all, expiring within 7 days,
 * expiring by month end, expired), and lets the user filter, search, export and act on rows.
 * LoadFilteredData binds the full list and refreshes the counts. SearchDataChangeEvent rebinds the
 * grid by the selected filter, and btnSearch_Click joins a field condition to that filter.
 * Conditions are raw SQL fragments built by string interpolation, with date windows from
 * getDateBetweenQuery and getDateFieldExpression. A click on a summary panel or its labels only
 * sets the filter combo's text, and the combo's change event does the reload. Row buttons and bulk
 * delete check the permission entry loaded in the constructor; after an edit, renew or delete, the
 * grid is rebuilt from the current filter and the counts are reloaded.
 */
using ExpanceTracker;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using GalneRo.Models;
using GalneRo.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmVehicleList : Form
    {
        /// <summary>
        /// The permission entry for the Billing / GPS Subscription menu; its Write, Update and
        /// Delete flags gate the create button, the row buttons and bulk delete.
        /// </summary>
        private readonly AppUserAccess _appUserAccess;
        readonly InstallationDetailsServices _installationDetailsServices;
        readonly RenewalHistoryService _enewalHistoryServices;

        public frmVehicleList()
        {
            InitializeComponent();
            _installationDetailsServices = new InstallationDetailsServices();
            _enewalHistoryServices = new RenewalHistoryService();
            // FirstOrDefault takes the first entry whose MainMenu and SubMenu match exactly, or
            // null when no entry matches.
            _appUserAccess = Login.appUserAccessDatas.Where(x => x.MainMenu == "Billing" && x.SubMenu == "GPS Subscription").FirstOrDefault();
        }
        /// <summary>
        /// Admins keep every control as designed, whatever the permission entry says; for other
        /// users the export controls are hidden and the create button follows the Write flag.
        /// </summary>
        private void LoadPermission()
        {
            if (!Login.appUserData.IsAdmin)
            {
                lblExportFormat.Visible = false;
                cmbExportType.Visible = false;
                btnExport.Visible = false;
                btnCreateNewVehicle.Visible = _appUserAccess.Write;
            }
        }

        /// <summary>
        /// The trial check counts every installation, not only the rows in the grid. For example,
        /// with a limit of 10 and 10 rows stored, the add form is never shown and the activation
        /// dialog opens instead.
        /// </summary>
        private void btnCreateNewVehicle_Click(object sender, EventArgs e)
        {
            frmAddVehicle frmAddVehicle = new frmAddVehicle();
            frmAddVehicle.IsReNew = false;
            frmAddVehicle.IsEdit = false;
            List<InstallationDetails> installationDetails = _installationDetailsServices.GetAllInstallationDetails();
            if (LicenseInfo.License.Type == Standard.Licensing.LicenseType.Trial && installationDetails.Count >= LicenseInfo.CustomerLimit)
            {
                MessageBox.Show($"Your Customer count limit is exhausted. Please activate it ");
                ExpenseTracker.frmActivation expenseFrmActivation = new ExpenseTracker.frmActivation();
                expenseFrmActivation.ShowDialog();
                return;
            }

            // The add form is modal, so the reload runs only after it closes, whether or not
            // anything was saved. LoadFilteredData binds the full list, so the grid shows every
            // record afterward, even if a filter or search was in effect before.
            frmAddVehicle.ShowDialog();
            LoadFilteredData();
        }
        /// <summary>
        /// Each of the four counts comes from its own query; only the resulting list sizes are
        /// used, and a null or empty result shows "0".
        /// </summary>
        private void LoadStats()
        {
            lblTotalVehiclesCount.Text = string.Empty;
            lbllblVehiclsExpiringThisMonthCount.Text = string.Empty;
            lblVehiclesExpiringIn7DaysCount.Text = string.Empty;
            lblVehiclesExpiredCount.Text = string.Empty;
            List<InstallationDetails> installationDetails = _installationDetailsServices.GetAllInstallationDetails();
            if (installationDetails != null && installationDetails.Count > 0)
            {
                lblTotalVehiclesCount.Text = installationDetails.Count.ToString();
            }
            else
            {
                lblTotalVehiclesCount.Text = "0";
            }
            installationDetails = null;

            // The window covers whole calendar days, from today through the day seven days ahead,
            // so eight days in all, because both ends are cut to midnight.
            string whereConditionquery = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));
            installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery);
            if (installationDetails != null && installationDetails.Count > 0)
            {
                lblVehiclesExpiringIn7DaysCount.Text = installationDetails.Count.ToString();
            }
            else
            {
                lblVehiclesExpiringIn7DaysCount.Text = "0";
            }
            installationDetails = null;


            // DaysInMonth gives the month's last day (28 to 31), so the range runs from today to
            // the month's end. Near month end it can be shorter than the 7-day window.
            DateTime EndOfMonthDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            string whereConditionqueryThisMonth = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, EndOfMonthDate);
            installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionqueryThisMonth);
            if (installationDetails != null && installationDetails.Count > 0)
            {
                lbllblVehiclsExpiringThisMonthCount.Text = installationDetails.Count.ToString();
            }
            else
            {
                lbllblVehiclsExpiringThisMonthCount.Text = "0";
            }
            installationDetails = null;

            // Strictly before today's date, so a vehicle that expires today counts in the month
            // and 7-day figures but not as expired.
            string whereConditionqueryExpired = getDateFieldExpression("i.ExpiryDate", "<", DateTime.Now);
            installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionqueryExpired);
            if (installationDetails != null && installationDetails.Count > 0)
            {
                lblVehiclesExpiredCount.Text = installationDetails.Count.ToString();
            }
            else
            {
                lblVehiclesExpiredCount.Text = "0";
            }
        }
        /// <summary>
        /// AutoGenerateColumns is switched off so that only the designer's columns, matched by
        /// DataPropertyName, appear. Since users cannot add rows, RowCount equals the number of
        /// bound records.
        /// </summary>
        private void LoadFilteredData()
        {
            List<InstallationDetails> installationDetails = _installationDetailsServices.GetAllInstallationDetails();
            grdVehicleList.AutoGenerateColumns = false;
            grdVehicleList.DataSource = installationDetails;
            LoadStats();
            lblCount.Text = "Total Record " + grdVehicleList.RowCount.ToString();
        }
        /// <summary>
        /// Order matters here. Setting the filter index to 0 raises
        /// cmboSearchFilter_SelectedIndexChanged, which replaces the full list just bound with this
        /// month's expiries. Setting the search-by index shows the text box for "Mobile", and
        /// permissions are applied last.
        /// </summary>
        private void frmVehicleList_Load(object sender, EventArgs e)
        {
            LoadFilteredData();
            cmboSearchFilter.SelectedIndex = 0;
            cmboSearchBy.SelectedIndex = 0;
            cmbExportType.SelectedIndex = 0;
            LoadPermission();
        }
        /// <summary>
        /// Builds a SQLite condition. date(field,'unixepoch') reads the column as unix seconds and
        /// drops the time of day, and unixepoch turns both it and the yyyy-MM-dd bounds back into
        /// seconds at midnight. BETWEEN is inclusive, so both end dates count.
        /// </summary>
        public string getDateBetweenQuery(string field, DateTime startDate, DateTime endDate)
        {
            string query = string.Empty;
            query += $"unixepoch(date({field},'unixepoch'))  BETWEEN  unixepoch('{startDate.ToString("yyyy-MM-dd")}') AND unixepoch('{endDate.ToString("yyyy-MM-dd")}')";
            return query;
        }
        /// <summary>
        /// The operator is inserted as given, and the padding spaces let the result be joined to
        /// other fragments with " and ". As in getDateBetweenQuery, only the date part of the
        /// column is compared.
        /// </summary>
        public string getDateFieldExpression(string field, string Operator, DateTime date)
        {
            return $" unixepoch(date({field},'unixepoch')) {Operator} unixepoch('{date.ToString("yyyy-MM-dd")}') ";
        }

        /// <summary>
        /// The reload runs between the two StartApp calls, with true before it and false after it.
        /// </summary>
        private void cmboSearchFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExpenseTracker.Utility.AppCommand.StartApp(true);
            SearchDataChangeEvent();
            ExpenseTracker.Utility.AppCommand.StartApp(false);
        }

        /// <summary>
        /// Rebinds the grid from the filter combo alone; any search-by text is ignored. If the
        /// combo text matches none of the four items exactly, an empty list is bound. Delete, edit
        /// and renew call this, so afterward the grid shows the filter's rows, not the last search.
        /// </summary>
        private void SearchDataChangeEvent()
        {
            List<InstallationDetails> installationDetails = new List<InstallationDetails>();
            if (cmboSearchFilter.Text == "Vehicls Expiring This Month")
            {
                DateTime EndOfMonthDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                string whereConditionqueryThisMonth = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, EndOfMonthDate);
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionqueryThisMonth);
            }
            else if (cmboSearchFilter.Text == "Expired")
            {
                string whereConditionqueryExpired = getDateFieldExpression("i.ExpiryDate", "<",DateTime.Now);
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionqueryExpired);
            }
            else if (cmboSearchFilter.Text == "Expiring in 7 days")
            {
                string whereConditionquery = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery);
            }
            else if (cmboSearchFilter.Text == "Total Vehicles")
            {
                installationDetails = _installationDetailsServices.GetAllInstallationDetails();
            }
            // As in LoadFilteredData, only the designer's columns are shown, and the count label
            // follows the new binding.
            grdVehicleList.AutoGenerateColumns = false;
            grdVehicleList.DataSource = installationDetails;
            lblCount.Text = "Total Record " + grdVehicleList.RowCount.ToString();
        }

        /// <summary>
        /// Builds a field condition from the search-by combo, then ANDs it with the window for the
        /// current filter and rebinds the grid. Each branch matches the combo text exactly.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string whereConditionquery = string.Empty;
            // Text is required for every field except the two date modes, which read the date
            // pickers instead.
            if (cmboSearchBy.Text != "Expiry Date" && cmboSearchBy.Text != "Installation Date" && string.IsNullOrWhiteSpace(txtSearchByField.Text))
            {
                MessageBox.Show("Enter " + cmboSearchBy.Text);
                txtSearchByField.Focus();
                return;
            }
            // Single quotes are doubled so the text stays inside the SQL string literal; for
            // example O'Neil becomes O''Neil.
            string searchText = txtSearchByField.Text.Replace("'", "''");
            if (cmboSearchBy.Text == "Mobile")
            {
                // The % on both sides makes this a contains match; for example, 98 finds any
                // mobile holding those digits.
                whereConditionquery = $"c.Mobile like'%{searchText}%'";
            }
            else if (cmboSearchBy.Text == "User Id")
            {
                whereConditionquery = $"c.UserId like '%{searchText}%'";
            }
            else if (cmboSearchBy.Text == "IMEI No")
            {
                whereConditionquery = $"i.DeviceIMEI like '%{searchText}%'";
            }
            else if (cmboSearchBy.Text == "SIM No")
            {
                whereConditionquery = $"i.SIMNumber like '%{searchText}%'";
            }
            else if (cmboSearchBy.Text == "Vehicle No")
            {
                // The vehicle-based fields uppercase the search text, while mobile, user id, IMEI
                // and SIM searches use it as typed.
                whereConditionquery = $"i.VehicleNo like '%{searchText.ToUpper()}%'";
            }
            else if (cmboSearchBy.Text == "Software")
            {
                whereConditionquery = $"i.Software like '%{searchText.ToUpper()}%'";
            }
            else if (cmboSearchBy.Text == "Vehicle Type")
            {
                whereConditionquery = $"i.VehicleType like '%{searchText.ToUpper()}%'";
            }
            else if (cmboSearchBy.Text == "Vehicle Name")
            {
                whereConditionquery = $"i.VehicleName like '%{searchText.ToUpper()}%'";
            }
            else if (cmboSearchBy.Text == "Expiry Date")
            {
                // The picker values carry the current time of day, and each bound is widened by
                // one day. For a From of day D, rows from the same clock time on D−1 onward
                // qualify. The column is compared as raw unix seconds here, not cut to the date as
                // the filter helpers do.
                DateTime ExpiryFrom = dtplblExpiringFrom.Value.AddDays(-1);
                DateTime ExpiryTo = dtpExpiringTo.Value.AddDays(1);
                whereConditionquery = $"i.ExpiryDate >= {ExpiryFrom.DateTimeToUnixSeconds()} and  i.ExpiryDate <={ExpiryTo.DateTimeToUnixSeconds()}";
            }
            else if (cmboSearchBy.Text == "Installation Date")
            {
                // Same widening as the expiry branch, applied to the installation date; the
                // variable names are reused from that branch.
                DateTime ExpiryFrom = dtplblExpiringFrom.Value.AddDays(-1);
                DateTime ExpiryTo = dtpExpiringTo.Value.AddDays(1);
                whereConditionquery = $"i.InstallationDate >= {ExpiryFrom.DateTimeToUnixSeconds()} and  i.InstallationDate <={ExpiryTo.DateTimeToUnixSeconds()}";
            }

            List<InstallationDetails> installationDetails = new List<InstallationDetails>();
            // The field condition is joined to the filter's window with " and ", so the grid shows
            // only matches that also meet the selected filter.
            if (cmboSearchFilter.Text == "Vehicls Expiring This Month")
            {
                DateTime EndOfMonthDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                string whereConditionqueryThisMonth = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, EndOfMonthDate);
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery + " and " + whereConditionqueryThisMonth);
            }
            else if (cmboSearchFilter.Text == "Expired")
            {
                string whereConditionqueryExpired = getDateFieldExpression("i.ExpiryDate", "<", DateTime.Now);
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery + " and " + whereConditionqueryExpired);
            }
            else if (cmboSearchFilter.Text == "Expiring in 7 days")
            {
                string whereConditionqueryDays = getDateBetweenQuery("i.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery + " and " + whereConditionqueryDays);
            }
            else if (cmboSearchFilter.Text == "Total Vehicles")
            {
                // For "Total Vehicles" the field condition is sent alone.
                installationDetails = _installationDetailsServices.GetAllInstallationWithFilter(whereConditionquery);
            }
            grdVehicleList.AutoGenerateColumns = false;
            grdVehicleList.DataSource = installationDetails;
            lblCount.Text = "Total Record " + grdVehicleList.RowCount.ToString();
        }

        /// <summary>
        /// The date modes hide the text box and show the From/To pickers; every other field does
        /// the reverse. The field label always shows the chosen field name.
        /// </summary>
        private void cmboSearchBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSearchByField.Text = cmboSearchBy.Text;
            if (cmboSearchBy.Text == "Expiry Date" || cmboSearchBy.Text == "Installation Date")
            {
                txtSearchByField.Visible = false;
                lblExpiringTo.Visible = true;
                lblExpiringFrom.Visible = true;
                dtplblExpiringFrom.Visible = true;
                dtpExpiringTo.Visible = true;
            }
            else
            {
                txtSearchByField.Visible = true;
                lblExpiringTo.Visible = false;
                lblExpiringFrom.Visible = false;
                dtplblExpiringFrom.Visible = false;
                dtpExpiringTo.Visible = false;
            }

            lblCount.Text = "Total Record " + grdVehicleList.RowCount.ToString();
        }

        /// <summary>
        /// Exports the list bound to the grid, so a filter or search limits what is written. The
        /// cast holds because every binding in this form assigns a List&lt;InstallationDetails&gt;.
        /// With no rows, or when the dialog is cancelled, nothing is written.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            List<InstallationDetails> installationDetails = (List<InstallationDetails>)grdVehicleList.DataSource;
            if (installationDetails != null && installationDetails.Count > 0)
            {
                DataTable VehicleDetails = installationDetails.ToDataTable();
                string selectedType = cmbExportType.Text;
                if (selectedType == "Excel")
                {
                    using (var saveFileDialog = new SaveFileDialog())
                    {
                        saveFileDialog.Filter = "Excel files|*.xlsx";
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The table is wrapped in a new DataSet because ExportToExcel is
                            // called on a DataSet.
                            new DataSet() { Tables = { VehicleDetails } }.ExportToExcel(saveFileDialog.FileName);
                        }
                    }
                }
                else if (selectedType == "CSV")
                {
                    // Same flow as the Excel branch, with a CSV filter and ExportToCSV called
                    // directly on the table.
                    var saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "CSV files|*.csv";
                    using (var savecsv = saveFileDialog)
                    {
                        if (savecsv.ShowDialog() == DialogResult.OK)
                        {
                            VehicleDetails.ExportToCSV(savecsv.FileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on button columns and on data rows; RowIndex is -1 for the header row.
        /// </summary>
        private void grdVehicleList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewColumn column = grdVehicleList.Columns[e.ColumnIndex];
            if (column is DataGridViewButtonColumn)
            {
                if (e.RowIndex >= 0)
                {
                    string Id = grdVehicleList.Rows[e.RowIndex].Cells["grdColId"].Value.ToString();
                    // With UseColumnTextForButtonValue set, a button cell's value is its column's
                    // Text, so the action is picked by that text in upper case. If a column's Text
                    // in the designer is renamed, the matching branch here must change too.
                    if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                    {
                        if (!_appUserAccess.Delete)
                        {
                            MessageBox.Show($"You don't have permission to delete this record");
                            return;
                        }
                        if (MessageBox.Show($"Are you sure want to delete this Vehicle ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The installation row is removed first and its renewal history right
                            // after, keyed by the same id.
                            _installationDetailsServices.DeleteInstallationDetails(Convert.ToInt32(Id));
                            _enewalHistoryServices.RenewalHistoryDeleteByInstallationId(Convert.ToInt32(Id));
                            this.SearchDataChangeEvent();
                            this.LoadStats();
                        }
                    }
                    else if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                    {
                        if (!_appUserAccess.Update)
                        {
                            MessageBox.Show($"You don't have permission to edit this record");
                            return;
                        }
                        // Edit and renew open the same modal form; IsEdit and IsReNew pick the
                        // mode, and the grid and counts are reloaded once it closes.
                        frmAddVehicle frmAddVehicle = new frmAddVehicle();
                        frmAddVehicle.IsEdit = true;
                        frmAddVehicle.IsReNew = false;
                        frmAddVehicle.InstallationId = Convert.ToInt32(Id);
                        frmAddVehicle._customerId = Convert.ToInt32(grdVehicleList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                        frmAddVehicle.ShowDialog();
                        this.SearchDataChangeEvent();
                        this.LoadStats();
                    }
                    else if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "RENEW")
                    {
                        // Renew checks the Update flag, the same one edit uses.
                        if (!_appUserAccess.Update)
                        {
                            MessageBox.Show($"You don't have permission to edit this record");
                            return;
                        }
                        frmAddVehicle frmAddVehicle = new frmAddVehicle();
                        frmAddVehicle.IsEdit = false;
                        frmAddVehicle.IsReNew = true;
                        frmAddVehicle.InstallationId = Convert.ToInt32(Id);
                        frmAddVehicle._customerId = Convert.ToInt32(grdVehicleList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                        frmAddVehicle.ShowDialog();
                        this.SearchDataChangeEvent();
                        this.LoadStats();
                    }
                    else if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "INVOICE")
                    {
                        int customerId = Convert.ToInt32(grdVehicleList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                        ExpenseTracker.frmInvoices frmInvoices = new ExpenseTracker.frmInvoices();
                        frmInvoices._customerId = customerId;
                        frmInvoices._isAddVehicle = true;
                        frmInvoices._invoiceType = InvoiceType.Invoice;
                        // Show is non-modal, so no reload follows; the invoice form stays open
                        // alongside this one.
                        frmInvoices.Show();
                    }
                    else if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "CASH MEMO")
                    {
                        int customerId = Convert.ToInt32(grdVehicleList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                        ExpenseTracker.frmInvoices frmInvoices = new ExpenseTracker.frmInvoices();
                        frmInvoices._customerId = customerId;
                        frmInvoices._isAddVehicle = true;
                        frmInvoices._invoiceType = InvoiceType.CashMemo;
                        frmInvoices.Show();
                    }
                    else if (grdVehicleList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "WHATSAPP")
                    {
                        string mobile = grdVehicleList.Rows[e.RowIndex].Cells["grdColCustomerMobile"].Value.ToString();
                        // The mobile number is passed on, with an empty string as the argument,
                        // only when isValidMobile accepts it; otherwise the click does nothing.
                        if (mobile.isValidMobile())
                        {
                            mobile.OpenWhatsApp("");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each panel and label handler only sets the filter combo's text. On a drop-down list this
        /// selects the matching item, and the SelectedIndexChanged handler reloads the grid only
        /// when the selection actually changes.
        /// </summary>
        private void pnlTotalVehicle_MouseClick(object sender, MouseEventArgs e)
        {
            cmboSearchFilter.Text = "Total Vehicles";
        }

        private void lblTotalVehiclesCount_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Total Vehicles";
        }

        private void lblTotalVehicles_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Total Vehicles";
        }

        private void pnlVehicleExpiringThisMonth_MouseClick(object sender, MouseEventArgs e)
        {
            cmboSearchFilter.Text = "Vehicls Expiring This Month";
        }

        private void lbllblVehiclsExpiringThisMonthCount_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Vehicls Expiring This Month";
        }

        private void lblVehiclsExpiringThisMonth_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Vehicls Expiring This Month";
        }

        private void pnlVehicleExpiringIn7Days_MouseClick(object sender, MouseEventArgs e)
        {
            cmboSearchFilter.Text = "Expiring in 7 days";
        }

        private void lblVehiclesExpiringIn7DaysCount_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Expiring in 7 days";
        }

        private void pnlVehicleExpired_MouseClick(object sender, MouseEventArgs e)
        {
            cmboSearchFilter.Text = "Expired";
        }

        private void lblVehiclesExpiredCount_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Expired";
        }

        private void lblVehiclesExpired_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Expired";
        }

        private void lblVehiclesExpiringIn7Days_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Expiring in 7 days";
        }

        /// <summary>
        /// The Total panel has both Click and MouseClick wired in the designer, and both set the
        /// same text.
        /// </summary>
        private void pnlTotalVehicle_Click(object sender, EventArgs e)
        {
            cmboSearchFilter.Text = "Total Vehicles";
        }

        /// <summary>
        /// Only the Delete flag is checked here, before any rows are read.
        /// </summary>
        private void btnDeleteSelected_Click(object sender, EventArgs e)
        {
            if (!_appUserAccess.Delete)
            {
                MessageBox.Show($"You don't have permission to delete this record");
                return;
            }
            List<int> installationIds = new List<int>();
            for (int i = 0; i < grdVehicleList.Rows.Count; i++)
            {
                // Convert.ToBoolean turns an unset checkbox cell (null) into false.
                if (Convert.ToBoolean(grdVehicleList.Rows[i].Cells["GrdColIsChecked"].Value))
                {
                    // Ids are collected first and deletion runs afterward, so removing records
                    // does not disturb the loop over grid rows. For example, three ticked rows
                    // give a prompt reading "(3)".
                    installationIds.Add(Convert.ToInt32(grdVehicleList.Rows[i].Cells["grdColId"].Value));
                }
            }
            if (installationIds.Count > 0)
            {
                if (MessageBox.Show($"Do you want to delete selected ({installationIds.Count}) Vehicle?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // As in the single delete, each installation goes with its renewal history.
                    foreach (int installationId in installationIds)
                    {
                        _installationDetailsServices.DeleteInstallationDetails(installationId);
                        _enewalHistoryServices.RenewalHistoryDeleteByInstallationId(installationId);
                    }
                    // The grid is rebound from the current filter and the counts are reloaded
                    // once, after all deletions.
                    this.SearchDataChangeEvent();
                    this.LoadStats();
                    // Unticking raises chkChecked_CheckedChanged, which clears the reloaded rows.
                    chkChecked.Checked = false;
                }
            }
        }

        /// <summary>
        /// Ticks or unticks only the rows currently in the grid, so the filter or search limits
        /// what Delete Selected removes.
        /// </summary>
        private void chkChecked_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the cell value of every bound row, including rows scrolled out of view.
            for (int i = 0; i < grdVehicleList.Rows.Count; i++)
            {
                grdVehicleList.Rows[i].Cells["GrdColIsChecked"].Value = chkChecked.Checked;
            }
        }
    }
}
