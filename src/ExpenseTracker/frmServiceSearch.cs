/*
 * Lets the user pick a service from a filterable grid and hand it to the invoice form. On load,
 * BindData fills the grid with all services and fills the category combo from categories matched
 * by "Service", with an " --All-- " entry at index 0. Changing the combo or typing a name builds a
 * filter string for GetAllServicesByFilter and rebinds the grid. Clicking a row's Select button
 * copies that row into a Service object, stores it on frmInvoices and closes the form.
 */
using ExpanceTracker.Models;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmServiceSearch : Form
    {
        private readonly ProductCategoryService _productCategoryService;
        private readonly ServiceService _serviceService;

        public frmServiceSearch()
        {
            InitializeComponent();
            _productCategoryService = new ProductCategoryService();
            _serviceService = new ServiceService();
        }
        private void BindData()
        {
            // Categories are looked up by the name text "Service", and the combo lists the
            // CategoryName of each one returned.
            List<ProductCategory> categories = _productCategoryService.SearchByProductCategoryName("Service");
            List<ExpenseTracker.Models.Service> services = _serviceService.GetAllServices();
            grdServiceDetailsList.DataSource = services;
            if (categories != null && categories.Count > 0)
            {
                cmboSearchCategory.Items.Clear();
                foreach (ProductCategory row in categories)
                {
                    cmboSearchCategory.Items.Add(row.CategoryName);
                }
                // Inserting at index 0 after the loop keeps " --All-- " first, and both handlers
                // read index 0 as "no category filter". Setting SelectedIndex raises
                // SelectedIndexChanged, which reloads the grid.
                cmboSearchCategory.Items.Insert(0, " --All-- ");
                cmboSearchCategory.SelectedIndex = 0;
            }
            else
            {
                cmboSearchCategory.Items.Insert(0, " --All-- ");
                cmboSearchCategory.SelectedIndex = 0;
            }
        }

        private void frmServiceSearch_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void cmboSearchCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When a name is typed, the name handler builds the combined category-and-name filter,
            // so handing off to it keeps both criteria applied.
            if (txtSearchName.Text.Length > 0)
            {
                txtSearchName_TextChanged(sender, e);
                return;
            }
            if (cmboSearchCategory.SelectedIndex == 0)
            {
                grdServiceDetailsList.DataSource = _serviceService.GetAllServices();
            }
            else
            {
                // Single quotes are doubled so that a category text containing an apostrophe stays
                // inside the quoted literal.
                grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "'");
            }
        }

        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            if (cmboSearchCategory.SelectedIndex == 0)
            {
                grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceName like '%" + txtSearchName.Text.Replace("'", "''") + "%'");
            }
            else
            {
                // For example, category Repair with text O'Neil gives ServiceCategory='Repair' and
                // ServiceName like '%O''Neil%'. An empty box falls back to the category-only
                // filter.
                if (txtSearchName.Text.Length > 0)
                    grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "' and ServiceName like '%" + txtSearchName.Text.Replace("'", "''") + "%'");
                else
                    grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "'");
            }
        }

        private void grdServiceDetailsList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = (DataGridView)sender;
            ExpenseTracker.Models.Service service = new ExpenseTracker.Models.Service();
            // Only clicks in the button column on data rows count. A header click has RowIndex -1
            // and is ignored.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                service.ServiceCategory = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColServiceCategory"].Value.ToString();
                service.ServiceName = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColServiceName"].Value.ToString();
                // The cell value is turned into text and parsed back, both in the current culture.
                service.GSTPercentage = float.Parse(grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColGSTPercentage"].Value.ToString());
                service.HSNOrSAC = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColHSNOrSAC"].Value.ToString();
                service.Amount = float.Parse(grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColAmount"].Value.ToString());
                service.Description = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColDescription"].Value.ToString();

                // The chosen service is left in the static field frmInvoices._service, and this is
                // the only result the form passes back.
                frmInvoices._service = service;
                this.Close();
            }
        }
    }
}
