/*
 * Drives the line-item part of the invoice form and the side panels around it. Choosing product or
 * service fills the category list, choosing a category fills the item names, and choosing a name
 * pulls price, GST and HSN from the product or service services. Edits to price, quantity,
 * discount or GST recompute a preview, and Add recomputes the same figures, appends an InvoiceItem
 * to the invoiceItems list, rebinds the grid and refreshes the grand total. Stock shown for
 * products comes from the inventory service, reduced by quantities already in the grid or adjusted
 * by the lines added and removed in this edit session. That figure is written to
 * lblAvailableInventory, where btnAdd_Click reads it back.
 */
using Entities;
using ExpanceTracker.Domains.Entities;
using ExpanceTracker.Domains.Services;
using ExpanceTracker.Models;
using ExpenseTracker.Domains.Services;
using ExpenseTracker.Models;
using ExcelReader;
using ExpenseTracker.UserControls;
using ExpenseTracker.Utilities;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using Syncfusion.WinForms.PdfViewer;
using Microsoft.Data.Sqlite;
using System.Data;

namespace ExpenseTracker
{
    public partial class frmInvoicesV1 : Form
    {
        /// <summary>
        /// Clears the pricing fields and refills the category combo with the cached categories
        /// whose CategoryFor matches the chosen type. Product mode shows the code field, and for
        /// Invoice or CashMemo also the inventory check box. Service mode hides both and sets the
        /// unit label to "Service".
        /// </summary>
        private void CmboProductOrServiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblProductOrServiceName.Text = CmboProductOrServiceType.SelectedItem.ToString() + " Name";
            cmboProductOrServiceCategory.Items.Clear();
            txtPrice.Text = "";
            txtProductDescription.Text = "";
            txtDiscount.Text = "0";
            txtGst.Text = "";
            txtTotalAmount.Text = "";
            // With a null or empty category cache only the reset above happens, so the category
            // combo stays empty.
            if (_productCategories != null && _productCategories.Count > 0)
            {
                if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
                {
                    lblProductCode.Visible = true;
                    txtProductCode.Visible = true;
                    lblQuantity.Visible = true;
                    lblUnit.Visible = true;
                    txtQuantity.Visible = true;
                    txtProductCode.Text = "";
                    txtQuantity.Text = "";
                    List<ProductCategory> productCategories = _productCategories.Where(x => x.CategoryFor == "Product").ToList();
                    if (productCategories != null && productCategories.Count > 0)
                    {
                        foreach (var productcategory in productCategories)
                        {
                            cmboProductOrServiceCategory.Items.Add(productcategory.CategoryName);
                        }
                        // Moving from the cleared state (index -1) to index 0 is a real change, so
                        // the category handler can run, fill the item names and in turn load the
                        // first item's price.
                        cmboProductOrServiceCategory.SelectedIndex = 0;
                    }
                    if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                    {
                        chkEnableInventryCheck.Visible = true;
                    }
                }
                else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
                {
                    chkEnableInventryCheck.Visible = false;
                    lblProductCode.Visible = false;
                    txtProductCode.Visible = false;
                    lblQuantity.Visible = true;
                    lblUnit.Visible = true;
                    txtQuantity.Visible = true;
                    lblUnit.Text = "Service";
                    List<ProductCategory> productCategories = _productCategories.Where(x => x.CategoryFor == "Service").ToList();
                    if (productCategories != null && productCategories.Count > 0)
                    {
                        foreach (var productcategory in productCategories)
                        {
                            cmboProductOrServiceCategory.Items.Add(productcategory.CategoryName);
                        }
                        cmboProductOrServiceCategory.SelectedIndex = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Percentage offers both "After Tax" and "Befor Tax", and any other mode offers only
        /// "After Tax". Index 0 therefore always defaults to "After Tax", because it is added first
        /// in both branches.
        /// </summary>
        private void cmboExtraChargeOrDiscount_SelectedIndexChanged(object sender, EventArgs e)
        {
            blPercentageOrFixed.Text = cmboExtraChargeOrDiscount.Text;
            cmboAfterTaxOrBeforeTax.Items.Clear();
            if (cmboExtraChargeOrDiscount.Text == "Percentage")
            {
                cmboAfterTaxOrBeforeTax.Items.Add("After Tax");
                cmboAfterTaxOrBeforeTax.Items.Add("Befor Tax");
            }
            else
            {
                cmboAfterTaxOrBeforeTax.Items.Add("After Tax");
            }
            cmboAfterTaxOrBeforeTax.SelectedIndex = 0;
        }

        /// <summary>
        /// The add button's caption follows the selected grand-total type.
        /// </summary>
        private void cmboGrandTotalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnAddDiscount.Text = cmboGrandTotalType.Text;
        }

        /// <summary>
        /// Copies the customer or supplier held in _CustomerOrSupplier into the billing and
        /// shipping controls, and does nothing when that field is null. Only an IsSameAsBilling
        /// value of exactly 1 ticks the check box, and any other value clears it.
        /// </summary>
        private void LoadCustomer()
        {
            if (_CustomerOrSupplier != null)
            {
                cmbCustomerOrSupplier.Text = _CustomerOrSupplier.CustomerType;
                txtCustomer.Text = _CustomerOrSupplier.Name;
                txtBussinesName.Text = _CustomerOrSupplier.BillingBussinesName;
                txtEmail.Text = _CustomerOrSupplier.Email;
                txtMobile.Text = _CustomerOrSupplier.Mobile;

                txtBillingGstNo.Text = _CustomerOrSupplier.BillingGSTNo;
                txtBillingAddress.Text = _CustomerOrSupplier.BillingFlatOrBuiling;
                txtBillingArea.Text = _CustomerOrSupplier.BillingArea;
                txtBillingPincode.Text = _CustomerOrSupplier.BillingPinCode;
                txtBillingCity.Text = _CustomerOrSupplier.BillingCity;
                cmboBillingState.Text = _CustomerOrSupplier.BillingState;

                if (_CustomerOrSupplier.IsSameAsBilling == 1)
                {
                    chkIsShippingSameAsBilling.Checked = true;
                }
                else
                {
                    chkIsShippingSameAsBilling.Checked = false;
                }
                txtShippingGstNumber.Text = _CustomerOrSupplier.ShippingGstNumber;
                txtShipppingMobile.Text = _CustomerOrSupplier.ShippingMobile;
                txtShippingAddress.Text = _CustomerOrSupplier.ShippingFlatOrBuiling;
                txtShippingArea.Text = _CustomerOrSupplier?.ShippingArea;
                txtShippingPincode.Text = _CustomerOrSupplier?.ShippingPinCode;
                txtShippingCity.Text = _CustomerOrSupplier?.ShippingCity;
                txtShippingCity.Text = _CustomerOrSupplier?.ShippingCity;
                cmboShippingState.Text = _CustomerOrSupplier?.ShippingState;
            }
        }
        /// <summary>
        /// ShowDialog blocks until the search form closes, so LoadCustomer runs afterwards and
        /// shows whatever _CustomerOrSupplier holds at that moment, including the earlier customer
        /// if nothing changed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            frmCustomerSearch frmsearchcustomer = new frmCustomerSearch();
            frmsearchcustomer.ShowDialog();
            LoadCustomer();
        }

        /// <summary>
        /// Looks up the selected item by category and name and fills the form from the first match
        /// only. For products it also refreshes the stock label, or sets the placeholder when no
        /// product matches. For services nothing changes when no match is found.
        /// </summary>
        private void cmboProductOrCategoryName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                // Single quotes are doubled so a name stays inside its SQL literal, for example
                // Kid's Toy becomes 'Kid''s Toy'.
                List<Product> products = _productService.SearchBySqlFilter("CategoryName='" + cmboProductOrServiceCategory.Text.Replace("'", "''") + "' and ProductName='" + cmboProductOrCategoryName.Text.Replace("'", "''") + "'");

                if (products != null && products.Count > 0)
                {
                    txtProductCode.Text = products[0].ProductCode;
                    txtPrice.Text = products[0].SalesPrice.ToString();
                    txtProductDescription.Text = products[0].ProductDescription;
                    txtGst.Text = products[0].GSTTaxRate.ToString();
                    lblUnit.Text = products[0].PrimaryUnit.ToString();
                    lblHSN.Text = products[0].HSNCode;
                    // The unit is passed so the label reads, for example, "12 <unit> Available".
                    displayAvailableItem(products[0].PrimaryUnit.ToString());
                }
                else
                {
                    lblAvailableInventry.Text = "__________";
                }
            }
            else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
            {
                List<Service> services = _serviceService.GetAllServicesByFilter("ServiceCategory='" + cmboProductOrServiceCategory.Text.Replace("'", "''") + "' and ServiceName='" + cmboProductOrCategoryName.Text.Replace("'", "''") + "'");

                if (services != null && services.Count > 0)
                {
                    txtPrice.Text = services[0].Amount.ToString();
                    txtProductDescription.Text = services[0].Description;
                    txtGst.Text = services[0].GSTPercentage.ToString();
                    lblHSN.Text = services[0].HSNOrSAC;
                }
            }
        }

