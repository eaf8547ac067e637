namespace ExpanceTracker
{
    using ExpanceTracker.Models;
    using ExpanceTracker.Services;
    using ExpanceTracker.Utility;
    using ExpenseTracker.Models;
    using ExpenseTracker.Services;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the form for managing products (creation and modification).
    /// </summary>
    public partial class FrmProduct : Form
    {
        /// <summary>
        /// The service for product-category related operations.
        /// </summary>
        private ProductCategoryService _productCategoryService;

        /// <summary>
        /// The service for product-related operations.
        /// </summary>
        private ProductService _productService;

        /// <summary>
        /// The service for product inventory-related operations.
        /// </summary>
        private ProductInventryService _productInventryService;

        /// <summary>
        /// True from clicking Edit in the grid until a successful Update; it decides whether btnAdd
        /// inserts or updates.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Grid Id of the product being edited, kept as text and converted when the update is
        /// built.
        /// </summary>
        private string _productID;
        /// <summary>
        /// Product name as loaded for editing, used by the duplicate check.
        /// </summary>
        private string _productnameForEdit;
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmProduct"/> class.
        /// </summary>
        public FrmProduct()
        {
            InitializeComponent();
            _productCategoryService = new ProductCategoryService();
            _productService = new ProductService();
            _productInventryService = new ProductInventryService();
        }

        /// <summary>
        /// Fills the category lists and binds the grid with product data.
        /// </summary>
        private void BindGrid() 
        { 
            // Both lists are cleared first because BindGrid runs again after every save; otherwise
            // the categories would repeat.
            cmboItemCategory.Items.Clear();
            cmboCategorySearch.Items.Clear();
            List<ProductCategory> productCategories = _productCategoryService.SearchByProductCategoryName("Product");
            if (productCategories != null && productCategories.Count > 0)
            { 
                foreach (ProductCategory productCategory in productCategories) 
                {
                    cmboItemCategory.Items.Add(productCategory.CategoryName);
                    cmboCategorySearch.Items.Add(productCategory.CategoryName);
                }
                // "--All--" goes only into the search list, at index 0, so index 0 there means no
                // category filter. Index 0 of the item list is a real category. If no categories
                // come back, neither list gets a selection.
                cmboCategorySearch.Items.Insert(0, "--All--");
                cmboItemCategory.SelectedIndex = 0;
                // Setting the index raises SelectedIndexChanged, which already binds the full
                // list; the assignment below binds it again.
                cmboCategorySearch.SelectedIndex = 0;
            }
            chkAddSecondryUnit.Checked = false;
            lblSecondaryUnit.Visible = false;
            txtSecondaryUnit.Visible = false;
            lblConversion.Visible = false;
            txtConversion.Visible = false;
            btnReset.Text = " Reset ";
            // Columns come from the designer through DataPropertyName, so auto-generation stays
            // off to avoid a second set of columns.
            grdProductList.AutoGenerateColumns = false;
            grdProductList.DataSource=_productService.GetProducts();
            // AllowUserToAddRows is false, so RowCount equals the number of bound products.
            lblCount.Text = "Total Record "+ grdProductList.RowCount.ToString();
        }

        /// <summary>
        /// Hides the export controls from users who are not administrators. On load it runs after
        /// BindGrid.
        /// </summary>
        private void BindPermission()
        {
            if (!Login.appUserData.IsAdmin)
            {
                lblType.Visible = false;
                cmboExportFoarmat.Visible = false;
                btnExport.Visible = false;
            }
        }
        /// <summary>
        /// Handles the form load event, initializing form data.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void FrmProduct_Load(object sender, EventArgs e)
        {
            BindGrid();
            BindPermission();
        }
        /// <summary>
        /// Clears the form fields and resets some settings.
        /// </summary>
        private void ClearForm() 
        {
            // Setting index 0 on an empty combo box would throw, so the reset is skipped when no
            // categories were loaded.
            if (cmboItemCategory.Items.Count > 0) 
            { 
                cmboItemCategory.SelectedIndex = 0;
            }
            txtProductName.Text = "";
            txtProductCode.Text = "";
            txtDescription.Text = "";
            txtSalePrice.Text = "";
            txtPurchasePrice.Text = "";
            txtMRP.Text = "";
            txtHSNCode.Text = "";
            txtGSTPercentage.Text = "";
            txtCurrentStock.Text = "";
            txtLowStock.Text = "";
            chkBoxIsActive.Checked = false;
            txtPrimaryUnit.Text = "";
            txtSecondaryUnit.Text = "";
            lblSecondaryUnit.Visible = false;
            txtSecondaryUnit.Visible = false;
            lblConversion.Visible = false;
            txtConversion.Text = "";
            txtConversion.Visible = false;
            btnAdd.Text = " Add ";
            btnReset.Text = " Reset ";
            cmboItemCategory.Focus();
        }

        /// <summary>
        /// Adds a new product or modifies an existing one based on the form data.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrWhiteSpace(txtProductName.Text))
            {
                MessageBox.Show("Enter product name");
                txtProductName.Focus();
                return;
            }
            // In add mode, a name already used in the chosen category is rejected before anything
            // is parsed or saved.
            if (!_isEdit)
                { 
                    List<Product> productList = _productService.SearchByProductNameAndCategory(cmboItemCategory.Text, txtProductName.Text);
                    if (productList != null && productList.Count > 0)
                    { 
                        MessageBox.Show("Product is already Exist");
                        return;
                    }
                    // Empty numeric fields are read as "0".
                    float _stockInventry = 0;
                    float purchasePriceForIventry = 0;
                    float minimumLowStock = 0;
                    if (chkAddSecondryUnit.Checked)
                    {
                        // With the secondary unit checked, stock and low stock are multiplied by
                        // the conversion and purchase price is divided by it. For example, stock 5
                        // with conversion 12 stores 60, and purchase price 120 stores 10. The
                        // conversion field has no "0" fallback here, so it must hold a number
                        // whenever the box is checked.
                        _stockInventry = float.Parse((txtCurrentStock.Text.Trim().Length > 0 ? txtCurrentStock.Text.Trim() : "0")) * float.Parse(txtConversion.Text.Trim());
                        purchasePriceForIventry = float.Parse((txtPurchasePrice.Text.Trim().Length > 0 ? txtPurchasePrice.Text.Trim() : "0")) / float.Parse(txtConversion.Text.Trim());
                        minimumLowStock = float.Parse((txtLowStock.Text.Trim().Length > 0 ? txtLowStock.Text.Trim() : "0")) * float.Parse(txtConversion.Text.Trim());
                    }
                    else
                    {
                        _stockInventry = float.Parse((txtCurrentStock.Text.Trim().Length > 0 ? txtCurrentStock.Text.Trim() : "0"));
                        purchasePriceForIventry = float.Parse((txtPurchasePrice.Text.Trim().Length > 0 ? txtPurchasePrice.Text.Trim() : "0"));
                        minimumLowStock = float.Parse((txtLowStock.Text.Trim().Length > 0 ? txtLowStock.Text.Trim() : "0"));
                    }
                        Product product = new Product()
                        { 
                            CategoryName = cmboItemCategory.Text,
                            ProductName = txtProductName.Text,
                            ProductCode = txtProductCode.Text,
                            ProductDescription=txtDescription.Text,
                            SalesPrice = float.Parse((txtSalePrice.Text.Trim().Length > 0 ? txtSalePrice.Text.Trim() : "0")),
                            PurchasePrice = purchasePriceForIventry,
                            MRP = float.Parse((txtMRP.Text.Trim().Length > 0 ? txtMRP.Text.Trim() : "0")),
                            HSNCode = txtHSNCode.Text,
                            GSTTaxRate = float.Parse((txtGSTPercentage.Text.Trim().Length > 0 ? txtGSTPercentage.Text.Trim() : "0")),
                            CurrentStock = _stockInventry,
                            LowStockQuantity = minimumLowStock,
                            IsProductActive = chkBoxIsActive.Checked,
                            PrimaryUnit= txtPrimaryUnit.Text,
                            IsSecondaryUnit= chkAddSecondryUnit.Checked,
                            SecondaryUnit = txtSecondaryUnit.Text,
                            Conversion=float.Parse(txtConversion.Text.Trim().Length>0? txtConversion.Text.Trim():"0"),
                            CreatedBy=Login.appUserData.UserId,
                            UpdatedBy = Login.appUserData.UserId
                        };
                _productService.AddProduct(product);
                //fill data in Inventry also on creating new product
                if (txtCurrentStock.Text.Trim().Length > 0 && float.Parse(txtCurrentStock.Text.Trim()) > 0)
                {
                    // The result of AddProduct is not used, so the new Id is read back by name and
                    // category. This relies on the check above having rejected a second product
                    // with the same name in that category.
                    Product newProduct= _productService.SearchBySqlFilter("ProductName='" + product.ProductName.Replace("'", "''") + "' and CategoryName='" + product.CategoryName.Replace("'", "''") + "'").FirstOrDefault();
                    ProductInventry productInventry = new ProductInventry()
                    {
                       ProductId=newProduct.Id,
                       PrimaryUnit=product.PrimaryUnit,
                       SecondaryUnit=product.SecondaryUnit,
                       IsSecondaryUnit=product.IsSecondaryUnit,
                       AdditionalNotes="Inventory Added",
                       IsMainEntry=true,
                       PurchasePrice=purchasePriceForIventry,
                       Quantity=_stockInventry,
                        StockOutStatus = "Inventory Added",
                       StockOutNo="",
                       StockEnteryDate=DateTime.Now,
                        CreatedBy = Login.appUserData.UserId,
                        UpdatedBy = Login.appUserData.UserId
                    };
                     _productInventryService.AddProductInventry(productInventry);
                }
                 BindGrid();
                 ClearForm();
                 MessageBox.Show("Record Saved Successfully");
                }
            else 
                {
                    // The last condition leaves out rows carrying the name the product had when
                    // Edit was clicked, so saving without renaming is not reported as a duplicate.
                    // It excludes by name, not by Id.
                    List<Product> productList = _productService.SearchBySqlFilter("CategoryName='" + cmboItemCategory.Text.Replace("'", "''") + "' and ProductName='" + txtProductName.Text.Replace("'", "''") + "' and ProductName!='"+_productnameForEdit.Replace("'", "''")+"'");
                    if (productList != null && productList.Count > 0)
                    {
                        MessageBox.Show("Product is already Exist");
                        return;
                    }
                    float _CurrentStock = 0;
                    float purchasePriceForIventry = 0;
                    float minimumLowStock = 0;
                    if (chkAddSecondryUnit.Checked)
                    {
                        // As on add: stock and low stock are multiplied by the conversion and
                        // purchase price is divided by it. With conversion 12, an entered stock of
                        // 5 stores 60 and a purchase price of 120 stores 10. The same values also
                        // go into the main inventory entry below.
                        _CurrentStock = float.Parse((txtCurrentStock.Text.Trim().Length > 0 ? txtCurrentStock.Text.Trim() : "0")) * float.Parse(txtConversion.Text.Trim());
                        purchasePriceForIventry = float.Parse((txtPurchasePrice.Text.Trim().Length > 0 ? txtPurchasePrice.Text.Trim() : "0")) / float.Parse(txtConversion.Text.Trim());
                        minimumLowStock = float.Parse((txtLowStock.Text.Trim().Length > 0 ? txtLowStock.Text.Trim() : "0")) * float.Parse(txtConversion.Text.Trim());
                    }
                    else
                    {
                        _CurrentStock = float.Parse((txtCurrentStock.Text.Trim().Length > 0 ? txtCurrentStock.Text.Trim() : "0"));
                        purchasePriceForIventry = float.Parse((txtPurchasePrice.Text.Trim().Length > 0 ? txtPurchasePrice.Text.Trim() : "0"));
                        minimumLowStock = float.Parse((txtLowStock.Text.Trim().Length > 0 ? txtLowStock.Text.Trim() : "0"));
                    }
                    Product product = new Product()
                    {
                        Id = Convert.ToInt32(_productID),
                        CategoryName = cmboItemCategory.Text,
                        ProductName = txtProductName.Text,
                        ProductCode = txtProductCode.Text,
                        ProductDescription = txtDescription.Text,
                        SalesPrice = float.Parse((txtSalePrice.Text.Trim().Length > 0 ? txtSalePrice.Text.Trim() : "0")),
                        PurchasePrice = purchasePriceForIventry,
                        MRP = float.Parse((txtMRP.Text.Trim().Length > 0 ? txtMRP.Text.Trim() : "0")),
                        HSNCode = txtHSNCode.Text,
                        GSTTaxRate = float.Parse((txtGSTPercentage.Text.Trim().Length > 0 ? txtGSTPercentage.Text.Trim() : "0")),
                        CurrentStock = _CurrentStock,
                        LowStockQuantity = minimumLowStock,
                        IsProductActive = chkBoxIsActive.Checked,
                        PrimaryUnit = txtPrimaryUnit.Text,
                        IsSecondaryUnit = chkAddSecondryUnit.Checked,
                        SecondaryUnit = txtSecondaryUnit.Text,
                        Conversion = float.Parse(txtConversion.Text.Trim().Length > 0 ? txtConversion.Text.Trim() : "0"),
                        CreatedBy = Login.appUserData.UserId,
                        UpdatedBy = Login.appUserData.UserId
                    };
                    _productService.UpdateProduct(product);
                   // The main entry is the one written with IsMainEntry=true when the product was
                   // created. If none exists, only the product row changes.
                   ProductInventry currentInventry= _productInventryService.SearchInventryByFilter("ProductId=" + product.Id.ToString() + " and IsMainEntry=1").FirstOrDefault();
                    if (currentInventry != null)
                    {
                    // The main entry is rewritten with the current stock, purchase price and
                    // units. Its notes and status are cleared, and StockEnteryDate moves to now.
                    ProductInventry productInventry = new ProductInventry()
                    {
                        Id=currentInventry.Id,
                        ProductId = Convert.ToInt32(_productID),
                        PrimaryUnit = product.PrimaryUnit,
                        SecondaryUnit = product.SecondaryUnit,
                        IsSecondaryUnit = product.IsSecondaryUnit,
                        AdditionalNotes = "",
                        IsMainEntry = true,
                        PurchasePrice = purchasePriceForIventry,
                        Quantity = _CurrentStock,
                        StockOutStatus = "",
                        StockOutNo = "",
                        StockEnteryDate = DateTime.Now,
                        CreatedBy = Login.appUserData.UserId,
                        UpdatedBy = Login.appUserData.UserId
                    };
                    _productInventryService.UpdateProductInventry(productInventry);
                    }
                    BindGrid();
                    ClearForm();
                    btnAdd.Text = " Add ";
                    btnReset.Text = " Reset ";
                    // ClearForm does not touch _isEdit, so the mode is reset here and on Reset.
                    // Without this, the next save would update the same product again.
                    _isEdit = false;
                    MessageBox.Show("Record Updated Successfully");
                }
        }

        /// <summary>
        /// Handles the "CheckedChanged" event for the "Add Secondary Unit" checkbox. Show or hide the secondary unit fields based on its state.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void chkAddSecondryUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkAddSecondryUnit.Checked)
            { 
                lblSecondaryUnit.Visible= false;
                txtSecondaryUnit.Visible = false;
                lblConversion.Visible = false;
                txtConversion.Visible = false;
            }
            else
            { 
                lblSecondaryUnit.Visible = true;
                txtSecondaryUnit.Visible = true;
                lblConversion.Visible = true;
                txtConversion.Visible = true;
            }
        }

        /// <summary>
        /// Handles the "Click" event for the "Reset" button. Clears the form and resets the button text.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearForm();
            btnReset.Text = " Reset ";
            _isEdit = false;
        }
        /// <summary>
        /// Handles the "CellContentClick" event for the product list grid. Performs edit or delete operations based on the clicked button.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void grdProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is DataGridView dataGridView && dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // Index 2 is GrdColId in the designer's column order (Delete, Edit, Id), so
                // reordering columns changes what this reads. The Edit branch looks cells up by
                // name instead.
                string id = this.grdProductList.Rows[e.RowIndex].Cells[2].Value.ToString();
                // Button cells show the column Text because UseColumnTextForButtonValue is set.
                // These comparisons therefore follow the designer captions "Delete" and "Edit",
                // ignoring case.
                if (this.grdProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    if (MessageBox.Show("Are you sure want to delete this Product and related Inventry ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Inventory rows for the product are removed before the product itself, so
                        // none is left holding a deleted product's Id.
                        _productInventryService.DeleteProductInventryByProductId(Convert.ToInt32(id));
                        _productService.DeleteProduct(id);
                        grdProductList.DataSource = _productService.GetProducts();
                        lblCount.Text = "Total Record " + grdProductList.RowCount.ToString();
                    }
                }
                else if (this.grdProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    _productID =this.grdProductList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                    cmboItemCategory.Text = this.grdProductList.Rows[e.RowIndex].Cells["GrdColCategoryName"].Value.ToString();
                    txtProductName.Text= this.grdProductList.Rows[e.RowIndex].Cells["GrdColProductName"].Value.ToString();
                    // The name is kept so the duplicate check on Update can leave out this
                    // product's current name.
                    _productnameForEdit= txtProductName.Text;
                    txtProductCode.Text=this.grdProductList.Rows[e.RowIndex].Cells["GrdColProductCode"].Value.ToString();
                    // Stock, low stock and purchase price are shown as the list shows them, in the
                    // primary unit. On Update they pass through the conversion factors again.
                    txtCurrentStock.Text=this.grdProductList.Rows[e.RowIndex].Cells["GrdColCurrentStock"].Value.ToString();
                    txtLowStock.Text=this.grdProductList.Rows[e.RowIndex].Cells["GrdColLowStockQuantity"].Value.ToString();
                    txtDescription.Text= this.grdProductList.Rows[e.RowIndex].Cells["GrdColProductDescription"].Value.ToString();
                    txtSalePrice.Text= this.grdProductList.Rows[e.RowIndex].Cells["GrdColSalesPrice"].Value.ToString();
                    txtPurchasePrice.Text = this.grdProductList.Rows[e.RowIndex].Cells["GrdColPurchasePrice"].Value.ToString();
                    txtHSNCode.Text = this.grdProductList.Rows[e.RowIndex].Cells["GrdColHSNCode"].Value.ToString();
                    txtMRP.Text = this.grdProductList.Rows[e.RowIndex].Cells["GrdColMRP"].Value.ToString();
                    txtGSTPercentage.Text = this.grdProductList.Rows[e.RowIndex].Cells["GrdColGSTTaxRate"].Value.ToString();
                    txtPrimaryUnit.Text= this.grdProductList.Rows[e.RowIndex].Cells["GrdColPrimaryUnit"].Value.ToString();
                    // Setting Checked raises CheckedChanged, which shows or hides the secondary
                    // unit and conversion fields to match this product.
                    chkAddSecondryUnit.Checked=Convert.ToBoolean(this.grdProductList.Rows[e.RowIndex].Cells["GrdColIsSecondaryUnit"].Value);
                    txtSecondaryUnit.Text=this.grdProductList.Rows[e.RowIndex].Cells["GrdSecondaryUnit"].Value.ToString();
                    txtConversion.Text=this.grdProductList.Rows[e.RowIndex].Cells["GrdColConversion"].Value.ToString();
                    chkBoxIsActive.Checked=Convert.ToBoolean(this.grdProductList.Rows[e.RowIndex].Cells["GrdColIsProductActive"].Value);
                    btnAdd.Text = " Update ";
                    btnReset.Text = " Cancel ";
                    _isEdit = true;
                }
            }
        }

        /// <summary>
        /// Handles the "TextChanged" event for the "Search By Product Name" textbox. Performs a search based on the entered product name.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void txtSearchByProductName_TextChanged(object sender, EventArgs e)
        {
            if (cmboCategorySearch.SelectedIndex == 0)
            { 
            // With "--All--" selected, the name is searched across all categories. Clearing the
            // box shows the products of the selected category.
            if (txtSearchByProductName.Text.Length > 0)
                { grdProductList.DataSource = _productService.SearchByProductKeyValue("ProductName", txtSearchByProductName.Text.ToString(), true); }
            else
                grdProductList.DataSource = _productService.GetProducts();
            }
            else
            { 
                if (txtSearchByProductName.Text.Length > 0) 
                {
                    // Inside a category, the text may match anywhere in the name, and the newest
                    // products come first. Single quotes are doubled so an apostrophe stays inside
                    // the SQL string literal.
                    grdProductList.DataSource = _productService.SearchBySqlFilter(" CategoryName='" + cmboCategorySearch.SelectedItem.ToString().Replace("'", "''") + "' and ProductName like '%" + txtSearchByProductName.Text.Replace("'", "''") + "%' order by CreatedDate desc");
                }
                else
                    cmboCategorySearch_SelectedIndexChanged(sender, e);
            }
            lblCount.Text = "Total Record "+ grdProductList.RowCount.ToString();
        }

        /// <summary>
        /// Handles the "TextChanged" event for the "Search By Code" textbox. Performs a search based on the entered product code.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void txtSearchByCode_TextChanged(object sender, EventArgs e)
        {
            if (cmboCategorySearch.SelectedIndex == 0)
            {
                // Same rules as the name search, applied to the product code. Each search box
                // replaces the other's result rather than combining with it.
                if (txtSearchByCode.Text.Length > 0)
                { grdProductList.DataSource = _productService.SearchByProductKeyValue("ProductCode", txtSearchByCode.Text.ToString(), true); }
                else
                    grdProductList.DataSource = _productService.GetProducts();
            }
            else
            {
                if (txtSearchByCode.Text.Length > 0)
                {
                    grdProductList.DataSource = _productService.SearchBySqlFilter(" CategoryName='" + cmboCategorySearch.SelectedItem.ToString().Replace("'", "''") + "' and ProductCode like '%" + txtSearchByCode.Text.Replace("'", "''") + "%' order by CreatedDate desc");
                }
                else
                    cmboCategorySearch_SelectedIndexChanged(sender, e);
            }
            lblCount.Text = "Total Record "+ grdProductList.RowCount.ToString();
        }

        /// <summary>
        /// Handles the "SelectedIndexChanged" event for the category search combo box. Filters the grid based on the selected category.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void cmboCategorySearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "--All--" and -1 means no selection; both show every product. A name or
            // code still in its search box is searched again within the new category.
            if (txtSearchByProductName.Text.Length > 0)
            {
                txtSearchByProductName_TextChanged(sender, e);
                return;
            }
            if (txtSearchByCode.Text.Length > 0)
            {
                txtSearchByCode_TextChanged(sender, e);
                return;
            }
            if (cmboCategorySearch.Items.Count > 0 && cmboCategorySearch.SelectedIndex > 0)
            { 
                grdProductList.DataSource = _productService.SearchByProductKeyValue("CategoryName", cmboCategorySearch.SelectedItem.ToString(), false);
            }
            else
                grdProductList.DataSource = _productService.GetProducts();
                // This runs after either branch; its indentation belongs to no if.
                lblCount.Text = "Total Record " + grdProductList.RowCount.ToString();
        }

        /// <summary>
        /// Handles the "Click" event for the "Export" button. Exports the current product list to the selected format (Excel or CSV).
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The direct cast needs the grid to be bound to a List<Product>. Only what the grid
            // currently shows is exported, after any search, and an empty or null list exports
            // nothing.
            List<Product> _list = (List<Product>)grdProductList.DataSource;
            if (_list != null && _list.Count > 0)
             {
            DataTable dataTable = _list.ToDataTable();
            string exportType = cmboExportFoarmat.Text;
            // cmboExportFoarmat is not a drop-down list, so typed text other than "Excel" or "CSV"
            // matches no case and nothing is written.
            switch (exportType)
            {
                case "Excel":
                        using (SaveFileDialog excelSaveFileDialog = new SaveFileDialog())
                        {
                        excelSaveFileDialog.Filter = "Excel files|*.xlsx";
                        if (excelSaveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // ExportToExcel is called on a DataSet, so the single table is wrapped
                            // in one.
                            DataSet dataSet = new DataSet
                            {
                                Tables = { dataTable }
                            };
                            dataSet.ExportToExcel(excelSaveFileDialog.FileName); // Export data to the selected Excel file
                        }
                        }
                    break;
              case "CSV": // Handle CSV export
                        using (SaveFileDialog csvSaveFileDialog = new SaveFileDialog())
                        {
                        csvSaveFileDialog.Filter = "CSV files|*.csv";
                        if (csvSaveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            dataTable.ExportToCSV(csvSaveFileDialog.FileName); // Export data to the selected CSV file
                            }
                        }
                        break;
                }
            }
        }

        private void txtSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as the sale price box.
        /// </summary>
        private void txtPurchasePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as the sale price box.
        /// </summary>
        private void txtMRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as the sale price box.
        /// </summary>
        private void txtGSTPercentage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as the sale price box; it also blocks a minus sign,
        /// so stock cannot be typed as negative.
        /// </summary>
        private void txtCurrentStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit and single-point filter as the sale price box.
        /// </summary>
        private void txtLowStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allow only digits and a single decimal point
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            // If the decimal point already exists in the TextBox text, prevent additional decimal points
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }
    }
}
