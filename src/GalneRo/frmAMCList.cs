/*
 * Lists reminder records in a grid and shows four summary counts: total reminders, due within
 * seven days, due this month and overdue. Each filter builds a SQLite WHERE fragment from the
 * helper methods and passes it to the reminder service, and the returned list becomes the grid's
 * DataSource. Search, filter, export and row-button actions all read or replace that DataSource.
 * Any action that changes data through a modal dialog calls LoadFilteredData afterwards, which
 * puts the full unfiltered list back in the grid and recounts the panels.
 */
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Models;
using GalneRo.Models;
using GalneRo.Services;
using Standard.Licensing;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmAMCList : Form
    {
        /// <summary>
        /// The Delete action uses both services together: one removes the reminder and the other
        /// removes its renewal history under the same id.
        /// </summary>
        readonly ReminderDetailsServices _ReminderDetailsServices;
        readonly RenewalHistoryService _enewalHistoryServices;

        public frmAMCList()
        {
            InitializeComponent();
            _ReminderDetailsServices = new ReminderDetailsServices();
            _enewalHistoryServices = new RenewalHistoryService();


        }

        /// <summary>
        /// Builds an inclusive BETWEEN test on calendar days. The field is read as Unix seconds,
        /// and date() cuts it down to its day. Both bounds are written as yyyy-MM-dd, so their time
        /// of day is dropped. A range from now to now plus 7 days therefore covers today and the
        /// next seven days, eight calendar days in all.
        /// </summary>
        public string getDateBetweenQuery(string field, DateTime startDate, DateTime endDate)
        {

            String sql = String.Empty;

            sql += ("unixepoch(date(" + field + ",'unixepoch'))  BETWEEN " + " unixepoch('" + startDate.ToString("yyyy-MM-dd") + "')" + " AND " + "unixepoch('" + endDate.ToString("yyyy-MM-dd") + "')");

            return sql;

        }


        /// <summary>
        /// Operator is inserted into the SQL as given, for example "&lt;" or "&gt;=". The date is
        /// cut to its day the same way as in getDateBetweenQuery, and the leading and trailing
        /// spaces let the result be joined straight onto other fragments.
        /// </summary>
        public string getDateFieldExpression(string field, string Operator, DateTime date)
        {



            return " unixepoch(date(" + field + ",'unixepoch')) " + Operator + " unixepoch('" + date.ToString("yyyy-MM-dd") + "') ";

        }

        private void frmAMCList_Load(object sender, EventArgs e)
        {
            // This fills the grid and the counts first. Setting SelectedIndex afterwards fires
            // cmboSearchFilter_SelectedIndexChanged, so the grid opens on "Reminders Due This
            // Month" instead of the full list. Setting cmboSearchBy fires its handler, which sets
            // the search label to "Mobile".
            LoadFilteredData();
            cmboSearchFilter.SelectedIndex = 0;
            cmboSearchBy.SelectedIndex = 0;
        }

        private void btnCreateNewVehicle_Click(object sender, EventArgs e)
        {
            frmAddAMC frm = new frmAddAMC();
            frm.IsReNew = false;
            frm.IsEdit = false;
            // Call Services
            List<ReminderDetails> reminderDetails = _ReminderDetailsServices.GetAllReminderDetails();


            // On a trial license, the limit is checked against the total number of reminder rows.
            // When that number is at or above CustomerLimit, the activation dialog opens and the
            // add form is never shown.
            if (LicenseInfo.License.Type == LicenseType.Trial && reminderDetails.Count >= LicenseInfo.CustomerLimit)
            {
                MessageBox.Show("Your Customer count limit is exhausted. Please activate it ");

                frmActivation f = new frmActivation();

                f.ShowDialog();

                return;
            }
            frm.ShowDialog();


            // This runs after the modal form closes, whether or not anything was saved, and it
            // puts the grid back to the full list whatever filter is still selected.
            LoadFilteredData();

        }

        /// <summary>
        /// Runs four separate service queries, one for each panel. The labels are cleared first,
        /// and a null or empty result shows "0".
        /// </summary>
        void LoadStats()
        {
            // clear label values
            lblTotalRemindersCount.Text = string.Empty;
            lblRemindersExpiringThisMonthCount.Text = string.Empty;
            lblRemindersExpiringIn7DaysCount.Text = string.Empty;
            lblRemindersOverdueCount.Text = string.Empty;


            // Call Services
            List<ReminderDetails> reminderDetails = _ReminderDetailsServices.GetAllReminderDetails();

            if (reminderDetails != null && reminderDetails.Count > 0)
            {

                lblTotalRemindersCount.Text = reminderDetails.Count.ToString();

            }
            else
                lblTotalRemindersCount.Text = "0";

            reminderDetails = null;
            // Call Services
            string ExpiryDate7 = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));
            reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDate7);
            if (reminderDetails != null && reminderDetails.Count > 0)
            {

                lblRemindersExpiringIn7DaysCount.Text = reminderDetails.Count.ToString();

            }
            else
                lblRemindersExpiringIn7DaysCount.Text = "0";

            reminderDetails = null;





            // This is the last day of the current month; DaysInMonth handles month length and leap
            // years, so a 30-day month ends on the 30th. Because the range starts today, reminders
            // that expired earlier this month are left out of the month count.
            DateTime EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

            // Call Services
            string ExpiryDatemonth = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, EndDate);
            reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDatemonth);

            if (reminderDetails != null && reminderDetails.Count > 0)
            {

                lblRemindersExpiringThisMonthCount.Text = reminderDetails.Count.ToString();

            }
            else
                lblRemindersExpiringThisMonthCount.Text = "0";


            reminderDetails = null;

            // The "<" test is strict, so a reminder expiring today appears in the 7-day and month
            // counts but not in the overdue count.
            string ExpiryDateLessThanToday = getDateFieldExpression("r.ExpiryDate", "<", DateTime.Now);
            // Call Services
            reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDateLessThanToday);

            if (reminderDetails != null && reminderDetails.Count > 0)
            {
                lblRemindersOverdueCount.Text = reminderDetails.Count.ToString();

            }
            else
                lblRemindersOverdueCount.Text = "0";


        }


        /// <summary>
        /// Shows every reminder and then refreshes the counts. The counts query the service again
        /// and do not reuse this list.
        /// </summary>
        private void LoadFilteredData()
        {
            List<ReminderDetails> reminderDetails = _ReminderDetailsServices.GetAllReminderDetails();


            grdReminderList.DataSource = reminderDetails;
            LoadStats();

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string stringQuery = string.Empty;
            if (string.IsNullOrWhiteSpace(txtSearchByField.Text))
            {

                MessageBox.Show("Enter " + cmboSearchBy.Text);

                txtSearchByField.Focus();
                return;

            }

            // Single quotes are doubled so the text stays inside the SQL string literal; for
            // example, O'Neil becomes O''Neil.
            string searchText = txtSearchByField.Text.Replace("'", "''");

            // These comparisons must match the combo items exactly, "Mobile" and "SerialNoOrCode".
            // The "c." and "r." prefixes are the table aliases that the service's query has to
            // use.
            if (cmboSearchBy.Text == "Mobile")
            {
                stringQuery = "c.Mobile like'%" + searchText + "%'";
            }
            else if (cmboSearchBy.Text == "SerialNoOrCode")
            {

                stringQuery = "r.SerialNoOrCode like '%" + searchText + "%'";
            }
            // If the filter text matches none of the branches below, this empty list goes into the
            // grid.
            List<ReminderDetails> reminderDetails = new List<ReminderDetails>();

            // Each branch joins the search condition to the selected date condition with "and".
            // The date conditions are the same ones LoadStats uses, so a search stays within the
            // same group as the matching panel.
            if (cmboSearchFilter.Text == "Reminders Due This Month")
            {
                DateTime EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                string ExpiryDatemonth = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, EndDate);
                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(stringQuery + " and " + ExpiryDatemonth);


            }
            else if (cmboSearchFilter.Text == "Reminders Overdue")
            {

                string ExpiryDateLessThanToday = getDateFieldExpression("r.ExpiryDate", "<", DateTime.Now);
                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(stringQuery + " and " + ExpiryDateLessThanToday);

            }
            else if (cmboSearchFilter.Text == "Reminders Due In 7 days")
            {
                string ExpiryDate7 = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));

                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(stringQuery + " and " + ExpiryDate7);



            }
            else if (cmboSearchFilter.Text == "Total Reminders")
            {


                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(stringQuery);


            }


            grdReminderList.DataSource = reminderDetails;
        }

        /// <summary>
        /// Repeats the date branches of btnSearch_Click without a search condition. "Total
        /// Reminders" calls the unfiltered service method instead of passing an empty filter.
        /// </summary>
        private void cmboSearchFilter_SelectedIndexChanged(object sender, EventArgs e)
        {

            List<ReminderDetails> reminderDetails = new List<ReminderDetails>();

            if (cmboSearchFilter.Text == "Reminders Due This Month")
            {
                DateTime EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
                string ExpiryDatemonth = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, EndDate);
                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDatemonth);


            }
            else if (cmboSearchFilter.Text == "Reminders Overdue")
            {

                string ExpiryDateLessThanToday = getDateFieldExpression("r.ExpiryDate", "<", DateTime.Now);
                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDateLessThanToday);

            }
            else if (cmboSearchFilter.Text == "Reminders Due In 7 days")
            {
                string ExpiryDate7 = getDateBetweenQuery("r.ExpiryDate", DateTime.Now, DateTime.Now.AddDays(7));

                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetailsWithFilter(ExpiryDate7);



            }
            else if (cmboSearchFilter.Text == "Total Reminders")
            {


                // Call Services
                reminderDetails = _ReminderDetailsServices.GetAllReminderDetails();


            }


            grdReminderList.DataSource = reminderDetails;

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // This exports what the grid currently shows, so the filter or search narrows the
            // export. An empty list exports nothing.
            var reminderDetails = grdReminderList.DataSource as List<ReminderDetails>;
            if (reminderDetails != null && reminderDetails.Count > 0)
            {
                // The list is turned into a DataTable. The Excel path wraps it in a DataSet
                // because ExportToExcel is called on a DataSet, while ExportToCSV works on the
                // table itself.
                var adapter = reminderDetails.ToDataTable();
                // cmbExportType is not a DropDownList, so any text other than "Excel" or "CSV"
                // exports nothing. Cancelling the save dialog also writes no file.
                var exportType = cmbExportType.Text;
                if (exportType == "Excel")
                {
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Excel files|*.xlsx" })
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            var ds = new DataSet();
                            ds.Tables.Add(adapter);

                            ds.ExportToExcel(saveFileDialog.FileName);
                        }
                    }
                }
                else if (exportType == "CSV")
                {
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "CSV files|*.csv" })
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            adapter.ExportToCSV(saveFileDialog.FileName);
                        }
                    }
                }
            }
        }

        private void cmboSearchBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSearchByField.Text = cmboSearchBy.Text;
        }

        private void grdReminderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only button columns act on a click. RowIndex is -1 for the header row, and the check
            // stops a header click from indexing Rows.
            if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // The id is read from the cell by column Name, not by position, so reordering the
                // columns does not change which value is read.
                var id = grdReminderList.Rows[e.RowIndex].Cells["grdColId"].Value.ToString();

                // With UseColumnTextForButtonValue, a button cell's value is its column's Text,
                // such as "Renew" or "Edit". It is upper-cased before the comparisons below.
                var buttonLabel = grdReminderList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper();
                if (buttonLabel == "DELETE")
                {
                    if (MessageBox.Show("Are you sure want to delete this Vehicle ?",
                        "Confimation",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Call Service
                        _ReminderDetailsServices.DeleteReminderDetails(Convert.ToInt32(id));


                        //Delete Service History 
                        _enewalHistoryServices.RenewalHistoryDeleteByInstallationId(Convert.ToInt32(id));


                        // This reloads the full list and the counts, dropping any active filter or
                        // search.
                        LoadFilteredData();

                    }

                }
                else if (buttonLabel == "EDIT")
                {

                    frmAddAMC frm = new frmAddAMC();
                    frm.IsEdit = true;
                    frm.IsReNew = false;
                    frm.ReminderId = Convert.ToInt32(id);
                    // The customer id comes from a hidden column. Hidden columns still hold their
                    // bound values, which is why this column is part of the grid at all.
                    frm._customerId = Convert.ToInt32(grdReminderList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                    frm.ShowDialog();
                    LoadFilteredData();
                }
                else if (buttonLabel == "RENEW")
                {


                    frmAddAMC frm = new frmAddAMC();
                    frm.IsEdit = false;
                    // Renew and Edit open the same form with the same id and customer id. Only the
                    // IsEdit and IsReNew flags tell the form which mode to use.
                    frm.IsReNew = true;

                    frm.ReminderId = Convert.ToInt32(id);
                    frm._customerId = Convert.ToInt32(grdReminderList.Rows[e.RowIndex].Cells["grdColCustomerId"].Value.ToString());
                    frm.ShowDialog();
                    LoadFilteredData();

                }
                else if (buttonLabel == "INVOICE")
                {



                }
                else if (buttonLabel == "CASH MEMO")
                {



                }
                else
                {

                    // Only the Whats App column gets here. This comparison uses the original case
                    // of its Text, "Whats App", not the upper-cased label.
                    if (grdReminderList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "Whats App")
                    {
                        var Mobile = grdReminderList.Rows[e.RowIndex].Cells["grdColCustomerMobile"].Value.ToString();

                        // If the mobile number fails the check, the click does nothing and shows
                        // no message.
                        if (Mobile.isValidMobile())
                        {
                            Mobile.OpenWhatsApp("");


                        }


                    }
                }

            }
        }
    }
}