        /// <summary>
        /// Rebuilds the item-name combo for the chosen category. Selecting index 0 afterwards can
        /// raise the name handler, which loads that item's price and stock. An empty result leaves
        /// the name combo empty with nothing selected.
        /// </summary>
        private void cmboProductOrServiceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmboProductOrCategoryName.Items.Clear();
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                List<Product> products = _productService.SearchByProductKeyValue("CategoryName", cmboProductOrServiceCategory.Text, false);
                if (products != null && products.Count > 0)
                {
                    foreach (var product in products)
                    {
                        cmboProductOrCategoryName.Items.Add(product.ProductName);
                    }
                    cmboProductOrCategoryName.SelectedIndex = 0;
                }
            }
            else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
            {
                // The category text gets the same quote doubling as the name lookup so the filter
                // literal stays intact.
                List<Service> services = _serviceService.GetAllServicesByFilter(" ServiceCategory='" + cmboProductOrServiceCategory.Text.Replace("'", "''") + "'");
                if (services != null && services.Count > 0)
                {
                    foreach (var service in services)
                    {
                        cmboProductOrCategoryName.Items.Add(service.ServiceName);
                    }
                    cmboProductOrCategoryName.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Opens the matching search dialog, then, if _product or _service is non-null, selects its
        /// category and name and copies its pricing fields into the form.
        /// </summary>
        private void btnSearchProductOrService_Click(object sender, EventArgs e)
        {
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                frmProductSearch frmproductsearch = new frmProductSearch();
                frmproductsearch.ShowDialog();
                if (_product != null)
                {
                    // Category is set before name because the category handler clears and refills
                    // the name list, which would drop a name selected earlier. The fields set
                    // below then replace whatever the name handler loaded.
                    cmboProductOrServiceCategory.SelectedItem = _product.CategoryName;
                    cmboProductOrCategoryName.SelectedItem = _product.ProductName;
                    txtProductCode.Text = _product.ProductCode;
                    txtPrice.Text = _product.SalesPrice.ToString();
                    txtProductDescription.Text = _product.ProductDescription;
                    txtGst.Text = _product.GSTTaxRate.ToString();
                    lblUnit.Text = _product.PrimaryUnit.ToString();
                    lblHSN.Text = _product.HSNCode;
                }
            }
            else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
            {
                frmServiceSearch frmProductSearch = new frmServiceSearch();
                frmProductSearch.ShowDialog();
                if (_service != null)
                {
                    cmboProductOrServiceCategory.SelectedItem = _service.ServiceCategory;
                    cmboProductOrCategoryName.SelectedItem = _service.ServiceName;
                    txtPrice.Text = _service.Amount.ToString();
                    txtProductDescription.Text = _service.Description;
                    txtGst.Text = _service.GSTPercentage.ToString();
                    lblHSN.Text = _service.HSNOrSAC;
                }
            }
        }

        /// <summary>
        /// Binds a fresh copy of invoiceItems rather than the field itself. Assigning a new list
        /// reference makes the grid rebind, while reassigning the same instance would not refresh
        /// it. getGridInvoiceItem later casts this DataSource back to List&lt;InvoiceItem&gt;.
        /// </summary>
        private void BindGrid()
        {
            List<InvoiceItem> invoiceItems = new List<InvoiceItem>();
            invoiceItems.AddRange(this.invoiceItems);

            grdProductOrServiceDetails.AutoGenerateColumns = false;
            grdProductOrServiceDetails.DataSource = invoiceItems;

            grdGrandTotalDetails.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Updates only the preview labels and txtTotalAmount and changes no item state. It needs
        /// non-blank price and quantity. Any unparsable value makes it return early and leaves the
        /// previous figures on screen. For example, price 200 and quantity 3 give 600; a 10
        /// Percentage discount takes off 60, leaving 540; 18 GST adds 97.2, for 637.2. A Fixed
        /// discount of 50 would instead give 550.
        /// </summary>
        private void CalculatePriceOnChange()
        {
            float sellingPriceAfterDiscount = 0;
            if (txtQuantity.Text.Trim().Length > 0 && txtPrice.Text.Trim().Length > 0)
            {
                float price, quantity, discount = 0, gst = 0;
                // Discount and GST are parsed only when non-blank, so a blank entry keeps its
                // default of 0.
                if (!float.TryParse(txtPrice.Text, out price) || !float.TryParse(txtQuantity.Text, out quantity)
                    || (txtDiscount.Text.Trim().Length > 0 && !float.TryParse(txtDiscount.Text, out discount))
                    || (txtGst.Text.Trim().Length > 0 && !float.TryParse(txtGst.Text, out gst)))
                {
                    return;
                }
                float totalAmountWithoutDiscount = price * quantity;
                // A blank or "0" discount skips the discount step, so the full amount carries
                // through.
                if (txtDiscount.Text.Trim().Length > 0 && txtDiscount.Text.Trim() != "0")
                {
                    // If the discount type is neither Fixed nor Percentage,
                    // sellingPriceAfterDiscount stays 0.
                    if (cmboDiscountType.Text == "Fixed")
                    {
                        sellingPriceAfterDiscount = totalAmountWithoutDiscount - discount;
                    }
                    else if (cmboDiscountType.Text == "Percentage")
                    {
                        float discountInMoney = (((totalAmountWithoutDiscount) * discount) / 100);
                        sellingPriceAfterDiscount = totalAmountWithoutDiscount - discountInMoney;
                    }
                }
                else
                {
                    sellingPriceAfterDiscount = totalAmountWithoutDiscount;
                }
                float totalWithGST = 0;
                float totalGST = 0;
                if (txtGst.Text.Trim().Length > 0 && txtGst.Text.Trim() != "0")
                {
                    totalGST = ((sellingPriceAfterDiscount * gst) / 100);
                    totalWithGST = sellingPriceAfterDiscount + totalGST;
                }
                else
                {
                    totalWithGST = sellingPriceAfterDiscount;
                }
                // txtTotalAmount holds the discounted amount before GST, and GST and the
                // GST-inclusive total go to their own labels.
                txtTotalAmount.Text = sellingPriceAfterDiscount.ToString();
                lblTotalGST.Text = "GST : " + totalGST.ToString();
                lblTotalWithGST.Text = "Total With GST :" + totalWithGST.ToString();
            }
        }

        /// <summary>
        /// Loads the stored items of an invoice and keeps those matching type, category and item
        /// name. It returns null rather than an empty list when nothing matches, so callers must
        /// check for null.
        /// </summary>
        private List<InvoiceItem> getOldInvoiceItem(int invoiceId, string productType, string Category, string product)
        {
            List<InvoiceItem> invoiceItem = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(invoiceId);
            if (invoiceItem != null && invoiceItem.Count > 0)
            {
                var availableItem = invoiceItem.Where(x => x.Category == Category && x.ProductType == productType && x.Item == product);
                if (availableItem.Count() > 0)
                {
                    return availableItem.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Applies the same filter to the grid's current data source. Before the grid is first
        /// bound, DataSource is null and the method returns null.
        /// </summary>
        private List<InvoiceItem> getGridInvoiceItem(string productType, string Category, string product)
        {
            List<InvoiceItem> invoiceItems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
            if (invoiceItems != null && invoiceItems.Count > 0)
            {
                var availablItems = invoiceItems.Where(x => x.Category == Category && x.ProductType == productType && x.Item == product);
                if (availablItems.Count() > 0)
                {
                    return availablItems.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the product by category and name, then queries the inventory view by that
        /// product's Id. The product must exist, because the first match's Id is read directly.
        /// Returns 0 when the inventory view has no row for it.
        /// </summary>
        private float getCurrentStock(string category, string productName)
        {
            List<Product> products = _productService.SearchByProductNameAndCategory(category, productName);
            List<Product> productInventories = _productInventryService.getProductInvetoryWithFilter(" p.id=" + products.FirstOrDefault().Id);
            Product productInventryView = productInventories.FirstOrDefault();
            if (productInventryView != null) return productInventryView.CurrentStock;
            return 0;
        }

        /// <summary>
        /// For a new invoice, available stock is stored stock minus the quantities already in the
        /// grid for the same item. For example, stock 10 with grid lines of 3 and 2 leaves 5.
        /// </summary>
        private float getCurrentStockForInsert(string productType, string Category, string product)
        {
            List<InvoiceItem> invoiceItems = getGridInvoiceItem(productType, Category, product);
            float currentStock = getCurrentStock(Category, product);
            if (invoiceItems != null && invoiceItems.Count > 0)
            {
                return currentStock - invoiceItems.Sum(x => x.Quantity);
            }
            return currentStock;
        }

        /// <summary>
        /// In edit mode, stock is adjusted only by this session's changes: quantities of lines
        /// added are subtracted and quantities of lines removed are added back. For example, stock
        /// 10, added 4 and removed 1 gives 7.
        /// </summary>
        private float getCurrentStockOnEdit(string productType, string Category, string product)
        {
            float currentStock = getCurrentStock(Category, product);
            var newItems = _newInvoiceItemAdded.Where(x => x.ProductType == productType && x.Category == Category && x.Item == product);
            var removeItems = _removedInvoiceItem.Where(x => x.ProductType == productType && x.Category == Category && x.Item == product);
            if (newItems != null && newItems.Count() > 0)
            {
                currentStock = currentStock - newItems.Sum(x => x.Quantity);
            }
            if (removeItems != null && removeItems.Count() > 0)
            {
                currentStock = currentStock + removeItems.Sum(x => x.Quantity);
            }
            return currentStock;
        }

        /// <summary>
        /// Always computes stock for the selected item, but only displays it when the inventory
        /// check is ticked and the type is Invoice or CashMemo. In that case it also writes the raw
        /// number to lblAvailableInventory for btnAdd_Click. A zero or negative figure shows "Stock
        /// is not available", yet the number is still stored, so Add then rejects any positive
        /// quantity. Otherwise the placeholder is shown and lblAvailableInventory keeps its
        /// previous value.
        /// </summary>
        private void displayAvailableItem(string productPrimaryUnit)
        {
            float currentStock = 0;
            if (_isEditMode)
            {
                currentStock = getCurrentStockOnEdit(CmboProductOrServiceType.Text, cmboProductOrServiceCategory.Text, cmboProductOrCategoryName.Text);
            }
            else
            {
                currentStock = getCurrentStockForInsert(CmboProductOrServiceType.Text, cmboProductOrServiceCategory.Text, cmboProductOrCategoryName.Text);
            }
            if (chkEnableInventryCheck.Checked)
            {
                if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                {
                    if (currentStock > 0)
                    {
                        lblAvailableInventry.Text = currentStock.ToString() + " " + productPrimaryUnit + " Available";
                    }
                    else
                    {
                        lblAvailableInventry.Text = "Stock is not available";
                    }
                    lblAvailableInventory.Text = currentStock.ToString();
                    return;
                }
            }
            lblAvailableInventry.Text = "__________";
        }

        /// <summary>
        /// True only when a configuration exists and its State equals the billing state text
        /// exactly, using ordinal, case-sensitive string equality. Its result is passed to
        /// BindGrand Total after each add.
        /// </summary>
        public bool GetStateStutus()
        {
            bool isSameState = false;
            if (_appConfigurationSetting != null && _appConfigurationSetting.State == cmboBillingState.Text)
            {
                isSameState = true;
            }
            return isSameState;
        }

        /// <summary>
        /// Validates quantity, requires a company configuration, and for Invoice or CashMemo
        /// products with the inventory check ticked rejects quantities above the stored
        /// availability. It then computes the line figures and appends the item. Price, quantity, a
        /// non-blank discount and a non-blank GST must be numeric, because float.Parse is used
        /// here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtQuantity.Text))
            {
                MessageBox.Show("Please Enter quantity");
                txtQuantity.Focus();
                return;
            }
            // The step that matters here is the null test: without a configuration, no item can be
            // added.
            if (_appConfigurationSetting != null)
            {
                if (_appConfigurationSetting.State == cmboBillingState.Text)
                {
                    GetStateStutus();
                }
            }
            else
            {
                MessageBox.Show("Company Profile is not configered");
                return;
            }
            if (CmboProductOrServiceType.Text == "Product")
            {
                if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                {
                    if (chkEnableInventryCheck.Checked)
                    {
                        // lblAvailableInventory holds the last figure written by
                        // displayAvailableItem, which reflects the grid lines added earlier.
                        if (float.Parse(txtQuantity.Text) > float.Parse(lblAvailableInventory.Text))
                        {
                            MessageBox.Show("Inventry not Available ");
                            cmboProductOrCategoryName.Focus();
                            return;
                        }
                    }
                }
            }
            float sellingPriceAfterDiscount = 0;
            float totalAmountWithoutDiscount = float.Parse(txtPrice.Text) * float.Parse(txtQuantity.Text);
            // Unlike the preview, a "0" discount also takes this branch. Fixed 0 or Percentage 0
            // leaves the amount unchanged, and an unrecognised discount type leaves it at 0.
            if (txtDiscount.Text.Trim().Length > 0)
            {
                if (cmboDiscountType.Text == "Fixed")
                {
                    sellingPriceAfterDiscount = totalAmountWithoutDiscount - float.Parse(txtDiscount.Text);
                }
                else if (cmboDiscountType.Text == "Percentage")
                {
                    float discountInMoney = (((totalAmountWithoutDiscount) * float.Parse(txtDiscount.Text)) / 100);
                    sellingPriceAfterDiscount = totalAmountWithoutDiscount - discountInMoney;
                }
            }
            else
            {
                sellingPriceAfterDiscount = totalAmountWithoutDiscount;
            }
            float totalWithGST = 0;
            // A blank GST is treated as 0, so the GST amount is 0 and the GST-inclusive total
            // equals the discounted amount.
            float totalGST = ((sellingPriceAfterDiscount * float.Parse(txtGst.Text.Trim().Length > 0 ? txtGst.Text : "0")) / 100);
            totalWithGST = sellingPriceAfterDiscount + totalGST;
            int newId = 0;
            // The new Id is one above the current maximum, so it stays unique even after removals:
            // Ids 1, 2 and 5 give 6, and an empty list gives 1.
            if (invoiceItems != null && invoiceItems.Count > 0)
            {
                newId = invoiceItems.Max(x => x.Id);
                newId++;
            }
            else
            {
                newId = 1;
            }
            // For CashMemo, tax percentage and GST amount are stored as 0 and TotalWithGST equals
            // the discounted amount, whatever GST was entered. Each line also gets a new GUID
            // alongside its list-local Id.
            InvoiceItem invoiceItem = new InvoiceItem
            {
                Id = newId,
                ProductType = CmboProductOrServiceType.Text,
                Category = cmboProductOrServiceCategory.Text,
                Item = cmboProductOrCategoryName.Text,
                ProductCode = txtProductCode.Text,
                UnitPrice = float.Parse(txtPrice.Text),
                Quantity = float.Parse(txtQuantity.Text),
                Description = txtProductDescription.Text,
                Unit = lblUnit.Text,
                DiscountType = cmboDiscountType.Text,
                Disscount = float.Parse(txtDiscount.Text.Trim().Length > 0 ? txtDiscount.Text : "0"),
                TaxPercentage = cmboType.Text == InvoiceType.CashMemo ? 0 : float.Parse(txtGst.Text.Trim().Length > 0 ? txtGst.Text : "0"),
                HSNCode = lblHSN.Text,
                Total = sellingPriceAfterDiscount,
                TotalWithGST = cmboType.Text == InvoiceType.CashMemo ? sellingPriceAfterDiscount : totalWithGST,
                GSTAmount = cmboType.Text == InvoiceType.CashMemo ? 0 : totalGST,
                GUID = Guid.NewGuid().ToString()
            };

            // invoiceItems is the master list. The grid only ever sees copies of it made by
            // BindGrid.
            invoiceItems.Add(invoiceItem);

            // Only Invoice or CashMemo lines added in edit mode go into _newInvoiceItemAdded,
            // which getCurrentStockOnEdit subtracts from stored stock.
            if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
            {
                if (_isEditMode)
                {
                    _newInvoiceItemAdded.Add(invoiceItem);
                }
            }

            // The grid is rebound first so getGridInvoiceItem sees the new line. The stock refresh
            // then runs while the category and name combos are unchanged, since ClearItem leaves
            // them as they are.
            BindGrid();
            ClearItem();
            BindGrandTotal(GetStateStutus());
            if (CmboProductOrServiceType.Text == "Product")
            {
                displayAvailableItem(lblUnit.Text);
            }
        }

        /// <summary>
        /// Clears quantity, discount and preview figures but keeps the selected item, its price and
        /// its GST, so the same item can be added again with a new quantity.
        /// </summary>
        private void ClearItem()
        {
            txtQuantity.Text = "";
            txtDiscount.Text = "0";
            txtTotalAmount.Text = "";
            lblTotalWithGST.Text = "___";
            lblTotalGST.Text = "___";
            cmboProductOrCategoryName.Focus();
        }

        /// <summary>
        /// Each edit to price, quantity, discount, GST or discount type reruns the preview
        /// calculation.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            CalculatePriceOnChange();
        }

        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {
            CalculatePriceOnChange();
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculatePriceOnChange();
        }

        private void txtGst_TextChanged(object sender, EventArgs e)
        {
            CalculatePriceOnChange();
        }

        private void cmboDiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculatePriceOnChange();
        }

        /// <summary>
        /// Adds the entered text as it stands, including an empty string, and clears the box for
        /// the next entry.
        /// </summary>
        private void btnAddTermsAndConditions_Click(object sender, EventArgs e)
        {
            lstTermAndConditions.Items.Add(txtTermsAndConditions.Text);
            txtTermsAndConditions.Text = "";
            txtTermsAndConditions.Focus();
        }

        /// <summary>
        /// Removal is by text, so the first entry equal to the selected text is removed.
        /// </summary>
        private void btnRemoveTermsAndCondition_Click(object sender, EventArgs e)
        {
            if (lstTermAndConditions.SelectedItem != null)
            {
                lstTermAndConditions.Items.Remove(lstTermAndConditions.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Ticking recurring shows the type, cycle, infinite and occurrence controls, keeps the
        /// custom date picker hidden and resets the type to its first entry. Unticking hides all of
        /// them, together with lblOnEvery and lblCycle, which this method only ever hides.
        /// </summary>
        private void InitialRecurringBinding()
        {
            if (chkRecuring.Checked)
            {
                cmboRecurringType.Visible = true;
                dtpCustomRecuring.Visible = false;
                nmCycle.Visible = true;
                chkInfinite.Visible = true;
                cmboRecurringType.SelectedIndex = 0;
                cmboRecurringOcurrance.Visible = true;
            }
            else
            {
                cmboRecurringType.Visible = false;
                dtpCustomRecuring.Visible = false;
                nmCycle.Visible = false;
                chkInfinite.Visible = false;
                cmboRecurringOcurrance.Visible = false;
                lblOnEvery.Visible = false;
                lblCycle.Visible = false;
            }

        }

        private void chkRecuring_CheckedChanged(object sender, EventArgs e)
        {
            InitialRecurringBinding();
        }
    }
}
