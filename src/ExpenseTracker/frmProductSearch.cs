/*
 * A product picker form. On load it fills a category drop-down and a grid of all products. Each
 * change to the category, the name box or the code box then re-queries the product service and
 * replaces the grid's data source. Name or code text is combined with a chosen category through a
 * built filter string; with no category, a key-value search is used instead. Clicking the grid's
 * button column copies that row into a Product, stores it in frmInvoices._product and closes the
 * form.
 */
using ExpenseTracker.Services;
using ExpanceTracker.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace ExpenseTracker
{
    public partial class frmProductSearch : Form
    {
        /// <summary>
        /// Both services are created once in the constructor and reused for every query the form
        /// makes.
        /// </summary>
        ProductCategoryService _productCategoryService;
        ProductService _productService;
        public frmProductSearch()
        {
            InitializeComponent();
            _productCategoryService = new ProductCategoryService();
            _productService = new ProductService();
        }
        /// <summary>
        /// "--All--" is inserted at index 0 only after the loop, so real categories start at index
        /// 1. The handlers rely on this by treating SelectedIndex &lt;= 0 as "no category filter".
        /// If no categories come back, the combo stays empty with SelectedIndex -1.
        /// </summary>
        private void BindGrid()
        {            
            cmboCategorySearch.Items.Clear();

            List<ProductCategory> productCategories = _productCategoryService.SearchByProductCategoryName("Product");

            if (productCategories != null && productCategories.Count > 0)
            {
                foreach(ProductCategory p in productCategories)
                {
                    cmboCategorySearch.Items.Add(p.CategoryName);
                }
                cmboCategorySearch.Items.Insert(0, "--All--");
                // Setting the index raises SelectedIndexChanged, which loads the full product list
                // once before the assignment below loads it again.
                cmboCategorySearch.SelectedIndex = 0;
            }

            // Only the designer's columns are shown, each bound through its DataPropertyName.
            grdProductList.AutoGenerateColumns = false;
            grdProductList.DataSource = _productService.GetProducts();
        }
        private void frmProductSearch_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Doubles each single quote so the value cannot close the quoted literal in the filter
        /// strings; for example, O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Name text takes precedence over code text, which takes precedence over the category
        /// alone. Delegating to the text handlers keeps the newly chosen category combined with the
        /// typed text.
        /// </summary>
        private void cmboCategorySearch_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            // The Items.Count check covers a combo that stayed empty because no categories were
            // found.
            if (cmboCategorySearch.Items.Count > 0 && cmboCategorySearch.SelectedIndex > 0)
            {
                grdProductList.DataSource = _productService.SearchByProductKeyValue("CategoryName", cmboCategorySearch.SelectedItem.ToString(), false);                    
            }
            else
            {
                grdProductList.DataSource = _productService.GetProducts();
            }
        }

        /// <summary>
        /// With category "Tools" selected and "saw" typed, the filter becomes "
        /// CategoryName='Tools' and ProductName like '%saw%' order by CreatedDate desc". Clearing
        /// the text falls back to the category-only list.
        /// </summary>
        private void txtSearchByProductName_TextChanged(object sender, EventArgs e)
        {
            if (cmboCategorySearch.SelectedIndex <= 0)
            {
                if (txtSearchByProductName.Text.Length > 0)
                {
                    grdProductList.DataSource = _productService.SearchByProductKeyValue("ProductName", txtSearchByProductName.Text, true);
                }
                else
                {
                    grdProductList.DataSource = _productService.GetProducts();
                }
            }
            else
            {
                if (txtSearchByProductName.Text.Length > 0)
                {
                    grdProductList.DataSource = _productService.SearchBySqlFilter(" CategoryName='" + EscapeSqlLiteral(cmboCategorySearch.SelectedItem.ToString()) + "' and ProductName like '%" + EscapeSqlLiteral(txtSearchByProductName.Text) + "%' order by CreatedDate desc");
                }
                else
                {
                    grdProductList.DataSource = _productService.SearchByProductKeyValue("CategoryName", cmboCategorySearch.SelectedItem.ToString(), false);
                }

            }
           
        }

        /// <summary>
        /// Mirrors the name handler but matches ProductCode. Any text in the name box is ignored
        /// here; only the category still applies.
        /// </summary>
        private void txtSearchByCode_TextChanged(object sender, EventArgs e)
        {
            if (cmboCategorySearch.SelectedIndex <= 0)
            {
                if (txtSearchByCode.Text.Length > 0)
                {
                    grdProductList.DataSource = _productService.SearchByProductKeyValue("ProductCode", txtSearchByCode.Text, true);
                }
                else
                {
                    grdProductList.DataSource = _productService.GetProducts();
                }
            }
            else
            {

                if (txtSearchByCode.Text.Length > 0)
                {
                    grdProductList.DataSource = _productService.SearchBySqlFilter(" CategoryName='" + EscapeSqlLiteral(cmboCategorySearch.SelectedItem.ToString()) + "' and ProductCode like '%" + EscapeSqlLiteral(txtSearchByCode.Text) + "%' order by CreatedDate desc");
                }
                else
                {
                    grdProductList.DataSource = _productService.SearchByProductKeyValue("CategoryName", cmboCategorySearch.SelectedItem.ToString(), false);
                }

            }
        }

        private void grdProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            Product product = new Product();

            // RowIndex >= 0 skips the header row, so only the Select buttons on data rows act.
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                product.ProductCode = grdProductList.Rows[e.RowIndex].Cells["GrdColProductCode"].Value.ToString();
                // float.Parse uses the current culture, so the cell text must be in that culture's
                // number format.
                product.SalesPrice = float.Parse(grdProductList.Rows[e.RowIndex].Cells["GrdColSalesPrice"].Value.ToString());
                product.ProductDescription = grdProductList.Rows[e.RowIndex].Cells["GrdColProductDescription"].Value.ToString();               
                product.GSTTaxRate = float.Parse(grdProductList.Rows[e.RowIndex].Cells["GrdColGSTTaxRate"].Value.ToString());
                product.PrimaryUnit = grdProductList.Rows[e.RowIndex].Cells["GrdColPrimaryUnit"].Value.ToString();
                // Only this cell may be empty; the other cells are read with ToString and are
                // expected to hold a value.
                product.HSNCode = grdProductList.Rows[e.RowIndex].Cells["GrdColHSNCode"].Value?.ToString();                
                product.CategoryName = grdProductList.Rows[e.RowIndex].Cells["GrdColCategoryName"].Value.ToString();
                product.ProductName = grdProductList.Rows[e.RowIndex].Cells["GrdColProductName"].Value.ToString();

                // The chosen product is handed back through a static field on frmInvoices before
                // the form closes.
                frmInvoices._product = product;
                Close();
            }
        }
    }
}
