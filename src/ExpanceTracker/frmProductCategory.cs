/*
 * Maintains the category list that products, services and expences are filed under. The grid is
 * filled from ProductCategoryService, and the top panel adds a new category or, after an Edit
 * click, updates an existing one. The _isEdit and _categoryID fields carry that edit state from
 * the grid click to the save click, and Reset clears it. A delete is refused while the matching
 * service still finds records under the category's name. After each add or update the grid is
 * rebound and the record count is refreshed.
 */
using ExpanceTracker.Models;
using ExpenseTracker.Services;

namespace ExpanceTracker
{
    public partial class frmProductCategory : Form
    {
        /// <summary>
        /// _service is the only one of these services that writes categories; the other three are
        /// only queried before a delete, one for each kind of category.
        /// </summary>
        private readonly ProductCategoryService _service;
        private readonly ProductService _productService;
        private readonly ExpenceService _expenceService;
        private readonly ServiceService _serviceService;
        public frmProductCategory()
        {
            InitializeComponent();
            _service = new ProductCategoryService();
            _productService = new ProductService();
            _expenceService = new ExpenceService();
            _serviceService = new ServiceService();
        }
        /// <summary>
        /// _isEdit is set by an Edit click and cleared by a finished update or by Reset.
        /// _categoryID holds the Id of the row being edited and is read only when an update is
        /// saved.
        /// </summary>
        private bool _isEdit = false;
        private int _categoryID = 0;
        /// <summary>
        /// Replaces the whole DataSource, so the grid shows a fresh list. The columns find their
        /// values through their DataPropertyName settings, so the items must expose Id,
        /// CategoryName, CategoryFor and the other bound properties.
        /// </summary>
        public void BindCategoryGrid()
        {
            grdProductCategoryList.DataSource = _service.GetProductCategory(); ;
        }
        private void frmProductCategory_Load(object sender, EventArgs e)
        {
            BindCategoryGrid();
            _isEdit = false;
            // AllowUserToAddRows is false, so RowCount is the number of categories with no blank
            // new-row line added.
            lblCount.Text = "Total Record " + grdProductCategoryList.RowCount;
        }
        private void ClearForm()
        {
            txtCategoryName.Text = "";
            txtCategoryDescription.Text = "";
            // Leaves Is Active unchecked, although the designer starts it checked. The radio
            // buttons are not reset, so the last chosen kind stays selected.
            chkIsActive.Checked = false;
            btnReset.Text = " Reset ";
            txtCategoryName.Focus();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCategoryName.Text))
            {
                MessageBox.Show("Enter Category Name");
                txtCategoryName.Focus();
                return;
            }
            // Stays empty only if no radio button is checked. rdoProduct starts checked and the
            // three buttons share one group box, so one is normally always set.
            var categoryFor = string.Empty;
            if (rdoProduct.Checked == true)
            {
                categoryFor = "Product";
            }
            else if (rdoService.Checked == true)
            {
                categoryFor = "Service";
            }
            else if (rdoExpence.Checked == true)
            {
                categoryFor = "Expence";
            }
            if (!_isEdit)
            {
                // The Id is left at its default for a new record, and the current user is stored
                // as both creator and updater.
                var category = new ProductCategory()
                {
                    CategoryName = txtCategoryName.Text,
                    CategoryFor = categoryFor,
                    CategoryDescription = txtCategoryDescription.Text,
                    IsActive = chkIsActive.Checked,
                    CreatedBy = Login.appUserData.UserId,
                    UpdatedBy = Login.appUserData.UserId
                };
                _service.AddProductCategory(category);
                BindCategoryGrid();
                ClearForm();
                MessageBox.Show("Record Updated Successfully");
            }
            else
            {
                // Same fields as the add branch, with the Id taken from the row whose Edit button
                // was clicked.
                var category = new ProductCategory()
                {
                    CategoryName = txtCategoryName.Text,
                    CategoryFor = categoryFor,
                    CategoryDescription = txtCategoryDescription.Text,
                    IsActive = chkIsActive.Checked,
                    Id = _categoryID,
                    CreatedBy = Login.appUserData.UserId,
                    UpdatedBy = Login.appUserData.UserId
                };
                _service.UpdateProductCategory(category);
                BindCategoryGrid();
                ClearForm();
                btnAdd.Text = " Add ";
                // ClearForm leaves _isEdit and the button caption alone. A completed update here
                // or the Reset button returns the form to add mode.
                _isEdit = false;
                MessageBox.Show("Record Updated Successfully");
            }
            lblCount.Text = "Total Record " + grdProductCategoryList.RowCount;
        }
        private bool isProductExits(string categoryName)
        {
            bool isFlag = false;
            // Single quotes are doubled so that the name stays inside the SQL literal, so O'Neil
            // becomes CategoryName='O''Neil'. A null name gives CategoryName=''.
            var products = _productService.SearchBySqlFilter($" CategoryName='{categoryName?.Replace("'", "''")}'");
            if (products != null && products.Count > 0)
            {
                isFlag = true;
            }
            return isFlag;
        }
        private bool isServiceExits(string serviceCategory)
        {
            bool isFlag = false;
            // Same pattern as isProductExits, but it queries the services table's ServiceCategory
            // column.
            var services = _serviceService.GetAllServicesByFilter($" ServiceCategory='{serviceCategory?.Replace("'", "''")}'");
            if (services != null && services.Count > 0)
            {
                isFlag = true;
            }
            return isFlag;
        }
        private bool isExpenceExits(string expenceCategory)
        {
            bool isFlag = false;
            // Same pattern again, against the ExpenceCategory column of the expences.
            var expences = _expenceService.GetAllExpencesByFilter($" ExpenceCategory='{expenceCategory?.Replace("'", "''")}'");
            if (expences != null && expences.Count > 0)
            {
                isFlag = true;
            }
            return isFlag;
        }
        private void grdProductCategoryList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the Delete and Edit button columns. A RowIndex of -1 is the header
            // row and is ignored.
            if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // Index 2 is grdColId because the designer adds the columns in the order Delete,
                // Edit, Id.
                var id = grdProductCategoryList.Rows[e.RowIndex].Cells[2].Value.ToString();
                // UseColumnTextForButtonValue makes the cell's Value the column Text, "Delete" or
                // "Edit". Comparing in upper case tells the two apart.
                if (grdProductCategoryList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    var result = MessageBox.Show("Are you sure want to delete this Catogary ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        var catName = grdProductCategoryList.Rows[e.RowIndex].Cells["grdColName"].Value.ToString();
                        var catFor = grdProductCategoryList.Rows[e.RowIndex].Cells["grdColCategoryFor"].Value.ToString();
                        // The row's CategoryFor text chooses which table to check. A value other
                        // than the three known kinds skips all checks and goes straight to the
                        // delete.
                        if (catFor == "Product")
                        {
                            if (isProductExits(catName))
                            {
                                MessageBox.Show($"You can't delete the {catName} category because it already has products.");
                                return;
                            }
                        }
                        else if (catFor == "Service")
                        {
                            if (isServiceExits(catName))
                            {
                                MessageBox.Show($"You can't delete the {catName} category because it already has services.");
                                return;
                            }
                        }
                        else if (catFor == "Expence")
                        {
                            if (isExpenceExits(catName))
                            {
                                MessageBox.Show($"You can't delete the {catName} category because it already has expence.");
                                return;
                            }
                        }
                        // The grid is rebound so the deleted row disappears.
                        _service.DeleteProductCategoryById(id);
                        BindCategoryGrid();
                    }
                }
                else if (grdProductCategoryList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    // Edit only loads the row into the fields and switches the buttons to Update
                    // and Cancel. Nothing is saved until btnAdd_Click runs in edit mode.
                    _categoryID = Convert.ToInt32(grdProductCategoryList.Rows[e.RowIndex].Cells["grdColId"].Value);
                    txtCategoryName.Text = grdProductCategoryList.Rows[e.RowIndex].Cells["grdColName"].Value.ToString();
                    var catCategoryFor = grdProductCategoryList.Rows[e.RowIndex].Cells["grdColCategoryFor"].Value.ToString();
                    if (catCategoryFor == "Product")
                    {
                        rdoProduct.Checked = true;
                    }
                    else if (catCategoryFor == "Service")
                    {
                        rdoService.Checked = true;
                    }
                    else if (catCategoryFor == "Expence")
                    {
                        rdoExpence.Checked = true;
                    }
                    txtCategoryDescription.Text = grdProductCategoryList.Rows[e.RowIndex].Cells["grdColCategoryDescription"].Value.ToString();
                    // Convert.ToBoolean turns the bound IsActive cell value into the checkbox
                    // state.
                    chkIsActive.Checked = Convert.ToBoolean(grdProductCategoryList.Rows[e.RowIndex].Cells["grdColIsActive"].Value);
                    btnAdd.Text = " Update ";
                    btnReset.Text = " Cancel ";
                    _isEdit = true;
                }
            }
        }

        /// <summary>
        /// Besides clearing the fields, this leaves edit mode and forgets the edited Id, so the
        /// next save adds a new record.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearForm();
            btnAdd.Text = " Add ";
            _isEdit = false;
            _categoryID = 0;
        }
    }
}
