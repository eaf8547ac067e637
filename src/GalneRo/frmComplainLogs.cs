/*
 * Lists the work-log entries for one complaint and lets the user add notes to it or export the
 * list. On load, and again after each added note, the grid is refilled from
 * CustomerComplainLogService using _compainId. Adding a note sends a new log record to the same
 * service, stamped with _empId and the logged-in user from appUserData. Export takes whatever list
 * the grid currently shows and writes it as an Excel or CSV file.
 */
using static ExpanceTracker.Login;
using ExpanceTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GalneRo
{
    public partial class frmComplainLogs : Form
    {
        /// <summary>
        /// The complaint whose logs are listed and to which new notes attach. The caller must set
        /// it before the form loads, because Load reads it at once.
        /// </summary>
        public int _compainId;
        /// <summary>
        /// Stored as AssignedTo on every note added from this form.
        /// </summary>
        public int _empId;
        #region Private Fields
        private readonly CustomerComplainLogService _customerComplainLogService;
        #endregion

        #region Constructor
        public frmComplainLogs()
        {
            InitializeComponent();
            _customerComplainLogService = new CustomerComplainLogService();
        }
        #endregion

        #region Private Method
        private void BindComplainLogs()
        {
            var dtComplainLog = _customerComplainLogService.GetCustomerComplainLogs(_compainId);
            // This keeps only the designer's columns, which are matched to properties by
            // DataPropertyName; otherwise the grid would add a column for every property.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = (dtComplainLog);
        }
        #endregion

        #region Event Handler
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmComplainLogs_Load(object sender, EventArgs e)
        {
            BindComplainLogs();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export does nothing if the grid's source is not a List<CustomerComplainLog> or if
            // the list is empty.
            var customerComplains = dataGridView1.DataSource as List<CustomerComplainLog>;
            if (customerComplains != null && customerComplains.Count > 0)
            {
                var adapter = customerComplains.ToDataTable();
                var exportType = cmbExportType.Text;
                // The combo text must match exactly; any other typed value exports nothing.
                if (exportType == "Excel")
                {
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Excel files|*.xlsx" })
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            var ds = new DataSet();
                            // ExportToExcel works on a DataSet, so the single table is wrapped in
                            // one.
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

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNotes.Text))
            {
                MessageBox.Show("Enter Work notes ");
                txtNotes.Focus();
                return;
            }
            // CreatedBy and UpdatedBy both take the current user, and LogDate is the local time.
            CustomerComplainLog customerComplainLog = new
                                    CustomerComplainLog()
            {
                ComplainId = _compainId,
                AssignedTo = _empId,
                ComplainWorkLog = txtNotes.Text,
                CreatedBy = appUserData.UserId,
                UpdatedBy = appUserData.UserId,
                LogDate = DateTime.Now
            };
            _customerComplainLogService.AddCustomerComplainLog(customerComplainLog);
            txtNotes.Text = "";
            txtNotes.Focus();
            // The list is reloaded from the service so the new note appears.
            BindComplainLogs();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtNotes.Text = "";
            txtNotes.Focus();
        }

        #endregion
    }
}
