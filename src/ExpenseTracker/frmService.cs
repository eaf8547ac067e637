/*
 * Windows form for keeping service records: a detail panel adds or updates a service, and a grid
 * lists services with category and name filters. BindData loads the grid and fills both category
 * combos, and it runs on Load and after each add, update or delete. The grid's Edit button copies
 * a row into the detail fields and sets isEdit and id, so the next Add click updates instead of
 * inserting; ClearForm sets isEdit back to false. The filter handlers build text filter
 * expressions, doubling single quotes, and pass them to GetAllServicesByFilter.
 */
using ExpanceTracker;
using ExpanceTracker.Models;
using ExpenseTracker.Models;
using ExpenseTracker.Services;

namespace ExpenseTracker
{
    public partial class frmService : Form
    {
        private readonly ProductCategoryService _productCategoryService;
        private readonly ServiceService _serviceService;

        /// <summary>
        /// Set together by the grid's Edit button; isEdit picks update over add, and id supplies
        /// the Id of the Service built in btnAddService_Click.
        /// </summary>
        private bool isEdit;
        private int id;  

        public frmService()
        {
            InitializeComponent();
            _productCategoryService = new ProductCategoryService();
            _serviceService = new ServiceService();
        }

        private void BindData()
        {
            // Categories come from the product-category lookup for the name "Service", not from
            // the services themselves.
            var serviceCategory = _productCategoryService.SearchByProductCategoryName("Service");
            List<Service> serviceList = _serviceService.GetAllServices();
            // The grid is bound before the combos are filled; the row count shown at the end is
            // read from this binding.
            grdServiceDetailsList.DataSource = serviceList;
            if (serviceCategory != null && serviceCategory.Count > 0)
            {
                cmboCategory.Items.Clear();
                cmboSearchCategory.Items.Clear();
                foreach (ProductCategory serviceCategoryItem in serviceCategory)
                {
                    cmboCategory.Items.Add(serviceCategoryItem.CategoryName);
                    cmboSearchCategory.Items.Add(serviceCategoryItem.CategoryName);
                }
                // Inserted after the loop so index 0 always means "no category filter", which both
                // search handlers test for.
                cmboSearchCategory.Items.Insert(0, " --All-- ");
                cmboSearchCategory.SelectedIndex = 0;
                cmboCategory.SelectedIndex = 0;
            }
            else
            {
                // With no categories, only the search combo gets its " --All-- " entry and
                // cmboCategory keeps whatever items it had.
                cmboSearchCategory.Items.Insert(0, " --All-- ");
                cmboSearchCategory.SelectedIndex = 0;
            }
            lblCount.Text = "Total Record " + grdServiceDetailsList.RowCount.ToString();
        }

        private void ClearForm()
        {
            // Selecting index 0 in an empty combo would throw, so -1 (no selection) is used when
            // there are no items.
            cmboCategory.SelectedIndex = cmboCategory.Items.Count > 0 ? 0 : -1;
            txtName.Text = "";
            txtHSNOrSAC.Text = "";
            txtPercentage.Text = "";
            txtAmount.Text = "";
            txtServiceDescription.Text = "";
            cmboCategory.Focus();
            isEdit = false;
            btnAddService.Text = " Add ";
            btnResetForm.Text = " Reset ";
        }

        private void frmService_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAddService_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                MessageBox.Show("Enter service name ");
                txtName.Focus();
                return;
            }
            // TryParse uses the current culture and fails on empty text, so GST and amount are
            // both required; for example, "18" gives 18f.
            if (!float.TryParse(txtPercentage.Text, out float gstPercentage))
            {
                MessageBox.Show("Enter valid GST percentage ");
                txtPercentage.Focus();
                return;
            }
            if (!float.TryParse(txtAmount.Text, out float amount))
            {
                MessageBox.Show("Enter valid amount ");
                txtAmount.Focus();
                return;
            }
            // The category is taken from the combo's displayed text, and both user fields come
            // from the logged-in user data.
            Service service = new Service()
            {
                Id = id,
                ServiceCategory = cmboCategory.Text,
                ServiceName = txtName.Text,
                HSNOrSAC = txtHSNOrSAC.Text,
                GSTPercentage = gstPercentage,
                Amount = amount,
                Description = txtServiceDescription.Text,
                CreatedBy = Login.appUserData.UserId,
                UpdatedBy = Login.appUserData.UserId,
            };
            if (isEdit)
            {
                _serviceService.UpdateService(service);
                MessageBox.Show("Service Updated Successfully ");
            }
            else
            {
                _serviceService.AddService(service);
                MessageBox.Show("Service Added Successfully ");
            }
            // BindData runs first so cmboCategory is refilled before ClearForm selects its first
            // item.
            BindData();
            ClearForm();
        }

        private void grdServiceDetailsList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only button columns react, and RowIndex >= 0 skips clicks on the header row.
            if(sender is DataGridView gridView && gridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string ID = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                string serviceCategory = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColServiceCategory"].Value.ToString();
                string serviceName = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColServiceName"].Value.ToString();
                string hsnOrSAC = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColHSNOrSAC"].Value.ToString();
                string GSTPercentage = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColGSTPercentage"].Value.ToString();
                string amount = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColAmount"].Value.ToString();
                string description = grdServiceDetailsList.Rows[e.RowIndex].Cells["GrdColDescription"].Value.ToString();
                // The button cell's value is the column text ("Edit" or "Delete") because the
                // columns show their text as the button value; comparing in upper case ignores
                // case.
                if (grdServiceDetailsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    if (MessageBox.Show("Are you sure want to delete this Service ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _serviceService.DeleteService(Convert.ToInt32(ID));
                        BindData();
                    }
                }
                else if (grdServiceDetailsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    id = Convert.ToInt32(ID);
                    // cmboCategory is a drop-down list, so setting Text selects the item with that
                    // name.
                    cmboCategory.Text = serviceCategory;
                    txtName.Text = serviceName;
                    txtHSNOrSAC.Text = hsnOrSAC;
                    // GST and amount go back as the cell's text and are parsed again by
                    // float.TryParse when Update is clicked.
                    txtPercentage.Text = GSTPercentage;
                    txtAmount.Text = amount;
                    txtServiceDescription.Text = description;
                    isEdit = true;
                    btnAddService.Text = " Update ";
                    btnResetForm.Text = " Cancel ";
                }
            }
        }

        private void btnResetForm_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void cmboSearchCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the " --All-- " entry added in BindData.
            if (cmboSearchCategory.SelectedIndex == 0)
            {
                grdServiceDetailsList.DataSource = _serviceService.GetAllServices();
            }
            else
            {
                // Quotes are doubled inside the literal; a category named O'Neil gives
                // ServiceCategory='O''Neil'.
                grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "'");
            }
            lblCount.Text="Total Record " + grdServiceDetailsList.RowCount.ToString();
        }

        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            // With all categories selected, only the name clause is sent; empty search text gives
            // like '%%'.
            if (cmboSearchCategory.SelectedIndex == 0)
            {
                grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceName like '%" + txtSearchName.Text.Replace("'", "''") + "%'");
            }
            else
            {
                // With a category chosen, empty search text drops the name clause and filters by
                // category alone.
                if (txtSearchName.Text.Length > 0)
                {
                    grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "' and ServiceName like '%" + txtSearchName.Text.Replace("'", "''") + "%'");
                }
                else
                {
                    grdServiceDetailsList.DataSource = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboSearchCategory.Text.Replace("'", "''") + "'");
                }
            }
            lblCount.Text = "Total Record " + grdServiceDetailsList.RowCount.ToString();
        }

    }
}
