/*
 * Lists products with their current stock and records manual stock movements against them.
 * BindProductList fills the grid and the category filter. The category box and the name and code
 * boxes re-query the inventory service whenever they change. A Stock In(+) or Stock Out(-) button
 * in a grid row copies that row's product and unit data into the form's fields and unlocks the
 * entry controls. btnStackInOrOut_Click then reads those fields, converts primary-unit entries to
 * the secondary unit, and writes one signed ProductInventry record. A grid button click must
 * therefore come before the stock button is used.
 */
using ExpanceTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmProductInventory : Form
    {
        /// <summary>
        /// Holds "In" or "Out" after a grid Stock In/Out click and "View" after the history dialog
        /// closes; btnStackInOrOut_Click writes a record only for "In" or "Out".
        /// </summary>
        string state="";
        private readonly ProductCategoryService _productCategoryService;
        private readonly ProductService _productService;
        private readonly ProductInventryService _productInventryService;
        /// <summary>
        /// These fields are copied from the clicked grid row and read later by the stock button and
        /// the unit combo; conversion is set to 0 for products without a secondary unit.
        /// </summary>
        int productId;
        bool isSecondaryUnit;
        string primaryUnit;
        string secondaryUnit;
        float conversion;

        public frmProductInventory()
        {
            InitializeComponent();
            this._productService = new ProductService();
            _productInventryService = new ProductInventryService();
            _productCategoryService = new ProductCategoryService();
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so only the designer columns show, each bound through
        /// its DataPropertyName. Items.Clear resets the category selection, so setting
        /// SelectedIndex to 0 afterwards raises SelectedIndexChanged, and that handler re-queries
        /// the grid using any text still in the search boxes.
        /// </summary>
        private void BindProductList()
        {

            grdProductList.AutoGenerateColumns = false;
            grdProductList.DataSource = _productInventryService.getProductInvetoryCurrentStock();
            // Add Category List
            var categories = _productCategoryService
            .SearchByProductCategoryName("Product");

            cmboProductCategory.Items.Clear();
            foreach (var category in categories)
            {
                cmboProductCategory.Items.Add(category.CategoryName);
            }
            // " -All- " is inserted at index 0 after the real categories, and every filter handler
            // treats SelectedIndex 0 as "no category filter".
            cmboProductCategory.Items.Insert(0, " -All- ");
            cmboProductCategory.SelectedIndex = 0;


            // RowCount equals the bound row count here because the grid does not allow user-added
            // rows.
            lblCount.Text = "Total Record " + grdProductList.RowCount;
        }

        private void frmProductInventory_Load(object sender, EventArgs e)
        {
            // Binding comes first so the grid and category list are filled before the entry panel
            // is cleared and locked.
            BindProductList();
            DisableTextBox();
        }
        /// <summary>
        /// Clears and disables the entry panel, including the unit combo's items. productId, state
        /// and the unit fields are left as they are, but the stock button stays disabled until
        /// another grid button click re-enables it.
        /// </summary>
        private void DisableTextBox()
        {
            txtProductName.Text = "";
            txtProductName.Enabled = false;
            txtStock.Text = "";
            txtStock.Enabled = false;
            txtPurchase.Text = "";
            txtPurchase.Enabled = false;
            txtAdditionalNotes.Text = "";
            txtAdditionalNotes.Enabled = false;
            btnStackInOrOut.Enabled = false;
            btnCancel.Enabled = false;
            cmbUnit.Items.Clear();
            cmbUnit.Text = "";
            cmbUnit.Enabled = false;
            txtTotalPrice.Text = "";
            txtTotalPrice.Enabled = false;
        }

        private void grdProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on button columns in data rows are handled; a header click has RowIndex
            // -1 and is skipped. Hidden columns such as low stock, units and conversion still hold
            // bound values and are read by column Name.
            if (sender is DataGridView dataGridView && dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string productID = grdProductList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                string category = grdProductList.Rows[e.RowIndex].Cells["GrdColCategoryName"].Value.ToString();
                string productName = grdProductList.Rows[e.RowIndex].Cells["GrdColName"].Value.ToString();
                string productCode = grdProductList.Rows[e.RowIndex].Cells["GrdColCode"].Value.ToString();
                string currentStock = grdProductList.Rows[e.RowIndex].Cells["GrdColCurrentStock"].Value.ToString();
                string SalesPrice = grdProductList.Rows[e.RowIndex].Cells["GrdColSalesPrice"].Value.ToString();
                string lowstockQuantity = grdProductList.Rows[e.RowIndex].Cells["GrdColLowStockQuantity"].Value.ToString();
                string primaryUnit = grdProductList.Rows[e.RowIndex].Cells["GrdColPrimaryUnit"].Value.ToString();
                bool isSecondaryUnit = Convert.ToBoolean(grdProductList.Rows[e.RowIndex].Cells["GrdColIsSecondaryUnit"].Value);
                string secondaryUnit = grdProductList.Rows[e.RowIndex].Cells["GrdColSecondaryUnit"].Value.ToString();
                string conversion = grdProductList.Rows[e.RowIndex].Cells["GrdColConversion"].Value.ToString();

                // Button columns use UseColumnTextForButtonValue, so the cell value is the
                // column's designer Text. Changing that text would stop this branch from matching.
                if (grdProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "Stock In(+)".ToUpper())
                {
                    productId = Convert.ToInt32(productID);
                    this.isSecondaryUnit = isSecondaryUnit;
                    this.primaryUnit = primaryUnit;
                    this.secondaryUnit = secondaryUnit;
                    txtStock.Text = "";
                    txtStock.Focus();
                    txtPurchase.Text = "";
                    txtPurchase.Enabled = true;
                    txtProductName.Text = productName;
                    btnStackInOrOut.Text = "Stock In";
                    btnCancel.Enabled = true;
                    btnStackInOrOut.Enabled = true;
                    lblPurchasePrice.Text = "Unit Price";
                    txtAdditionalNotes.Enabled = true;
                    // The combo lists the secondary unit at index 0 and the primary unit at index
                    // 1, and selects the primary unit by default. txtStock was already cleared
                    // above, so the SelectedIndexChanged this raises performs no conversion.
                    if (isSecondaryUnit)
                    {
                        lblUnitSecondary.Text = secondaryUnit;
                        lblUnitSecondary.Visible = false;
                        cmbUnit.Visible = true;
                        cmbUnit.Enabled = true;
                        cmbUnit.Items.Clear();
                        cmbUnit.Items.Add(secondaryUnit);
                        cmbUnit.Items.Add(primaryUnit);
                        this.conversion = float.Parse(conversion);
                        cmbUnit.SelectedIndex = 1;
                    }
                    else
                    {
                        this.conversion = 0;
                        lblUnitSecondary.Visible = true;
                        lblUnitSecondary.Text = primaryUnit;
                        cmbUnit.Visible = false;
                    }
                    txtStock.Enabled = true;
                    // The state is set last. The stock button reads it to choose between an
                    // inventory-added record and an inventory-removed record.
                    this.state = "In";
                }
                else if (grdProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "Stock Out(-)".ToUpper())
                {
                    productId = Convert.ToInt32(productID);
                    this.isSecondaryUnit = isSecondaryUnit;
                    this.primaryUnit = primaryUnit;
                    this.secondaryUnit = secondaryUnit;
                    txtStock.Text = "";
                    txtStock.Focus();
                    txtPurchase.Text = "";
                    txtPurchase.Enabled = true;
                    txtProductName.Text = productName;
                    btnStackInOrOut.Text = "Stock Out";
                    btnCancel.Enabled = true;
                    btnStackInOrOut.Enabled = true;
                    lblPurchasePrice.Text = "Unit Price";
                    txtAdditionalNotes.Enabled = true;
                    // This is the same unit setup as the Stock In branch, so the entry rules and
                    // the conversion in btnStackInOrOut_Click are identical for both directions.
                    if (isSecondaryUnit)
                    {
                        lblUnitSecondary.Text = secondaryUnit;
                        lblUnitSecondary.Visible = false;
                        cmbUnit.Visible = true;
                        cmbUnit.Enabled = true;
                        cmbUnit.Items.Clear();
                        cmbUnit.Items.Add(secondaryUnit);
                        cmbUnit.Items.Add(primaryUnit);
                        this.conversion = float.Parse(conversion);
                        cmbUnit.SelectedIndex = 1;

                    }
                    else
                    {
                        this.conversion = 0;
                        lblUnitSecondary.Visible = true;
                        lblUnitSecondary.Text = primaryUnit;
                        cmbUnit.Visible = false;
                    }
                    txtStock.Enabled = true;
                    this.state = "Out";
                }
                else if (grdProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "View Stock History".ToUpper())
                {
                    // The history form is shown modally, so the state becomes "View" only after it
                    // closes; the entry controls keep whatever they held before.
                    frmStockHistory pfrm = new frmStockHistory();
                    pfrm.productName = productName;
                    pfrm.productId = productID;
                    pfrm.conversion = float.Parse(conversion);
                    pfrm.isSecondaryUnit = isSecondaryUnit;
                    pfrm.ShowDialog();
                    this.state = "View";
                }
            }
        }

        /// <summary>
        /// The search boxes take precedence over the category alone. Name text is checked before
        /// code text, and each of those handlers already applies the selected category itself.
        /// </summary>
        private void cmboProductCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtSearchProduct.Text.Trim().Length > 0)
            {
                txtSearchProduct_TextChanged(sender, e);
                return;
            }
            if (txtProductCode.Text.Trim().Length > 0)
            {
                txtProductCode_TextChanged(sender, e);
                return;
            }
            if (cmboProductCategory.SelectedIndex == 0)
            {
                grdProductList.DataSource = _productInventryService.getProductInvetoryCurrentStock();
            }
            else
            {
                // An empty extra filter asks the service for the category's products with no name
                // or code condition.
                grdProductList.DataSource = _productInventryService.getProductInvetoryWithCategoryFilter(cmboProductCategory.SelectedItem.ToString(), "");
            }

            lblCount.Text = "Total Record " + grdProductList.RowCount;
        }

        private void txtSearchProduct_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchProduct.Text.Trim().Length > 0)
            {
                // Apostrophes are doubled because the text is embedded in a quoted LIKE condition
                // that is passed to the service as a string. For example, O'Neil becomes "
                // p.ProductName like '%O''Neil%'".
                string searchText = txtSearchProduct.Text.Replace("'", "''");
                if (cmboProductCategory.SelectedIndex == 0)
                {
                    grdProductList.DataSource = _productInventryService.getProductInvetoryWithFilter(" p.ProductName like '%" + searchText + "%'");
                }
                else
                {
                    grdProductList.DataSource = _productInventryService.getProductInvetoryWithCategoryFilter(cmboProductCategory.SelectedItem.ToString(), " p.ProductName like '%" + searchText + "%'");

                }

            }
            else
            {
                // With the name box empty, the category handler decides the result. It may hand
                // off to the code search, which never calls back here while its own box holds
                // text, so the calls end.
                cmboProductCategory_SelectedIndexChanged(sender, e);
            }

            lblCount.Text = "Total Record " + grdProductList.RowCount;
        }

        private void txtProductCode_TextChanged(object sender, EventArgs e)
        {
            if (txtProductCode.Text.Trim().Length > 0)
            {
                string searchCode = txtProductCode.Text.Replace("'", "''");
                if (cmboProductCategory.SelectedIndex == 0)
                {
                    // Only the code condition is sent here, so text in the name box is ignored
                    // while the code box drives the query.
                    grdProductList.DataSource = _productInventryService.getProductInvetoryWithFilter(" p.ProductCode like '%" + searchCode + "%'");
                }
                else
                {
                    grdProductList.DataSource = _productInventryService.getProductInvetoryWithCategoryFilter(cmboProductCategory.SelectedItem.ToString(), " p.ProductCode like '%" + searchCode + "%'");

                }


            }
            else
            {
                cmboProductCategory_SelectedIndexChanged(sender, e);
            }

            lblCount.Text = "Total Record " + grdProductList.RowCount;
        }

        /// <summary>
        /// CellPainting fires for every painted cell, so the row check runs once per cell. A row
        /// whose current stock is at or below its hidden low-stock quantity gets every cell painted
        /// red; for example, stock 3 against a threshold of 5 turns red.
        /// </summary>
        private void grdProductList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;

            if (dataGridView != null && e.RowIndex >= 0 && dataGridView.Rows[e.RowIndex].Cells.Count > 0)
            {
                DataGridViewCell cellValue = dataGridView.Rows[e.RowIndex].Cells["GrdColLowStockQuantity"];

                // Both values go through Convert.ToInt32, so the comparison is made on whole
                // numbers rather than on the raw cell values.
                if (Convert.ToInt32(dataGridView.Rows[e.RowIndex].Cells["GrdColCurrentStock"].Value) <= Convert.ToInt32(cellValue.Value))
                {

                    // Change the row's background color to Red  
                    for (int i = 0; i < dataGridView.Rows[e.RowIndex].Cells.Count; i++)
                    {
                        dataGridView.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.Red;
                    }
                }

            }
        }

        private void btnStackInOrOut_Click(object sender, EventArgs e)
        {
            var inventries = _productInventryService.getProductInvetory();

            // On a trial licence, writing is refused once the total count of inventory records
            // reaches five times the customer limit. For example, a limit of 10 blocks the 50th
            // and later movements, opens the activation dialog and returns without saving.
            if (inventries != null && LicenseInfo.License.Type == Standard.Licensing.LicenseType.Trial && inventries.Count >= LicenseInfo.CustomerLimit * 5)
            {
                MessageBox.Show("Your inventory in and out limit is exhausted. Please activate it ");
                var form = new frmActivation();
                form.ShowDialog();
                return;
            }


            float stockQuantity = 0f;
            float unitPrice = 0f;

            // For products with a secondary unit, quantities are saved in the secondary unit. With
            // the primary unit selected (index 1) and a conversion of 12, a quantity of 2 at 120
            // each is saved as 24 at 10 each. Both text boxes must hold a parseable number here.
            if (isSecondaryUnit)
            {
                if (cmbUnit.SelectedIndex == 0)
                {
                    stockQuantity = float.Parse(txtStock.Text.Trim());
                    unitPrice = float.Parse(txtPurchase.Text.Trim());
                }
                else if (cmbUnit.SelectedIndex == 1)
                {
                    stockQuantity = conversion * float.Parse(txtStock.Text.Trim());
                    unitPrice = float.Parse(txtPurchase.Text.Trim()) / conversion;
                }
            }

            else
            {
                stockQuantity = float.Parse(txtStock.Text.Trim());
                unitPrice = float.Parse(txtPurchase.Text.Trim());
            }

            if (state == "In")
            {
                ProductInventry pinvetoryIn = new ProductInventry();
                pinvetoryIn.ProductId = productId;
                // A stock-in record carries a positive quantity and the unit price as its purchase
                // price, with the sale price left at 0.
                pinvetoryIn.IsMainEntry = false;
                pinvetoryIn.IsSecondaryUnit = isSecondaryUnit;
                pinvetoryIn.Quantity = stockQuantity;
                pinvetoryIn.StockOutStatus = "Inventory Added";
                pinvetoryIn.StockOutNo = "";
                pinvetoryIn.PurchasePrice = unitPrice;
                pinvetoryIn.SalePrice = 0;
                pinvetoryIn.PrimaryUnit = primaryUnit;
                pinvetoryIn.SecondaryUnit = secondaryUnit;
                pinvetoryIn.AdditionalNotes = txtAdditionalNotes.Text;
                pinvetoryIn.StockEnteryDate = DateTime.Now;
                pinvetoryIn.CreatedBy = ExpanceTracker.Login.appUserData.UserId;
                pinvetoryIn.UpdatedBy = ExpanceTracker.Login.appUserData.UserId;
                _productInventryService.AddProductInventry(pinvetoryIn);


            }
            else if (state == "Out")
            {
                ProductInventry pinvetoryOut = new ProductInventry();
                pinvetoryOut.ProductId = productId;
                pinvetoryOut.StockOutStatus = "Inventory Removed";
                pinvetoryOut.StockOutNo = "";
                pinvetoryOut.IsMainEntry = false;
                pinvetoryOut.IsSecondaryUnit = isSecondaryUnit;
                // A stock-out record stores the quantity negated; for example, 24 is saved as -24.
                // The unit price is stored as the sale price and the purchase price is 0.
                pinvetoryOut.Quantity = 0 - stockQuantity;
                pinvetoryOut.PurchasePrice = 0;
                pinvetoryOut.SalePrice = unitPrice;
                pinvetoryOut.PrimaryUnit = primaryUnit;
                pinvetoryOut.SecondaryUnit = secondaryUnit;
                pinvetoryOut.AdditionalNotes = txtAdditionalNotes.Text;
                pinvetoryOut.StockEnteryDate = DateTime.Now;
                pinvetoryOut.CreatedBy = ExpanceTracker.Login.appUserData.UserId;
                pinvetoryOut.UpdatedBy = ExpanceTracker.Login.appUserData.UserId;
                _productInventryService.AddProductInventry(pinvetoryOut);
            }
            // The grid is rebound so the new current stock and low-stock colouring show, and then
            // the entry panel is locked again.
            BindProductList();
            DisableTextBox();
            MessageBox.Show("Stock Updated");
        }

        /// <summary>
        /// Converts the typed quantity into the newly selected unit. Switching to the secondary
        /// unit (index 0) multiplies by conversion, so 2 becomes 24 with 12. Switching back
        /// divides, so 24 becomes 2. The price box is not changed.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isSecondaryUnit)
            {
                if (txtStock.Text.Length > 0)
                {
                    if (cmbUnit.SelectedIndex == 0)
                    {
                        float number = ((txtStock.Text.Length > 0 ? float.Parse(txtStock.Text) : 1) * conversion);
                        txtStock.Text = "";
                        // Setting the text raises txtStock_TextChanged, which recalculates the
                        // total from the converted quantity.
                        txtStock.Text = number.ToString();
                        lblUnitSecondary.Text = cmbUnit.Text;
                    }
                    else if (cmbUnit.SelectedIndex == 1)
                    {
                        float number = ((txtStock.Text.Length > 0 ? float.Parse(txtStock.Text) : 1) / conversion);
                        txtStock.Text = "";
                        txtStock.Text = number.ToString();
                        lblUnitSecondary.Text = cmbUnit.Text;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DisableTextBox();
        }

        private void txtPurchase_TextChanged(object sender, EventArgs e)
        {

            // The total is price times quantity, calculated only when both boxes are non-empty.
            // For example, 10 and 24 give 240. The same calculation runs from both boxes so that
            // editing either one refreshes it.
            if (txtPurchase.Text.Trim().Length > 0 && txtStock.Text.Trim().Length > 0)
            {
                txtTotalPrice.Text = (float.Parse(txtPurchase.Text.Trim()) * float.Parse(txtStock.Text.Trim())).ToString();
            }
        }

        private void txtStock_TextChanged(object sender, EventArgs e)
        {
            if (txtPurchase.Text.Trim().Length > 0 && txtStock.Text.Trim().Length > 0)
            {

                txtTotalPrice.Text = (float.Parse(txtPurchase.Text.Trim()) * float.Parse(txtStock.Text.Trim())).ToString();
            }
        }

        private void txtStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and a single '.' are accepted from the keyboard. A second '.'
            // is rejected because the box already contains one.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        private void txtPurchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These are the same key rules as the stock box, so the price text stays a plain
            // decimal.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }
    }
}
