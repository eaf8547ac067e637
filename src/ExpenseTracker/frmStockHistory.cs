/*
 * Shows one product's stock history in a read-only grid, with sale, purchase and stock totals
 * above it. The caller sets productId, productName, conversion and isSecondaryUnit before the form
 * loads. On Load, the inventory records for that product are fetched and each is turned into an
 * InventryHistory row holding unit prices, line totals and quantity, scaled by conversion when
 * isSecondaryUnit is set. The rows are then summed into the header boxes and bound to the grid. If
 * the query returns null or no records, every box and the grid stay empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ExpenseTracker.Models;
using ExpenseTracker.Services;

namespace ExpenseTracker
{
    public partial class frmStockHistory : Form
    {
        private readonly ProductInventryService _productInventryService;
        /// <summary>
        /// Public fields are read only in Load, so they must be assigned before the form is shown.
        /// </summary>
        public string productId;
        public string productName;
        public float conversion;
        public bool isSecondaryUnit;
        public frmStockHistory()
        {
            InitializeComponent();
            _productInventryService = new ProductInventryService();
        }

        private void frmStockHistory_Load(object sender, EventArgs e)
        {
            // The product id is concatenated straight into the filter text passed to the service.
            var productInventryItems = _productInventryService.SearchInventryByFilter("ProductId=" + productId);

            if (productInventryItems != null && productInventryItems.Count > 0)
            {
                // The unit suffix for all totals comes from the first record only.
                string primaryUnit = productInventryItems[0].PrimaryUnit;
                var inventryHistory = new List<InventryHistory>();
                txtProductName.Text = productName;
                for (int i = 0; i < productInventryItems.Count; i++)
                {
                    float saleUnitPrice = 0;
                    float purchaseUnitPrice = 0;

                    if (isSecondaryUnit)
                    {
                        // secondary unit
                        saleUnitPrice = productInventryItems[i].SalePrice * conversion;
                        purchaseUnitPrice = productInventryItems[i].PurchasePrice * conversion;

                        // The price field is overwritten with the line total, using Math.Abs so
                        // rows with negative quantity still give a positive amount, e.g. price 2.5
                        // × |-4| = 10.
                        productInventryItems[i].SalePrice = productInventryItems[i].SalePrice * Math.Abs(productInventryItems[i].Quantity);
                        productInventryItems[i].PurchasePrice = productInventryItems[i].PurchasePrice * Math.Abs(productInventryItems[i].Quantity);
                        // This runs after the totals so they use the unscaled quantity; with
                        // conversion 12, quantity -24 becomes -2, and conversion must be nonzero.
                        productInventryItems[i].Quantity = productInventryItems[i].Quantity / conversion;
                    }
                    else
                    {
                        // primary unit 
                        saleUnitPrice = productInventryItems[i].SalePrice;
                        purchaseUnitPrice = productInventryItems[i].PurchasePrice;

                        productInventryItems[i].SalePrice = productInventryItems[i].SalePrice * Math.Abs(productInventryItems[i].Quantity);
                        productInventryItems[i].PurchasePrice = productInventryItems[i].PurchasePrice * Math.Abs(productInventryItems[i].Quantity);
                        productInventryItems[i].Quantity = productInventryItems[i].Quantity;
                    }

                    inventryHistory.Add(new InventryHistory()
                    {
                        SaleOrPurchase = productInventryItems[i].StockOutStatus,
                        Quantity = productInventryItems[i].Quantity,
                        PurchaseUnitPrice = (float)Math.Round(purchaseUnitPrice, 2),
                        TotalPurchasePrice = (float)Math.Round(productInventryItems[i].PurchasePrice, 2),
                        SaleUnitPrice = saleUnitPrice,
                        TotalSalePrice = productInventryItems[i].SalePrice,
                        Unit = productInventryItems[i].PrimaryUnit,
                        Notes = productInventryItems[i].AdditionalNotes,
                        StockEntryDate = Convert.ToDateTime(productInventryItems[i].StockEnteryDate),
                        StockOutStatus = productInventryItems[i].StockOutStatus,
                        RefNo = productInventryItems[i].StockOutNo
                    });
                }
                float totalSalePrice = inventryHistory.Sum(x => x.TotalSalePrice);
                float totalPurchasePrice = inventryHistory.Sum(x => x.TotalPurchasePrice);
                float totalQty = inventryHistory.Sum(x=>x.Quantity);
                float totalQtySaleReturn = inventryHistory.Where(x => x.StockOutStatus == "Sale Reverse").Sum(x => x.Quantity);
                // Rows with negative quantity count as sales and rows with positive quantity as
                // purchases.
                float totalSaleQty = inventryHistory.Where(x => x.Quantity < 0).Sum(x => x.Quantity);
                float totalPurchaseQty = inventryHistory.Where(x => x.Quantity > 0).Sum(x => x.Quantity);

                txtTotalSale.Text = Math.Round(totalSalePrice, 2).ToString(); 
                txtTotalPurchase.Text = Math.Round(totalPurchasePrice, 2).ToString();

                txtAvailableQuantity.Text = Math.Round(totalQty, 2).ToString() + " " + primaryUnit;
                // The summed sale quantity is made positive, then the Sale Reverse quantity is
                // subtracted, e.g. |-10| - 3 = 7.
                txtTotalSaleCount.Text = (Math.Abs(Math.Round(totalSaleQty, 2)) - totalQtySaleReturn) + " " + primaryUnit;
                txtTotalPurchaseCount.Text = (Math.Round((totalPurchaseQty-totalQtySaleReturn), 2)) + " " + primaryUnit;

                // Turning off AutoGenerateColumns keeps only the designer columns, matched to
                // properties by DataPropertyName.
                grdProductInventryList.AutoGenerateColumns = false;
                grdProductInventryList.DataSource = inventryHistory;
            }


        }
    }
}
