using ExpanceTracker.Models;
using ExpanceTracker.Services;
using GalneRo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExpenseTracker
{
    /// <summary>
    /// Modal customer picker. The caller sets formName before ShowDialog; the chosen record is
    /// handed back through that caller's static field. Closing without a choice leaves the field
    /// as it was.
    /// </summary>
    public partial class frmCustomerSearch : Form
    {
        /// <summary>
        /// "Invoice", "Complain", "AMC", "Vehicle" or "RefferedByVehicle".
        /// </summary>
        public static string formName;
        private readonly CustomerOrSupplierService _customerOrSupplierService;

        public frmCustomerSearch()
        {
            InitializeComponent();
            _customerOrSupplierService = new CustomerOrSupplierService();
        }

        private void frmCustomerSearch_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown; the rows are the full records, so a choice
            // carries every billing, shipping and GST field.
            grdCustomerList.AutoGenerateColumns = false;
            BindGrid("Name", "");
            txtSearchByName.Select();
        }

        /// <summary>
        /// Lists the records whose column key contains value; an empty value lists everyone.
        /// </summary>
        private void BindGrid(string key, string value)
        {
            if (value.Trim().Length == 0)
            {
                grdCustomerList.DataSource = _customerOrSupplierService.GetCustomerOrSupplier();
            }
            else
            {
                grdCustomerList.DataSource = _customerOrSupplierService.CustomerOrSupplierSearchByKeyAndValue(key, value);
            }
            lblCount.Text = "Total Record " + grdCustomerList.RowCount.ToString();
        }

        /// <summary>
        /// Each box searches its own column, as in frmProductSearch: the name box ignores the
        /// mobile box and the other way round.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            BindGrid(sender == txtSearchByMobile ? "Mobile" : "Name", ((TextBox)sender).Text);
        }

        /// <summary>
        /// Down arrow moves from a search box into the list; Enter picks the highlighted row.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && grdCustomerList.RowCount > 0)
            {
                grdCustomerList.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && grdCustomerList.CurrentRow != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ChooseRow(grdCustomerList.CurrentRow.Index);
            }
        }

        private void grdCustomerList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Select button column counts; header clicks come with a row index of -1.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grdCustomerList.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                ChooseRow(e.RowIndex);
            }
        }

        private void grdCustomerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ChooseRow(e.RowIndex);
            }
        }

        private void grdCustomerList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter would otherwise move to the next row.
            if (e.KeyCode == Keys.Enter && grdCustomerList.CurrentRow != null)
            {
                e.Handled = true;
                ChooseRow(grdCustomerList.CurrentRow.Index);
            }
        }

        private void frmCustomerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ChooseRow(int rowIndex)
        {
            if (grdCustomerList.Rows[rowIndex].DataBoundItem is CustomerOrSupplier customerOrSupplier)
            {
                // The choice is handed over before Close so it is in place when ShowDialog
                // returns to the caller.
                switch (formName)
                {
                    case "Invoice":
                        frmInvoices._CustomerOrSupplier = customerOrSupplier;
                        break;
                    case "Complain":
                        frmCustomerComplain._CustomerOrSupplier = customerOrSupplier;
                        break;
                    case "AMC":
                        frmAddAMC._CustomerOrSupplier = customerOrSupplier;
                        break;
                    case "Vehicle":
                        frmAddVehicle._CustomerOrSupplier = customerOrSupplier;
                        break;
                    case "RefferedByVehicle":
                        frmAddVehicle._RefferedByCustomerOrSupplier = customerOrSupplier;
                        break;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
