/*
 * Window for building a sales document (Invoice, Quotation, Proforma Invoice or Cash Memo). The
 * user enters customer details, product or service lines, extra charges or discounts, terms,
 * recurrence and payment, then saves the document through the services and renders it to a PDF. On
 * load, the type list is filled and BindData reads the mode flags the caller set, so the form can
 * prefill from a stored document or from a customer. Lines live in invoiceItems and are shown
 * through a copy bound to the item grid. BindGrandTotal rebuilds the summary rows from that grid
 * plus the user-added rows in _invoiceGrandTotalsTemp. For Invoice and Cash Memo edits, three
 * lists track loaded, added and removed lines, so that a save posts only the stock movement since
 * the last save.
 */
using ExpanceTracker;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmInvoices : Form
    {
        /// <summary>
        /// When true before the window loads, BindData calls LoadConvertedData, which copies the
        /// document with Id _fromInvoiceId into this window as a new document of type _invoiceType.
        /// </summary>
        public bool _isQutationOrPIConversion = false;

        /// <summary>
        /// These services are created once in the constructor and reused by most handlers;
        /// LoadConvertedData, BindData and btnPrint_Click create some of their own local instances
        /// instead.
        /// </summary>
        private readonly CustomerOrSupplierService _customerOrSupplierService;
        private readonly ProductService _productService;
        private readonly InvoiceItemService _invoiceItemService;
        private readonly ProductInventryService _productInventryService;
        private readonly ServiceService _serviceService;
        private readonly ProductCategoryService _productCategoryService;
        private readonly InvoiceGrandTotalService _invoiceGrandTotalService;
        /// <summary>
        /// Read once in the constructor, so the category combos show categories as they stood when
        /// the window opened; CmboProductOrServiceType_SelectedIndexChanged filters this list by
        /// CategoryFor "Product" or "Service".
        /// </summary>
        private List<ProductCategory> _productCategories;
        /// <summary>
        /// Master list of lines. Each Id is a 1-based position given on load, or Max+1 on add. The
        /// grid is bound to a copy made by BindGrid, which holds the same InvoiceItem objects, so
        /// edits made through either list touch the same lines.
        /// </summary>
        private List<InvoiceItem> invoiceItems;
        /// <summary>
        /// Filled only while editing an Invoice or Cash Memo: product lines that were already saved
        /// and have since been deleted. On save, each one posts a "Sale Reverse" stock entry with a
        /// positive quantity, and the list is then cleared.
        /// </summary>
        private List<InvoiceItem> _removedInvoiceItem;
        /// <summary>
        /// Lines loaded from storage while editing an Invoice or Cash Memo. The grid delete handler
        /// looks a deleted line up here by GUID to decide whether it was saved before or added in
        /// this session.
        /// </summary>
        private List<InvoiceItem> _existingInvoiceItem;
        /// <summary>
        /// Lines added while editing an Invoice or Cash Memo since the last save. On save they post
        /// a negative stock quantity. A line deleted before saving is simply dropped from here, so
        /// it never touches stock.
        /// </summary>
        private List<InvoiceItem> _newInvoiceItemAdded;
        /// <summary>
        /// Summary rows shown in the grand total grid. BindGrandTotal rebuilds them in full on
        /// every call, so nothing outside that method should depend on their contents between
        /// calls.
        /// </summary>
        private List<InvoiceGrandTotal> _invoiceGrandTotals;
        /// <summary>
        /// Extra charge and discount rows: the ones the user adds, plus stored rows whose
        /// DiscountType is not "NA". Computed rows carry "NA", so filtering them out stops totals
        /// and taxes being listed twice when BindGrandTotal adds its own.
        /// </summary>
        private List<InvoiceGrandTotal> _invoiceGrandTotalsTemp;
        /// <summary>
        /// Static, so one value is shared by every window of this class and keeps the last
        /// assignment. btnSearch_Click reads it after the customer search dialog closes. Its
        /// BillingState is read when a line is added, so it must hold a customer before then.
        /// </summary>
        public static CustomerOrSupplier _CustomerOrSupplier { get; set; }
        /// <summary>
        /// Static; read by btnSearchProductOrService_Click after the product search dialog closes.
        /// </summary>
        public static Product _product { get; set; }
        /// <summary>
        /// Static; read by btnSearchProductOrService_Click after the service search dialog closes.
        /// </summary>
        public static Service _service { get; set; }

        AppConfigurationSettingService _appConfigurationSettingService;
        /// <summary>
        /// First row of the stored settings, or null when there are none. Its State is compared
        /// with the customer's billing state to pick CGST plus SGST or IGST. A null value stops
        /// lines being added and stops printing.
        /// </summary>
        AppConfigurationSetting _appConfigurationSetting;

        /// <summary>
        /// Used only when _isAddVehicle is true: BindData loads the customer with this Id and shows
        /// it in the header.
        /// </summary>
        public int _customerId { get; set; } = 0;
        public bool _isAddVehicle { get; set; } = false;
        /// <summary>
        /// Source document reference. For Invoice and Cash Memo, btnPrint_Click saves it as
        /// InvoiceRefrenceKey and InvoiceRefrenceValue.
        /// </summary>
        public string _FromInvoiceType { get; set; }
        public int _fromInvoiceId { get; set; } = 0;
        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else. Categories
        /// and settings are then read once here and cached for the life of the window.
        /// </summary>
        public frmInvoices()
        {
            InitializeComponent();
            _customerOrSupplierService = new CustomerOrSupplierService();
            _productService = new ProductService();
            _invoiceItemService = new InvoiceItemService();
            _productCategoryService = new ProductCategoryService();
            _serviceService = new ServiceService();
            _invoiceGrandTotalService= new InvoiceGrandTotalService();
            _productCategories = _productCategoryService.GetProductCategory();
            invoiceItems = new List<InvoiceItem>();
            _invoiceGrandTotals = new List<InvoiceGrandTotal>();
            _invoiceGrandTotalsTemp = new List<InvoiceGrandTotal>();
            _appConfigurationSettingService = new AppConfigurationSettingService();
            _appConfigurationSetting = _appConfigurationSettingService.getSettings().FirstOrDefault();
            _productInventryService = new ProductInventryService();
            _removedInvoiceItem = new List<InvoiceItem>();
            _existingInvoiceItem = new List<InvoiceItem>();
            _newInvoiceItemAdded = new List<InvoiceItem>();
        }
        /// <summary>
        /// With _invoiceNumber, loads a stored document into the window. It also decides whether a
        /// save updates or inserts, which stock calculation is shown, and whether line changes are
        /// tracked for stock.
        /// </summary>
        public bool _isEditMode { get; set; } = false;
        public string _invoiceType { get; set; }

        /// <summary>
        /// Holds the stored record Id, not the printed number: BindData passes it to getInvoiceById
        /// and btnPrint_Click assigns it to invoice.Id, while the printed number comes from
        /// inv.InvoiceNumber into txtInvoiceNumber.
        /// </summary>
        public int _invoiceNumber { get; set; } = 0;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// Men's Wear becomes Men''s Wear. A null input stays null through the ?. operator.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Copies the source document's customer, addresses, terms, recurrence, charges and lines
        /// into the form as a new document. Unlike an edit load, the paid amount stays editable, no
        /// invoice number is shown and no line is marked as existing. Saving an Invoice or Cash
        /// Memo created this way therefore posts every product line as stock out.
        /// </summary>
        private void LoadConvertedData()
        {
            InvoiceService _invoiceService = new InvoiceService();
            var invoice = _invoiceService.getInvoiceById(_fromInvoiceId);
            cmboType.Text = _invoiceType;
            if (invoice != null && invoice.Count > 0)
            {
                var inv=invoice.FirstOrDefault();
                // A fresh customer object is filled from the addresses stored on the document;
                // getInvoice later reads the billing and shipping fields back from it.
                _CustomerOrSupplier = new CustomerOrSupplier();
                cmbCustomerOrSupplier.Text = inv.CustomerType;
                txtCustomer.Text = inv.CustomerName;
                txtMobile.Text = inv.BillingAddressDetails.Mobile;
                txtBussinesName.Text = inv.BussinesName;
                txtEmail.Text = inv.Email;
                _CustomerOrSupplier.BillingGSTNo = inv.BillingAddressDetails.GST;
                _CustomerOrSupplier.BillingFlatOrBuiling = inv.BillingAddressDetails.Address;
                _CustomerOrSupplier.BillingArea = inv.BillingAddressDetails.Area;
                _CustomerOrSupplier.BillingPinCode = inv.BillingAddressDetails.PinCode;
                _CustomerOrSupplier.BillingCity = inv.BillingAddressDetails.City;
                _CustomerOrSupplier.BillingState = inv.BillingAddressDetails.State;
                // The stored bool becomes the 1 or 0 that CustomerOrSupplier keeps.
                _CustomerOrSupplier.IsSameAsBilling = inv.IsShippingSameAsBilling ? 1 : 0;
                _CustomerOrSupplier.ShippingGstNumber = inv.ShiAddressDetails.GST;
                _CustomerOrSupplier.ShippingMobile= inv.ShiAddressDetails.Mobile;
                _CustomerOrSupplier.ShippingFlatOrBuiling = inv.ShiAddressDetails.Address;
                _CustomerOrSupplier.ShippingArea = inv.ShiAddressDetails.Area;
                _CustomerOrSupplier.ShippingPinCode = inv.ShiAddressDetails.PinCode;
                _CustomerOrSupplier.ShippingCity = inv.ShiAddressDetails.City;
                _CustomerOrSupplier.ShippingState = inv.ShiAddressDetails.State;
                // getInvoice stores terms as comma-joined text with a trailing comma. For example
                // "Net 30,No returns," splits into "Net 30", "No returns" and "", and the
                // whitespace test drops the last, empty entry.
                var termCondition = inv.TermsAndConditions.Split(',');
                foreach (var term in termCondition)
                {
                    if (!string.IsNullOrWhiteSpace(term))
                        lstTermAndConditions.Items.Add(term);
                }
                txtNotes.Text = inv.AdditionalNotes;
                chkRecuring.Checked = inv.isRecuring;
                cmboRecurringType.Text = inv.RecurringType;
                cmboRecurringOcurrance.Text = inv.recurringOcurrance.ToString();
                nmCycle.Value = inv.cycle;
                chkInfinite.Checked = inv.isInfinite;
                // The paid amount is copied from the source and left editable, because this
                // becomes a new document whose payment is recorded on first save.
                txtPaidAmount.Text = inv.PaidAMount.ToString();
                txtPaidAmount.Enabled = true;
                var invoiceGrandTotal = _invoiceGrandTotalService.GetInvoiceGrandTotalsByInvoiceId(_fromInvoiceId);
                if (invoiceGrandTotal != null && invoiceGrandTotal.Count > 0)
                {
                    // Only user-added rows are kept; rows with "NA" are recomputed by
                    // BindGrandTotal.
                    var invoiceTemp = invoiceGrandTotal.Where(x => x.DiscountType != "NA");
                    if (invoiceTemp != null && invoiceTemp.Count() > 0)
                    {
                        _invoiceGrandTotalsTemp.AddRange(invoiceTemp);
                    }
                }
                InvoiceItemService _invoiceItemService = new InvoiceItemService();
                var items = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(_fromInvoiceId);
                if (items != null && items.Count > 0)
                {
                    // Stored Ids are replaced by positions 1..n, so Ids in this window match grid
                    // rows; with three lines loaded they read 1, 2, 3 and the next added line gets
                    // 4.
                    for (int i = 0; i < items.Count; i++)
                    {
                        items[i].Id = i + 1;
                    }
                }
                invoiceItems.AddRange(items.OrderBy(x => x.Id));
                BindGrid();
                // Same state as the company gives CGST and SGST halves; a different state gives
                // one IGST row.
                if (_appConfigurationSetting.State == inv.BillingAddressDetails.State)
                {
                    BindGrandTotal(true);
                }
                else
                {
                    BindGrandTotal(false);
                }
                // The type is locked so the copied document cannot change kind in this window.
                cmboType.Enabled = false;                
            }
        }

        /// <summary>
        /// Puts the controls in their default state, then loads data by mode in a fixed order:
        /// conversion data, then the stored document when editing, then a customer by Id. The
        /// invoice number box is hidden unless editing.
        /// </summary>
        private void BindData()
        {
            txtInvoiceNumber.Visible = false;
            LblInvoiceNo.Visible = false;
            txtInvoiceNumber.Enabled = false;
            // Setting SelectedIndex from -1 to 0 fires each combo's SelectedIndexChanged handler.
            // For the type combo this fills categories, which selects the first category, which
            // fills names and selects the first, which looks up its price, GST and stock.
            cmboPaymentMode.SelectedIndex = 0;
            CmboProductOrServiceType.SelectedIndex = 0;
            cmboDiscountType.SelectedIndex = 0;
            cmboExtraChargeOrDiscount.SelectedIndex = 0;
            cmboGrandTotalType.SelectedIndex = 0;
            cmboAfterTaxOrBeforeTax.SelectedIndex = 0;
            // On a drop-down list, assigning Text selects the matching item and fires
            // cmboType_SelectedIndexChanged, which relabels the window for that type.
            cmboType.Text = _invoiceType;
            // Recurrence starts unchecked here, so this hides the recurrence controls until loaded
            // data or the user ticks the box.
            InitialRecurringBinding();
            if (_isQutationOrPIConversion)
                LoadConvertedData();
           
            if (_isEditMode)
            {
                txtInvoiceNumber.Visible = true;
                LblInvoiceNo.Visible = true;
                btnPrintInvoice.Enabled = true;
                InvoiceService _invoiceService = new InvoiceService();
                var invoice = _invoiceService.getInvoiceById(_invoiceNumber);
                if (invoice != null && invoice.Count > 0)
                {
                    var inv = invoice.FirstOrDefault();
                    if(cmboType.Text==Models.InvoiceType.Invoice ||cmboType.Text==Models.InvoiceType.CashMemo)
                    {
                        inv.InvoiceRefrenceKey=_FromInvoiceType;
                        inv.InvoiceRefrenceValue=_fromInvoiceId.ToString();
                        _FromInvoiceType = inv.InvoiceRefrenceKey;
                        if(int.TryParse(inv.InvoiceRefrenceValue,out int _id))
                        {
                            _fromInvoiceId = _id;
                        }
                    }
                    // As in LoadConvertedData, a new customer object is filled from the stored
                    // addresses, because getInvoice reads billing and shipping fields from
                    // _CustomerOrSupplier when saving.
                    _CustomerOrSupplier = new CustomerOrSupplier();
                    cmboType.Text = inv.InvoiceType;
                    // The printed number is shown here; btnPrint_Click and btnPrintInvoice_Click
                    // parse it back with Convert.ToInt32.
                    txtInvoiceNumber.Text = inv.InvoiceNumber.ToString();
                    dtpInvoiceDate.Value = inv.InvoiceDate;
                    dtpInvoiceDueDate.Value= inv.InvoiceDueDate;
                    cmboPaymentMode.Text=inv.PaymentMode;
                    cmbCustomerOrSupplier.Text = inv.CustomerType;
                    txtCustomer.Text = inv.CustomerName;
                    txtMobile.Text = inv.BillingAddressDetails.Mobile;
                    txtBussinesName.Text = inv.BussinesName;
                    txtEmail.Text = inv.Email;
                    _CustomerOrSupplier.BillingGSTNo = inv.BillingAddressDetails.GST;
                    _CustomerOrSupplier.BillingFlatOrBuiling = inv.BillingAddressDetails.Address;
                    _CustomerOrSupplier.BillingArea = inv.BillingAddressDetails.Area;
                    _CustomerOrSupplier.BillingPinCode = inv.BillingAddressDetails.PinCode;
                    _CustomerOrSupplier.BillingCity = inv.BillingAddressDetails.City;
                    _CustomerOrSupplier.BillingState = inv.BillingAddressDetails.State;
                    _CustomerOrSupplier.IsSameAsBilling = inv.IsShippingSameAsBilling ? 1 : 0;
                    _CustomerOrSupplier.ShippingGstNumber = inv.ShiAddressDetails.GST;
                    _CustomerOrSupplier.ShippingMobile = inv.ShiAddressDetails.Mobile;
                    _CustomerOrSupplier.ShippingFlatOrBuiling = inv.ShiAddressDetails.Address;
                    _CustomerOrSupplier.ShippingArea = inv.ShiAddressDetails.Area;
                    _CustomerOrSupplier.ShippingPinCode = inv.ShiAddressDetails.PinCode;
                    _CustomerOrSupplier.ShippingCity = inv.ShiAddressDetails.City;
                    _CustomerOrSupplier.ShippingState = inv.ShiAddressDetails.State;
                    var termCondition = inv.TermsAndConditions.Split(',');
                    foreach (var term in termCondition)
                    {
                        if (!string.IsNullOrWhiteSpace(term))
                            lstTermAndConditions.Items.Add(term);
                    }
                    txtNotes.Text = inv.AdditionalNotes;
                    chkRecuring.Checked = inv.isRecuring;
                    cmboRecurringType.Text = inv.RecurringType;
                    cmboRecurringOcurrance.Text = inv.recurringOcurrance.ToString();
                    nmCycle.Value = inv.cycle;
                    chkInfinite.Checked = inv.isInfinite;
                    txtPaidAmount.Text = inv.PaidAMount.ToString();
                    // When editing, the paid amount is shown but locked. A payment record is
                    // written only for new documents in btnPrint_Click.
                    txtPaidAmount.Enabled = false;
                    var invoiceGrandTotal= _invoiceGrandTotalService.GetInvoiceGrandTotalsByInvoiceId(_invoiceNumber);
                    if(invoiceGrandTotal!=null && invoiceGrandTotal.Count > 0)
                    {
                        var invoiceTemp=invoiceGrandTotal.Where(x => x.DiscountType != "NA");
                        if (invoiceTemp != null && invoiceTemp.Count() > 0)
                        {
                            _invoiceGrandTotalsTemp.AddRange(invoiceTemp);
                        }
                    }
                    // All line lists start empty, so the tracking lists describe only what this
                    // load brought in.
                    invoiceItems.Clear();
                    _existingInvoiceItem.Clear();
                    _removedInvoiceItem.Clear();
                    _newInvoiceItemAdded.Clear();
                    var items = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(_invoiceNumber);
                    if (items != null && items.Count > 0)
                    {
                        for (int i = 0; i < items.Count; i++)
                        {
                            items[i].Id = i + 1;
                            // Only Invoice and Cash Memo lines are marked as existing, because
                            // only those types post stock movements on save.
                            if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                                _existingInvoiceItem.Add(items[i]);
                        }
                    }
                    invoiceItems.AddRange(items.OrderBy(x => x.Id));
                    BindGrid();
                    if (_appConfigurationSetting.State == inv.BillingAddressDetails.State)
                    {
                        BindGrandTotal(true);
                    }
                    else
                    {
                        BindGrandTotal(false);
                    }
                    cmboType.Enabled = false;
                }
            }
            else
            {
                btnPrintInvoice.Enabled = false;
            }
            // Runs after the edit load, so the customer found by _customerId replaces any
            // _CustomerOrSupplier set above. LoadCustomer fills only the header fields.
            if (_isAddVehicle)
            {
                var c = _customerOrSupplierService.GetCustomerOrSupplierByFilter(" Id=" + _customerId);
                if (c != null && c.Count > 0)
                {
                    _CustomerOrSupplier = c.FirstOrDefault();
                    LoadCustomer();
                }
            }
        }
        /// <summary>
        /// The designer's type items are replaced with the list from InvoiceType.getInvoiceType.
        /// Selecting index 0 fires the type handler before BindData sets the real type from
        /// _invoiceType.
        /// </summary>
        private void frmInvoice_Load(object sender, EventArgs e)
        {
            cmboType.Items.Clear();
            foreach (var t in Models.InvoiceType.getInvoiceType())
            {
                cmboType.Items.Add(t);
            }

            cmboType.SelectedIndex = 0;
            cmboType.Enabled = false;
            BindData();
            // Recurrence can be shown from loaded data but cannot be switched on or off in this
            // window.
            chkRecuring.Enabled = false;
            // Paid amount and payment mode apply only to types that take payment; for other types
            // they stay hidden, and getInvoice then sees the designer default "0".
            if ((cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo))
            {
                lblPaymentStatus.Visible = true;
                txtPaidAmount.Visible = true;
                cmboPaymentMode.Visible = true;                
            }
            else
            {
                lblPaymentStatus.Visible = false;
                txtPaidAmount.Visible = false;
                cmboPaymentMode.Visible = false;
            }            
        }
        
        /// <summary>
        /// Asks the service for the next number of the current type within the financial year of
        /// the invoice date, so changing either the type or the date can change the number.
        /// btnPrint_Click uses the result as the new document's number.
        /// </summary>
        public int GenerateInvoiceId()
        {
            InvoiceService _IvoiceService = new InvoiceService();
            string fy = "";
            fy = _IvoiceService.GetCurrentFinacialYear(dtpInvoiceDate.Value);
            return _IvoiceService.GenerateId(cmboType.Text, dtpInvoiceDate.Value, fy);
        }

        /// <summary>
        /// Relabels the window for the chosen type; for example, "Quotation" gives "Quotation No",
        /// "Quotation Date", "Print Quotation" and the window title "Quotation".
        /// </summary>
        private void cmboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LblInvoiceNo.Text = cmboType.Text + " No";
            this.Text = cmboType.Text;
            lblInvoiceDate.Text = cmboType.Text + " Date";
            btnPrintInvoice.Text = "Print " + cmboType.Text;

            if (!_isEditMode)
                GenerateInvoiceId(); 
            // The stock check box appears only for types that post stock on save.
            if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
            {
                chkEnableInventryCheck.Visible = true;
            }
            else
            {
                chkEnableInventryCheck.Visible = false;
            }
        }

        /// <summary>
        /// Clears the line entry fields, then refills the category combo from the cached categories
        /// for the chosen kind. Selecting the first category starts the chain that fills names and
        /// loads the first item's details. With no cached categories, the category list is left
        /// empty.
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
            if (_productCategories != null && _productCategories.Count > 0)
            {
                // A product line shows its code and the stock check; the unit label is set later
                // from the product's PrimaryUnit.
                if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
                {
                    lblProductCode.Visible = true;
                    txtProductCode.Visible = true;
                    lblQuantity.Visible = true;
                    lblUnit.Visible = true;
                    txtQuantity.Visible = true;
                    txtProductCode.Text = "";
                    txtQuantity.Text = "";

                    var productCategory = _productCategories.Where(x => x.CategoryFor == "Product").ToList();
                    if (productCategory != null && productCategory.Count > 0)
                    {
                        foreach (ProductCategory pC in productCategory)
                        {
                            cmboProductOrServiceCategory.Items.Add(pC.CategoryName);
                        }
                        cmboProductOrServiceCategory.SelectedIndex = 0;
                    }
                    if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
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
                    var productCategory = _productCategories.Where(x => x.CategoryFor == "Service").ToList();
                    if (productCategory != null && productCategory.Count > 0)
                    {
                        foreach (ProductCategory pC in productCategory)
                        {
                            cmboProductOrServiceCategory.Items.Add(pC.CategoryName);
                        }
                        cmboProductOrServiceCategory.SelectedIndex = 0;
                    }
                }
            }

        }

        /// <summary>
        /// A percentage can be taken on the total before or after tax, while a fixed amount offers
        /// only "After Tax". The text "Befor Tax" must match exactly what btnAddDiscount_Click
        /// compares against.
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
        /// The button caption mirrors the choice; btnAddDiscount_Click turns "Add Discount" into
        /// IsDebit true and anything else into false.
        /// </summary>
        private void cmboGrandTotalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnAddDiscount.Text = cmboGrandTotalType.Text;
        }

        /// <summary>
        /// Copies the chosen customer into the header fields; when none is set, the fields keep
        /// what they had.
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
            }
        }

        /// <summary>
        /// formName is set before the dialog opens. ShowDialog blocks until the dialog closes, so
        /// LoadCustomer then reads whatever _CustomerOrSupplier holds at that point.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            frmCustomerSearch f = new frmCustomerSearch();
            frmCustomerSearch.formName = "Invoice";
            f.ShowDialog();
            LoadCustomer();

        }

        /// <summary>
        /// Looks up the chosen item by category and name through a SQL filter string and fills
        /// price, description, GST and HSN from the first match. For a product it also sets the
        /// unit and refreshes the stock text; when no product matches, the stock text shows the
        /// placeholder instead.
        /// </summary>
        private void cmboProductOrCategoryName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                var product = _productService.SearchBySqlFilter("CategoryName='" + EscapeSqlValue(cmboProductOrServiceCategory.Text) + "' and ProductName='" + EscapeSqlValue(cmboProductOrCategoryName.Text) + "'");
                if (product != null && product.Count > 0)
                {
                    txtProductCode.Text = product[0].ProductCode;
                    txtPrice.Text = product[0].SalesPrice.ToString();
                    txtProductDescription.Text = product[0].ProductDescription;
                    txtGst.Text = product[0].GSTTaxRate.ToString();
                    lblUnit.Text = product[0].PrimaryUnit.ToString();
                    lblHSN.Text = product[0].HSNCode;                    
                    displayAvailableItem(product[0].PrimaryUnit.ToString());
                }
                else
                {
                    lblAvailableInventry.Text = "__________";
                }
            }
            else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
            {
                var service = _serviceService.GetAllServicesByFilter("ServiceCategory='" + EscapeSqlValue(cmboProductOrServiceCategory.Text) + "' and ServiceName='" + EscapeSqlValue(cmboProductOrCategoryName.Text) + "'");
                if (service != null && service.Count > 0)
                {
                    txtPrice.Text = service[0].Amount.ToString();
                    txtProductDescription.Text = service[0].Description;
                    txtGst.Text = service[0].GSTPercentage.ToString();
                    lblHSN.Text = service[0].HSNOrSAC;
                }
            }
        }

        /// <summary>
        /// Refills the name combo for the chosen category. Selecting the first name fires
        /// cmboProductOrCategoryName_SelectedIndexChanged, which loads that item's price and tax.
        /// </summary>
        private void cmboProductOrServiceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmboProductOrCategoryName.Items.Clear();
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                var products= _productService.SearchByProductKeyValue("CategoryName", cmboProductOrServiceCategory.Text,false);
                if (products != null && products.Count > 0)
                {
                    foreach (Product pr in products)
                    {
                        cmboProductOrCategoryName.Items.Add(pr.ProductName);
                    }
                    cmboProductOrCategoryName.SelectedIndex = 0;
                }
            }
            else if (CmboProductOrServiceType.SelectedItem.ToString() == "Service")
            {
                var service = _serviceService.GetAllServicesByFilter(" ServiceCategory='" + EscapeSqlValue(cmboProductOrServiceCategory.Text) + "'");
                if (service != null && service.Count > 0)
                {
                    foreach (Service s in service)
                    {
                        cmboProductOrCategoryName.Items.Add(s.ServiceName);
                    }
                    cmboProductOrCategoryName.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// After a search dialog closes, setting the category and name combos fires their handlers:
        /// the names list is refilled and the item is looked up again. The assignments that follow
        /// then overwrite the fields with the picked item's own values.
        /// </summary>
        private void btnSearchProductOrService_Click(object sender, EventArgs e)
        {
            if (CmboProductOrServiceType.SelectedItem.ToString() == "Product")
            {
                frmProductSearch frm = new frmProductSearch();
                frm.ShowDialog();

                if (_product != null)
                {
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
                frmServiceSearch frm= new frmServiceSearch();
                frm.ShowDialog();
                if(_service != null)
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
        /// Each call binds a new List copy, so the grid gets a fresh data source. Other methods
        /// cast DataSource back to List&lt;InvoiceItem&gt;, so it must stay that type.
        /// </summary>
        private void BindGrid()
        {
            List<InvoiceItem> invoiceItemTemp = new List<InvoiceItem>(); 
            invoiceItemTemp.AddRange(invoiceItems);                       
            grdProductOrServiceDetails.AutoGenerateColumns = false;
            grdProductOrServiceDetails.DataSource = invoiceItemTemp;
            // With automatic columns off, only the designer's columns are shown, each bound by its
            // DataPropertyName.
            grdGrandTotalDetails.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Preview only: the figures shown here are not stored, and btnAdd_Click works out the line
        /// again. Example: price 100, quantity 2, Percentage discount 10 and GST 18 give a subtotal
        /// of 200, a total of 180, GST of 32.4 and 212.4 with GST.
        /// </summary>
        private void CalculatePriceOnChange()
        {
            float totalAmt = 0f;
            // Nothing is shown until both price and quantity have text, and nothing changes while
            // a box holds text that is not a number.
            if (txtQuantity.Text.Trim().Length > 0 && txtPrice.Text.Trim().Length > 0)
            {
                float price, quantity, discount = 0, gst = 0;
                if (!float.TryParse(txtPrice.Text, out price) || !float.TryParse(txtQuantity.Text, out quantity)
                    || (txtDiscount.Text.Trim().Length > 0 && !float.TryParse(txtDiscount.Text, out discount))
                    || (txtGst.Text.Trim().Length > 0 && !float.TryParse(txtGst.Text, out gst)))
                {
                    return;
                }
                var subTotal = price * quantity;
                // A discount of exactly "0" skips the discount step; any other value goes through
                // the Fixed or Percentage formula.
                if (txtDiscount.Text.Trim().Length > 0 && txtDiscount.Text.Trim()!="0")
                {
                    if (cmboDiscountType.Text == "Fixed")
                    {
                        totalAmt = subTotal - discount;
                    }
                    else if (cmboDiscountType.Text == "Percentage")
                    {
                        var discountPrice = (subTotal * discount) / 100;
                        totalAmt = subTotal - discountPrice;
                    }
                }
                else
                {
                    totalAmt = subTotal;
                }
                var totalWithGSt = 0f;
                float totalGST = 0f;
                if (txtGst.Text.Trim().Length > 0 && txtGst.Text.Trim() != "0")
                {
                    totalGST = (totalAmt * gst) / 100;
                    totalWithGSt = totalAmt +totalGST;                    
                }
                else
                    totalWithGSt = totalAmt;
                        // The Total box shows the amount before GST; the two labels carry the tax
                        // and the total with tax.
                        txtTotalAmount.Text = totalAmt.ToString();
                lblTotalGST.Text = "GST : " + totalGST.ToString();
                lblTotalWithGST.Text = "Total With GST :" + totalWithGSt.ToString();
            }
        }

        /// <summary>
        /// Returns the stored lines of the given invoice whose type, category and name all match,
        /// or null when there are none.
        /// </summary>
        private List<InvoiceItem> getOldInvoiceItem(int invoiceId,string productType, string Category, string product)
        {
            var iteam = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(invoiceId);
            if (iteam != null && iteam.Count>0)
            {
                var invoiceItems=iteam.Where(x => x.Category == Category && x.ProductType == productType && x.Item == product);
                if (invoiceItems.Count() > 0)
                {
                    return invoiceItems.ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Same match as getOldInvoiceItem, but over the list bound to the item grid, so it sees
        /// lines not yet saved; returns null when nothing matches.
        /// </summary>
        private List<InvoiceItem> getGridInvoiceItem(string productType, string Category, string product)
        {
            
            var iteam = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
            if (iteam != null && iteam.Count > 0)
            {
                var invoiceItems = iteam.Where(x => x.Category == Category && x.ProductType == productType && x.Item == product);
                if (invoiceItems.Count() > 0)
                {
                    return invoiceItems.ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// Finds the product by category and name, then its inventory row by product Id, and
        /// returns CurrentStock, or 0 when there is no inventory row. The product search must
        /// return at least one row, because the first row's Id is read directly.
        /// </summary>
        private float getCurrentStock(string category,string productName)
        {
            var section=_productService.SearchByProductNameAndCategory(category, productName);
            var inventryStock = _productInventryService.getProductInvetoryWithFilter(" p.id="+section.FirstOrDefault().Id);
            var pInv = inventryStock.FirstOrDefault();
            if (pInv != null) 
            { 
                return pInv.CurrentStock;
            }
            return 0.00f;
        }

        /// <summary>
        /// For a new document, stored stock does not yet include this window's lines, so quantities
        /// already on the grid for the same product are subtracted. Example: stock 50 with grid
        /// lines of 5 and 10 gives 35.
        /// </summary>
        private float getCurrentStockForInsert(string productType, string Category, string product)
        {
            var invoiceItems = getGridInvoiceItem(productType, Category, product);
            var cureStock = getCurrentStock(Category, product);

            if (invoiceItems != null && invoiceItems.Count > 0)
            {
                return cureStock - invoiceItems.Sum(x => x.Quantity);                
            }
            return cureStock;
        }

        /// <summary>
        /// For an edit, stored stock already reflects the saved lines, so only the changes since
        /// load or the last save count. Example: stock 40, 3 added and 5 removed gives 42.
        /// </summary>
        private float getCurrentStockOnEdit(string productType, string Category, string product)
        {
            float cureStock = getCurrentStock(Category, product);
            var invoiceItemNew = _newInvoiceItemAdded.Where(x => x.ProductType == productType && x.Category == Category && x.Item == product);
            var invoiceItemRemoved = _removedInvoiceItem.Where(x => x.ProductType == productType && x.Category == Category && x.Item == product);            
            if (invoiceItemNew != null && invoiceItemNew.Count() > 0)
            {
                cureStock -= invoiceItemNew.Sum(x => x.Quantity);
            }
            if (invoiceItemRemoved!=null && invoiceItemRemoved.Count()>0)
            {
                cureStock += invoiceItemRemoved.Sum(x => x.Quantity);
            }
            return cureStock;
        }
        /// <summary>
        /// Chooses the edit or insert stock figure and shows it only when the stock check is ticked
        /// and the type is Invoice or Cash Memo. The hidden lblAvailableInventory is updated only
        /// in that branch, which is also the only case in which btnAdd_Click reads it.
        /// </summary>
        private void displayAvailableItem(string productPrimaryUnit)
        {
            float totalStock = 0f;
            if (_isEditMode)
            {
                totalStock = getCurrentStockOnEdit(CmboProductOrServiceType.Text, cmboProductOrServiceCategory.Text, cmboProductOrCategoryName.Text);
            }
            else
            {
                totalStock = getCurrentStockForInsert(CmboProductOrServiceType.Text, cmboProductOrServiceCategory.Text, cmboProductOrCategoryName.Text);
            }
            if (chkEnableInventryCheck.Checked==true)
            {
                if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                {
                    // Zero or negative stock shows a message instead of a figure, but the hidden
                    // label still gets the number, so btnAdd_Click rejects any positive quantity.
                    if (totalStock > 0)
                    {
                        lblAvailableInventry.Text = totalStock.ToString() + " " + productPrimaryUnit + " Available";
                    }
                    else
                    {
                        lblAvailableInventry.Text = "Stock is not available";
                    }
                    lblAvailableInventory.Text = totalStock.ToString();
                }
                else
                {
                    lblAvailableInventry.Text = "__________";
                }
            }
            else
            {
                lblAvailableInventry.Text = "__________";
            }

        }

        /// <summary>
        /// Returns true only when settings exist and the company state equals the customer's
        /// billing state; without settings it returns false, which selects IGST.
        /// </summary>
        public bool GetStateStutus()
        {
            var state = false;
            if(_appConfigurationSetting != null)
            {
                if (_appConfigurationSetting.State == _CustomerOrSupplier.BillingState)
                {
                    state= true;
                }
            }
            return state;
        }
        /// <summary>
        /// Validates the entry, applies the stock check, works out the line total and tax, appends
        /// the line with the next Id, then refreshes the grid, the summary rows and the stock text.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtQuantity.Text))
            {
                MessageBox.Show("Please Enter quantity");
                txtQuantity.Focus();
                return;
            }
            bool isSameState =false;
            // Without company settings no line can be added, because the tax split depends on the
            // company state.
            if (_appConfigurationSetting != null)
            {
                if (_appConfigurationSetting.State == _CustomerOrSupplier.BillingState)
                {
                    isSameState= true;
                }
            }
            else
            {
                MessageBox.Show("Company Profile is not configered");
                return;
            }

            if (CmboProductOrServiceType.Text=="Product")
            {
                if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                {
                    if (chkEnableInventryCheck.Checked == true)
                    {
                        // The typed quantity is compared with the number that displayAvailableItem
                        // left in the hidden label; for example, 12 against 10 available is
                        // rejected and focus returns to the item name.
                        if (float.Parse(txtQuantity.Text) > float.Parse(lblAvailableInventory.Text))
                        {
                            MessageBox.Show("Inventry not Available ");
                            cmboProductOrCategoryName.Focus();
                            return;
                        }
                    }
                }
            }
            float totalAmt = 0f;
            // Same discount formula as CalculatePriceOnChange. Here a discount of "0" still goes
            // through the Fixed or Percentage branch, which subtracts nothing.
            var subTotal = float.Parse(txtPrice.Text) * float.Parse(txtQuantity.Text);
            if (txtDiscount.Text.Trim().Length > 0)
            {
                if (cmboDiscountType.Text == "Fixed")
                {
                    totalAmt = subTotal - float.Parse(txtDiscount.Text);
                }
                else if (cmboDiscountType.Text == "Percentage")
                {
                    var discountPrice = (subTotal * float.Parse(txtDiscount.Text)) / 100;
                    totalAmt = subTotal - discountPrice;
                }
            }
            else
            {
                totalAmt = subTotal;
            }
            float TaxInAmount = 0f;
            // taxInpercentage holds the tax amount and TaxInAmount the total including tax; for
            // example, a total of 180 at 18 gives 32.4 and 212.4.
            var taxInpercentage = (totalAmt * float.Parse(txtGst.Text)) / 100;
            TaxInAmount = totalAmt + taxInpercentage;
            var invoiceItemId = 0;
            // Max+1 rather than count+1, so after deletions no Id still on the grid is reused; Ids
            // 1, 2 and 4 give 5.
            if (invoiceItems != null && invoiceItems.Count>0)
            {
               invoiceItemId= invoiceItems.Max(x=>x.Id);
                invoiceItemId += 1;
            }
            else
            {
                invoiceItemId = 1;
            }
            // Cash Memo lines store a tax rate of 0 and a GST amount of 0, and their TotalWithGST
            // equals the pre-tax total, so they add no tax to the summary. The GUID identifies the
            // line across loads and is matched when a line is deleted during an edit.
            InvoiceItem invoiceItem1 = new InvoiceItem()
            {
                Id = invoiceItemId,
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
                TaxPercentage = cmboType.Text==Models.InvoiceType.CashMemo?0: float.Parse(txtGst.Text.Trim().Length > 0 ? txtGst.Text : "0"),
                HSNCode = lblHSN.Text,
                Total = totalAmt,
                TotalWithGST = cmboType.Text == Models.InvoiceType.CashMemo ? totalAmt : TaxInAmount,
                GSTAmount = cmboType.Text == Models.InvoiceType.CashMemo ? 0 : taxInpercentage,
                GUID= Guid.NewGuid().ToString(),
            };            
            invoiceItems.Add(invoiceItem1);
                // Only while editing a stock-posting type is the new line tracked, so the next
                // save posts it as stock out.
                if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                {
                    if (_isEditMode)
                        _newInvoiceItemAdded.Add(invoiceItem1);
                }
          

            // The grid is rebound first because BindGrandTotal sums the grid's data source. Stock
            // is recomputed last so that the figure includes the line just added.
            BindGrid();
            ClearItem();
            BindGrandTotal(GetStateStutus());
            if (CmboProductOrServiceType.Text == "Product")
                displayAvailableItem(lblUnit.Text);
        }
        /// <summary>
        /// Resets the quantity, discount and totals but keeps the chosen item and its price, so the
        /// same item can be added again quickly.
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
        /// Each of these five handlers refreshes the preview whenever price, quantity, discount,
        /// GST or discount type changes.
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
        /// Adds the typed text as one term; getInvoice joins all terms with commas when saving.
        /// </summary>
        private void btnAddTermsAndConditions_Click(object sender, EventArgs e)
        {
            lstTermAndConditions.Items.Add(txtTermsAndConditions.Text);
            txtTermsAndConditions.Text = "";
            txtTermsAndConditions.Focus();
        }

        /// <summary>
        /// Removal goes by value, so with two identical terms the first one in the list is removed.
        /// </summary>
        private void btnRemoveTermsAndCondition_Click(object sender, EventArgs e)
        {
            if (lstTermAndConditions.SelectedItem != null)
                lstTermAndConditions.Items.Remove(lstTermAndConditions.SelectedItem.ToString()); 
        }
        /// <summary>
        /// Ticking shows the recurrence controls and selects the first recurrence type, which fires
        /// cmboRecurringType_SelectedIndexChanged to fill the occurrence list.
        /// </summary>
        private void InitialRecurringBinding()
        {
            if (chkRecuring.Checked)
            {
                cmboRecurringType.Visible = true; dtpCustomRecuring.Visible = false;
                nmCycle.Visible = true;
                chkInfinite.Visible = true;
                cmboRecurringType.SelectedIndex = 0;
                cmboRecurringOcurrance.Visible = true;
               
            }
            else
            {
                cmboRecurringType.Visible = false; dtpCustomRecuring.Visible = false;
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

        /// <summary>
        /// Month and Year both offer occurrences 1 to 12. Custom shows the date picker over the
        /// occurrence combo and leaves that combo's items as they were.
        /// </summary>
        private void cmboRecurringType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmboRecurringType.Text == "Custom")
            {
                dtpCustomRecuring.Visible = true;
            }
            else if (cmboRecurringType.Text == "Month")
            {
                dtpCustomRecuring.Visible = false;
                cmboRecurringOcurrance.Visible = true;
                lblOnEvery.Visible = true;
                lblCycle.Visible = true;
                cmboRecurringOcurrance.Items.Clear();
                for (int i = 1; i <= 12; i++)
                {
                    cmboRecurringOcurrance.Items.Add(i);
                }
                cmboRecurringOcurrance.SelectedIndex = 0;
            }
            else if (cmboRecurringType.Text == "Year")
            {
                dtpCustomRecuring.Visible = false;
                cmboRecurringOcurrance.Visible = true;
                lblOnEvery.Visible = true;
                lblCycle.Visible = true;
                cmboRecurringOcurrance.Items.Clear();
                for (int i = 1; i <= 12; i++)
                {
                    cmboRecurringOcurrance.Items.Add(i);
                }
                cmboRecurringOcurrance.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Infinite hides the cycle count, but getInvoice still reads nmCycle and stores its value.
        /// </summary>
        private void chkInfinite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInfinite.Checked)
            {
                nmCycle.Visible = false;
                lblCycle.Visible = false;
            }
            else
            {
                nmCycle.Visible = true;
                lblCycle.Visible = true;
            }
        }

        /// <summary>
        /// A Delete click finds the line by the row's Id. While editing a stock-posting type, a
        /// product line whose GUID was loaded from storage is queued for stock return; otherwise it
        /// was added in this session and is dropped from the added list, so it never posts.
        /// </summary>
        private void grdProductOrServiceDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender is DataGridView && ((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string id = grdProductOrServiceDetails.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                if (grdProductOrServiceDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    // The grid copy holds the same objects as invoiceItems, so the reference found
                    // here can be removed from invoiceItems and from the tracking lists.
                    var invoice=invoiceItems.Where(x => x.Id.ToString() == id).FirstOrDefault();
                    if (_isEditMode && invoice.ProductType=="Product")
                    {
                        if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                        {
                            if (_existingInvoiceItem.Where(x => x.GUID == invoice.GUID).Count() > 0)
                            {
                                _removedInvoiceItem.Add(invoice);
                            }
                            else
                            {
                                _newInvoiceItemAdded.Remove(invoice);
                            }
                        }
                    }
                    invoiceItems.Remove(invoice);
                    BindGrid();
                    BindGrandTotal(GetStateStutus());
                    // This refreshes availability for the product currently selected in the
                    // combos, not necessarily the deleted line's product. A service has none.
                    if (CmboProductOrServiceType.Text == "Product")
                        displayAvailableItem(invoice.Unit); 
                }
            }
        }

        /// <summary>
        /// Rebuilds the summary rows: the total before tax, then CGST and SGST (half the tax each)
        /// or IGST, then the adjustment rows, then Grand Total. Rows with IsDebit false are added
        /// and rows with IsDebit true subtracted, so discounts lower the total and extra charges
        /// raise it. Example: items 1000, tax 180, same state, a discount of 50 give rows 1000, 90,
        /// 90, 50 and a Grand Total of 1130.
        /// </summary>
        private void BindGrandTotal(bool isSameState)
        {
            // Every row has an Id above 0, so this empties the list before the rebuild.
            _invoiceGrandTotals.RemoveAll(x => x.Id > 0); 
            var grdTotal = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
            float totalAmt = 0f, taX=0f;
            totalAmt = grdTotal.Sum(x => x.Total);
            var grdAmt = totalAmt;
            taX= grdTotal.Sum(x=>x.GSTAmount);
            if (_invoiceGrandTotalsTemp != null)
            {
                var debit = _invoiceGrandTotalsTemp.Where(x => !x.IsDebit).Sum(x => x.Amount);
                var credit = _invoiceGrandTotalsTemp.Where(x => x.IsDebit).Sum(x => x.Amount);
                totalAmt += debit;
                totalAmt -= credit;

                _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 1, Amount = (float)Math.Round(grdAmt, 2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "Total Amount before Tax" });
                if (isSameState)
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(taX/2, 2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "CGST" });
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 3, Amount = (float)Math.Round(taX / 2, 2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "SGST" });
                }
                else
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(taX,2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "IGST" });
                }
                _invoiceGrandTotals.AddRange(_invoiceGrandTotalsTemp);                
            }
            else
            {
                _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 1, Amount = (float)Math.Round(grdAmt,2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "Total Amount before Tax" });
                if (isSameState)
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount =(float)Math.Round( taX/2,2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "CGST" });
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 3, Amount = (float)Math.Round(taX / 2, 2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "SGST" });

                }
                else
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount =(float)Math.Round(taX,2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "IGST" });
                }
            }
            // Grand Total takes the next Id after all other rows, and getInvoice finds it by its
            // name "Grand Total"; only the sum is rounded, not its parts.
            _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = _invoiceGrandTotals.Max(x => x.Id) + 1, Amount = (float)Math.Round(totalAmt + taX,2), DiscountAmount = 0f, DiscountType = "NA", IsDebit = false, Name = "Grand Total" });
            var temp = new List<InvoiceGrandTotal>();
            temp.AddRange(_invoiceGrandTotals);
            // Bound through a copy for the same reason as in BindGrid; the DataSource is cast back
            // to List<InvoiceGrandTotal> elsewhere.
            grdGrandTotalDetails.DataSource = temp;
        }

        /// <summary>
        /// Works out the money amount of a charge or discount: the base is either the items total
        /// before tax or the total plus tax, then either a percentage of that base or the fixed
        /// figure. Example: 1000 plus 180 tax at After Tax 10% gives 118, while Fixed Amount 50
        /// gives 50. Needs summary rows to exist, which happens once BindGrandTotal has run.
        /// </summary>
        private void btnAddDiscount_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtItem.Text))
            {
                MessageBox.Show("Enter Items");
                txtItem.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDiscountOrExtracharge.Text))
            {
                MessageBox.Show("Enter " + cmboExtraChargeOrDiscount.Text);
                txtDiscountOrExtracharge.Focus();
                return;
            }
            var grdInvoicetems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
            var grdGrandTotal = (List<InvoiceGrandTotal>)grdGrandTotalDetails.DataSource;
            if (grdGrandTotal != null && grdGrandTotal.Count > 0)
            {
                var grandTotalId = grdGrandTotal.Max(x => x.Id);
            }
            else
            {
                MessageBox.Show("No Product Found ");
                return;
            }
            float totalAmt = 0f, beforeTaxTotal = 0f,taxAmount=0f;
            if (cmboAfterTaxOrBeforeTax.Text == "Befor Tax")
            {
                totalAmt = grdInvoicetems.Sum(x => x.Total);
            }
            else if (cmboAfterTaxOrBeforeTax.Text == "After Tax")
            {
                beforeTaxTotal = grdInvoicetems.Sum(x => x.Total);
                taxAmount = grdInvoicetems.Sum(x => x.GSTAmount);
                totalAmt = beforeTaxTotal + taxAmount;
            }
            if (cmboExtraChargeOrDiscount.Text == "Fixed Amount")
            {
                // A fixed amount replaces the base outright, so the before or after tax choice has
                // no effect for it.
                totalAmt = float.Parse(txtDiscountOrExtracharge.Text);
            }
            else if (cmboExtraChargeOrDiscount.Text == "Percentage")
            {
                totalAmt = (totalAmt * float.Parse(txtDiscountOrExtracharge.Text)) / 100;
            }

            // The Id is one above the current maximum, Grand Total included. With rows 1 to 4, the
            // new row gets 5, and after the rebuild Grand Total becomes 6. DiscountAmount keeps
            // the entered figure, whether a percent or a fixed sum, while Amount keeps the money
            // value.
            _invoiceGrandTotalsTemp.Add(new InvoiceGrandTotal()
            {
                Id = grdGrandTotal.Max(x => x.Id) + 1,
                Name = txtItem.Text,
                Amount = totalAmt,
                BeforeTaxAfterTax = cmboAfterTaxOrBeforeTax.Text,
                DiscountAmount = float.Parse(txtDiscountOrExtracharge.Text),
                DiscountType = cmboExtraChargeOrDiscount.Text,
                IsDebit = cmboGrandTotalType.Text == "Add Discount" ? true : false
            });
            BindGrandTotal(GetStateStutus());
            txtDiscountOrExtracharge.Text = "";
            txtItem.Text = "";
            txtDiscountOrExtracharge.Focus();

        }

        /// <summary>
        /// Only rows held in _invoiceGrandTotalsTemp can be removed. For computed rows the lookup
        /// finds nothing, so their Delete button does nothing.
        /// </summary>
        private void grdGrandTotalDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool isSameState = GetStateStutus();
            if (sender is DataGridView && ((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string id = grdGrandTotalDetails.Rows[e.RowIndex].Cells["GrdColGrandTotalId"].Value.ToString();
                if (grdGrandTotalDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    var grtotal = _invoiceGrandTotalsTemp.Where(x => x.Id.ToString() == id).FirstOrDefault();
                    if (grtotal != null)
                    {
                        _invoiceGrandTotalsTemp.Remove(grtotal);
                        BindGrandTotal(isSameState);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an Invoice from the controls and _CustomerOrSupplier, which must be set.
        /// InvoiceItems and InvoiceGrandTotals are the lists bound to the grids, not copies. The
        /// reference fields start empty; btnPrint_Click fills them for Invoice and Cash Memo.
        /// </summary>
        private Invoice getInvoice()
        {
            var invoiceType = cmboType.Text;                       
            var invoiceNumber = txtInvoiceNumber.Text;
            var invoiceDate = dtpInvoiceDate.Value;
            var invoiceDueDate = dtpInvoiceDueDate.Value;
            var paymentMode = cmboPaymentMode.Text;
            var customerType = cmbCustomerOrSupplier.Text;
            var customerName = txtCustomer.Text;
            var customerMobile = txtMobile.Text;
            var bussinesName = txtBussinesName.Text;
            var custEmail= txtEmail.Text;
            var gstNumber=_CustomerOrSupplier.BillingGSTNo;
            var flatOrBuilding = _CustomerOrSupplier.BillingFlatOrBuiling;
            var areaName = _CustomerOrSupplier.BillingArea;
            var pincode = _CustomerOrSupplier.BillingPinCode;
            var city = _CustomerOrSupplier.BillingCity;
            var state = _CustomerOrSupplier.BillingState;
            var isSameAsBilling = _CustomerOrSupplier.IsSameAsBilling;
            var shipgstNumber = _CustomerOrSupplier.ShippingGstNumber;
            // shipflatOrBuilding holds ShippingMobile and goes into ShiAddressDetails.Mobile, and
            // shipstate holds ShippingPinCode and goes into PinCode.
            var shipflatOrBuilding = _CustomerOrSupplier.ShippingMobile;
            var shipflatAddress = _CustomerOrSupplier.ShippingFlatOrBuiling;
            var shipareaName = _CustomerOrSupplier.ShippingArea;
            var shipstate = _CustomerOrSupplier.ShippingPinCode;
            var shipcity = _CustomerOrSupplier.ShippingCity;
            var shipstate1 = _CustomerOrSupplier.ShippingState;
            // Terms become one string with a comma after each, for example "Net 30,No returns,",
            // which BindData splits back into entries.
            string termsandCondition="";
            foreach (var item in lstTermAndConditions.Items)
            {
                termsandCondition+=item + ",";                
            }
            var additionalNote = txtNotes.Text;            
            bool isRecurring = chkRecuring.Checked;
            var recuringType = cmboRecurringType.Text;
            var customRecuring = dtpCustomRecuring.Value.ToString();
            // An empty occurrence is stored as 0; for example, "3" becomes 3.
            int recurringOcurrance = Convert.ToInt32(cmboRecurringOcurrance.Text.Trim().Length > 0 ? cmboRecurringOcurrance.Text : "0");
            int recurringCycle = Convert.ToInt32(nmCycle.Value);
            bool isInfinite = chkInfinite.Checked;
            var paidAmount = float.Parse(txtPaidAmount.Text.Trim().Length> 0? txtPaidAmount.Text.Trim() : "0");
            var grdGrandTotal = (List<InvoiceGrandTotal>)grdGrandTotalDetails.DataSource;
            float grandTotalAmount = 0f;
            // The Grand Total is found by row name; when there is no such row, the total stays 0.
            if (grdGrandTotal!=null && grdGrandTotal.Count>0)
            {
                var grandtotal=grdGrandTotal.Where(x=>x.Name=="Grand Total").FirstOrDefault();
                if (grandtotal != null)
                {
                    grandTotalAmount = grandtotal.Amount;
                }
            }
            // Status rules: paid at or above the Grand Total gives "Paid", zero gives "Unpaid",
            // and anything in between gives "Partial Paid". This is checked first, so a zero total
            // with zero paid counts as "Paid".
            string paymentStatus = "";
            if (paidAmount >= grandTotalAmount) 
            {
                paymentStatus = "Paid";
            }
            else if (paidAmount == 0)
            {
                paymentStatus = "Unpaid";
            }
            else if (paidAmount > 0 && paidAmount < grandTotalAmount)
            {
                paymentStatus = "Partial Paid";
            }
            return new Invoice()
            {
                InvoiceType = invoiceType,
                CustomerType = customerType,
                CustomerName = customerName,
                BussinesName = bussinesName,
                Email = custEmail,
                InvoiceDate = invoiceDate,
                InvoiceDueDate=invoiceDueDate,
                PaymentMode=paymentMode,
                PaymentStatus= paymentStatus,
                AdditionalNotes=additionalNote,
                TermsAndConditions=termsandCondition,
                isRecuring= isRecurring,
                RecurringType=recuringType,
                recurringOcurrance=recurringOcurrance,
                customRecuring=customRecuring,
                cycle=recurringCycle,
                isInfinite=isInfinite,
                BillingAddressDetails = new AddressDetails()
                {
                    Mobile = customerMobile,
                    GST = gstNumber,
                    Address = flatOrBuilding,
                    State = state,
                    City = city,
                    Area = areaName,
                    PinCode = pincode
                },
                ShiAddressDetails = new AddressDetails()
                {
                    Mobile = shipflatOrBuilding,
                    GST = shipgstNumber,
                    Address = shipflatAddress,
                    State = shipstate1,
                    City = shipcity,
                    Area = shipareaName,
                    PinCode = shipstate
                },                
                PaidAMount= float.Parse(txtPaidAmount.Text),
                InvoiceItems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource,
                InvoiceGrandTotals= (List<InvoiceGrandTotal>)grdGrandTotalDetails.DataSource,
                InvoiceRefrenceKey="",
                InvoiceRefrenceValue="",
                InvoicePrefix = "",
                TotalAmount=grandTotalAmount
            };
        }
        /// <summary>
        /// Saves the form. An edit updates the header, then deletes and re-inserts all summary rows
        /// and lines. A new document gets a number, is inserted, has its Id read back and may get a
        /// payment record. Stock entries are then posted for Invoice and Cash Memo. Any exception
        /// is shown in a message box, and writes already done are not undone here.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            AppCommand.StartApp(true);
            try
            {
                string msg;
                var invoice = getInvoice();
                var invoiceItem = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
                // TotalTax is the sum of the lines' GST amounts; for Cash Memo lines that amount
                // is 0.
                invoice.TotalTax = invoiceItem.Sum(x => x.GSTAmount);
                InvoiceGrandTotalService _invoiceGrandTotalService=new InvoiceGrandTotalService();
                InvoiceItemService _invoiceItemService=new InvoiceItemService();
                int invoiceId = 0;
                if (cmboType.Text == Models.InvoiceType.Invoice || cmboType.Text == Models.InvoiceType.CashMemo)
                {
                    invoice.InvoiceRefrenceKey = _FromInvoiceType;
                    invoice.InvoiceRefrenceValue= _fromInvoiceId.ToString();
                    
                }
                if (_isEditMode)
                {
                    msg = cmboType.Text + " Updated Successfully";
                    InvoiceService _invoiceService = new InvoiceService();
                    // In edit mode the record Id is the one this window was opened with, and the
                    // printed number is taken back from the text box.
                    invoice.Id = _invoiceNumber;
                    invoice.InvoiceNumber = Convert.ToInt32( txtInvoiceNumber.Text);
                    invoice.UpdatedBy = Login.appUserData.UserId;
                    invoice.SerialNumLable= "";
                    invoice.IsSerialNo = false;
                    _invoiceService.UpdateInvoice(invoice);
                    invoiceId = _invoiceNumber;
                    // The old summary rows and lines are deleted so the loops below can insert the
                    // current set under the same Id.
                    _invoiceGrandTotalService.DeleteGrandTotalByInvoiceId(invoice.Id);
                    _invoiceItemService.DeleteInvoiceItemByInvoiceId(invoice.Id);
                }
                else
                {
                    msg = cmboType.Text + " Saved Successfully";
                    InvoiceService _invoiceService = new InvoiceService();
                    // The number is drawn at save time from the current type and date, and it
                    // replaces what the user saw before saving.
                    invoice.InvoiceNumber = GenerateInvoiceId();
                    invoice.CreatedBy = Login.appUserData.UserId;
                    invoice.UpdatedBy= Login.appUserData.UserId;
                    invoice.IsSerialNo = false;
                    invoice.SerialNumLable = string.Empty;
                    _invoiceService.AddInvoice(invoice);
                    // The new record's Id is read back as the latest invoice of this type in the
                    // invoice date's financial year. Lines and summary rows below are attached to
                    // that Id; the payment, like all payments, to the type and number.
                    var invoiceData = _invoiceService.getLastInvoice(cmboType.Text, _invoiceService.GetCurrentFinacialYear(invoice.InvoiceDate));
                    // A payment record is written whenever the status is not "Unpaid", that is
                    // for "Paid" and "Partial Paid".
                    if (invoice.PaymentStatus != "Unpaid")
                    {
                        InvoicePayment p = new InvoicePayment()
                        {
                            PaymentDescription = invoice.PaymentStatus,
                            PaymentRecieveDate = dtpInvoiceDate.Value,
                            PaymentMode = invoice.PaymentMode,
                            PaymentAmount = invoice.PaidAMount,
                            InvoiceNumber = invoice.InvoiceNumber,
                            InvoiceType = invoice.InvoiceType,
                            CreatedBy= Login.appUserData.UserId,
                            UpdatedBy= Login.appUserData.UserId
                        };
                        InvoicePaymentService _invoicePaymentService = new InvoicePaymentService();
                        _invoicePaymentService.AddInvoicePayment(p);
                    }
                    // After the first save, Save is disabled so the same new document cannot be
                    // inserted twice from this window; Print becomes available and the number box
                    // shows the saved number.
                    invoiceId = invoiceData.Id;
                    btnPrintInvoice.Enabled = true;
                    btnPrint.Enabled = false;
                    txtInvoiceNumber.Text = invoice.InvoiceNumber.ToString();
                }
                // InvoiceId is set on the objects in the grid's lists, and each object is then
                // inserted.
                foreach (var invGrandTotol in invoice.InvoiceGrandTotals)
                {
                    invGrandTotol.InvoiceId = invoiceId;
                    _invoiceGrandTotalService.AddInvoiceGrandTotal(invGrandTotol);
                }
                foreach (var invItem in invoiceItem)
                {
                    invItem.InvoiceId = invoiceId;
                    _invoiceItemService.AddInvoiceItem(invItem);
                }
                if (cmboType.Text == Models.InvoiceType.Invoice|| cmboType.Text == Models.InvoiceType.CashMemo)
                {
                    if (_isEditMode)
                    {
                        foreach (var invoiceRemoved in _removedInvoiceItem)
                        {
                            if (invoiceRemoved.ProductType == "Product")
                            {
                                var product = _productService.SearchByProductNameAndCategory(invoiceRemoved.Category, invoiceRemoved.Item);
                                float quantity = 0f;
                                // A product kept in a secondary unit converts the line quantity
                                // with Conversion; for example, quantity 3 with Conversion 12
                                // posts 36. A reversal posts a positive quantity with a negated
                                // sale price.
                                if (product.FirstOrDefault().IsSecondaryUnit == true)
                                {
                                    quantity = invoiceRemoved.Quantity * product.FirstOrDefault().Conversion;
                                }
                                else
                                {
                                    quantity = invoiceRemoved.Quantity;
                                }
                                _productInventryService.AddProductInventry(new ProductInventry
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = product.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = product.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = product.FirstOrDefault().SecondaryUnit,
                                    Quantity = quantity,
                                    ProductId = product.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = -product.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = "Sale Reverse",
                                    AdditionalNotes = cmboType.Text + " Sale",
                                    CreatedBy = Login.appUserData.UserId,
                                    UpdatedBy = Login.appUserData.UserId,
                                });
                            }
                        }
                        foreach (var invoiceNew in _newInvoiceItemAdded)
                        {
                            if (invoiceNew.ProductType == "Product")
                            {
                                var product = _productService.SearchByProductNameAndCategory(invoiceNew.Category, invoiceNew.Item);
                                float quantity = 0f;
                                if (product.FirstOrDefault().IsSecondaryUnit == true)
                                {
                                    quantity = invoiceNew.Quantity * product.FirstOrDefault().Conversion;
                                }
                                else
                                {
                                    quantity = invoiceNew.Quantity;
                                }
                                // Lines added since the last save post a negative quantity, taking
                                // stock out.
                                _productInventryService.AddProductInventry(new ProductInventry
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = product.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = product.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = product.FirstOrDefault().SecondaryUnit,
                                    Quantity = -quantity,
                                    ProductId = product.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = product.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = cmboType.Text + " Sale",
                                    AdditionalNotes = cmboType.Text + " Sale",
                                    CreatedBy = Login.appUserData.UserId,
                                    UpdatedBy = Login.appUserData.UserId,
                                });
                            }
                        }
                        // What is saved now is the base of the next save from this window, so
                        // nothing is posted twice.
                        _existingInvoiceItem.AddRange(_newInvoiceItemAdded);
                        _removedInvoiceItem.Clear();
                        _newInvoiceItemAdded.Clear();
                    }
                    else
                    {
                        // A new document has nothing posted yet, so every product line on the grid
                        // is taken out of stock.
                        foreach(var invoiceNew in invoiceItem)
                        {
                            if (invoiceNew.ProductType == "Product")
                            {
                                var product = _productService.SearchByProductNameAndCategory(invoiceNew.Category, invoiceNew.Item);
                                float quantity = 0f;
                                if (product.FirstOrDefault().IsSecondaryUnit == true)
                                {
                                    quantity = invoiceNew.Quantity * product.FirstOrDefault().Conversion;
                                }
                                else
                                {
                                    quantity = invoiceNew.Quantity;
                                }
                                _productInventryService.AddProductInventry(new ProductInventry
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = product.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = product.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = product.FirstOrDefault().SecondaryUnit,
                                    Quantity = -quantity,
                                    ProductId = product.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = product.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = cmboType.Text + " Sale",
                                    AdditionalNotes = cmboType.Text + " Sale ",
                                    CreatedBy = Login.appUserData.UserId,
                                    UpdatedBy = Login.appUserData.UserId,
                                });
                            }
                        }
                    }
                }

                MessageBox.Show(msg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            AppCommand.StartApp(false);
        }

        private void dtpInvoiceDate_ValueChanged(object sender, EventArgs e)
        {
            if (!_isEditMode)
                GenerateInvoiceId();
        }

        /// <summary>
        /// Renders what is on the form now, not what is stored, into a PDF and opens it in the
        /// viewer. Every file in the Temp folder under the process's current directory is deleted
        /// first, and the output always uses the same name, Invoice.Pdf.
        /// </summary>
        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                AppCommand.StartApp(true);
                Invoice invoice = getInvoice();
                // The number is parsed from the text box, so it must hold a valid integer; for a
                // new document it is filled by the first save.
                invoice.InvoiceNumber= Convert.ToInt32(txtInvoiceNumber.Text);
                string directoryPath = System.IO.Path.Combine(Environment.CurrentDirectory, "Temp");
                if (!System.IO.Directory.Exists(directoryPath))
                {
                    System.IO.Directory.CreateDirectory(directoryPath);
                }
                string[] files = System.IO.Directory.GetFiles(directoryPath);
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
                if (_appConfigurationSetting != null)
                {
                    string pdfPath = System.IO.Path.Combine(directoryPath, "Invoice.Pdf");
                    InvoiceHelper.CreateInvoice(invoice,_appConfigurationSetting, pdfPath) ;
                    frmPdfViewer frmPdfViewer = new frmPdfViewer();
                    frmPdfViewer.PdfPath = pdfPath;
                    frmPdfViewer.Show();
                } else
                {
                    MessageBox.Show("Company Profile is not configered ");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            AppCommand.StartApp(false);
        }

        /// <summary>
        /// Asks the shell to print the file with the "print" verb, which uses the application
        /// associated with the file type. Errors are written to the console, not shown to the user.
        /// </summary>
        void PrintPdf(string filePath)
        {
            ProcessStartInfo info = new ProcessStartInfo
            {
                FileName = filePath,
                Verb = "print",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };

            try
            {
                // Use Process to execute the print action
                using (Process process = Process.Start(info))
                {
                    // Wait for the process to exit, but with a timeout
                    process.WaitForExit(10000) ;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred while printing: " + ex.Message);
            }
        }

        /// <summary>
        /// Draws a 5-pixel outset border in ControlLightLight on all four sides of the customer
        /// button each time it paints.
        /// </summary>
        private void btnSearch_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(
                    e.Graphics,
                    btnSearch.ClientRectangle,            // The area to draw around
                    SystemColors.ControlLightLight,       // Left border color (system-defined)
                    5,                                    // Left border thickness
                    ButtonBorderStyle.Outset,             // Left border style
                    SystemColors.ControlLightLight,       // Top border color (system-defined)
                    5,                                    // Top border thickness
                    ButtonBorderStyle.Outset,             // Top border style            
                    SystemColors.ControlLightLight,       // Right border color (system-defined)
                    5,                                    // Right border thickness
                    ButtonBorderStyle.Outset,             // Right border style
                    SystemColors.ControlLightLight,       // Bottom border color (system-defined)
                    5,                                    // Bottom border thickness
                    ButtonBorderStyle.Outset              // Bottom border style
                );
        }

#region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoices));
            this.grpEntryForm = new System.Windows.Forms.GroupBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.CmboProductOrServiceType = new System.Windows.Forms.ComboBox();
            this.cmbCustomerOrSupplier = new System.Windows.Forms.ComboBox();
            this.lblBussinesName = new System.Windows.Forms.Label();
            this.txtBussinesName = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.llblCustomerName = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmboType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.LblInvoiceNo = new System.Windows.Forms.Label();
            this.txtInvoiceNumber = new System.Windows.Forms.TextBox();
            this.lblInvoiceDate = new System.Windows.Forms.Label();
            this.dtpInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.dtpInvoiceDueDate = new System.Windows.Forms.DateTimePicker();
            this.lblInvoiceDueDate = new System.Windows.Forms.Label();
            this.lblPaymentStatus = new System.Windows.Forms.Label();
            this.grpProductandServiceDetails = new System.Windows.Forms.GroupBox();
            this.grdProductOrServiceDetails = new System.Windows.Forms.DataGridView();
            this.cmboProductOrServiceCategory = new System.Windows.Forms.ComboBox();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.lblProductOrServiceName = new System.Windows.Forms.Label();
            this.cmboProductOrCategoryName = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtProductDescription = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.btnSearchProductOrService = new System.Windows.Forms.Button();
            this.lstTermAndConditions = new System.Windows.Forms.ListBox();
            this.txtTermsAndConditions = new System.Windows.Forms.TextBox();
            this.lblTermsAndConditions = new System.Windows.Forms.Label();
            this.btnAddTermsAndConditions = new System.Windows.Forms.Button();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrintInvoice = new System.Windows.Forms.Button();
            this.cmboDiscountType = new System.Windows.Forms.ComboBox();
            this.lblDiscountType = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblGst = new System.Windows.Forms.Label();
            this.txtGst = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.blPercentageOrFixed = new System.Windows.Forms.Label();
            this.txtDiscountOrExtracharge = new System.Windows.Forms.TextBox();
            this.cmboExtraChargeOrDiscount = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddDiscount = new System.Windows.Forms.Button();
            this.cmboGrandTotalType = new System.Windows.Forms.ComboBox();
            this.lblGSTPercent = new System.Windows.Forms.Label();
            this.btnRemoveTermsAndCondition = new System.Windows.Forms.Button();
            this.chkRecuring = new System.Windows.Forms.CheckBox();
            this.cmboRecurringType = new System.Windows.Forms.ComboBox();
            this.cmboRecurringOcurrance = new System.Windows.Forms.ComboBox();
            this.chkInfinite = new System.Windows.Forms.CheckBox();
            this.nmCycle = new System.Windows.Forms.NumericUpDown();
            this.lblOnEvery = new System.Windows.Forms.Label();
            this.lblCycle = new System.Windows.Forms.Label();
            this.dtpCustomRecuring = new System.Windows.Forms.DateTimePicker();
            this.lblHSN = new System.Windows.Forms.Label();
            this.lblTotalGST = new System.Windows.Forms.Label();
            this.lblTotalWithGST = new System.Windows.Forms.Label();
            this.grdGrandTotalDetails = new System.Windows.Forms.DataGridView();
            this.GrdColGrandTotalBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGrndAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGrandTotalId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGranTotalDiscountType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGrandTotalDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGranTotalIsDebit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmboAfterTaxOrBeforeTax = new System.Windows.Forms.ComboBox();
            this.cmboPaymentMode = new System.Windows.Forms.ComboBox();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.lblAvailableInventry = new System.Windows.Forms.Label();
            this.chkEnableInventryCheck = new System.Windows.Forms.CheckBox();
            this.lblAvailableInventory = new System.Windows.Forms.Label();
            this.GrdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColDiscountType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColDisscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColTaxPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColTotalWithGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGSTAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColGUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEntryForm.SuspendLayout();
            this.grpProductandServiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductOrServiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrandTotalDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEntryForm
            // 
            this.grpEntryForm.BackColor = System.Drawing.SystemColors.ControlDark;
            this.grpEntryForm.Controls.Add(this.lblEmail);
            this.grpEntryForm.Controls.Add(this.txtEmail);
            this.grpEntryForm.Controls.Add(this.cmbCustomerOrSupplier);
            this.grpEntryForm.Controls.Add(this.lblBussinesName);
            this.grpEntryForm.Controls.Add(this.txtBussinesName);
            this.grpEntryForm.Controls.Add(this.lblMobile);
            this.grpEntryForm.Controls.Add(this.llblCustomerName);
            this.grpEntryForm.Controls.Add(this.txtMobile);
            this.grpEntryForm.Controls.Add(this.txtCustomer);
            this.grpEntryForm.Controls.Add(this.btnSearch);
            this.grpEntryForm.Location = new System.Drawing.Point(6, 62);
            this.grpEntryForm.Name = "grpEntryForm";
            this.grpEntryForm.Size = new System.Drawing.Size(1869, 84);
            this.grpEntryForm.TabIndex = 1;
            this.grpEntryForm.TabStop = false;
            this.grpEntryForm.Text = "Customer Details";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(1441, 37);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(58, 25);
            this.lblEmail.TabIndex = 19;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(1510, 33);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(185, 31);
            this.txtEmail.TabIndex = 11;
            // 
            // cmbCustomerOrSupplier
            // 
            this.cmbCustomerOrSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerOrSupplier.FormattingEnabled = true;
            this.cmbCustomerOrSupplier.Items.AddRange(new object[] {
            "Customer",
            "Supplier"});
            this.cmbCustomerOrSupplier.Location = new System.Drawing.Point(270, 32);
            this.cmbCustomerOrSupplier.Name = "cmbCustomerOrSupplier";
            this.cmbCustomerOrSupplier.Size = new System.Drawing.Size(155, 33);
            this.cmbCustomerOrSupplier.TabIndex = 7;
            // 
            // lblBussinesName
            // 
            this.lblBussinesName.AutoSize = true;
            this.lblBussinesName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBussinesName.Location = new System.Drawing.Point(1041, 37);
            this.lblBussinesName.Name = "lblBussinesName";
            this.lblBussinesName.Size = new System.Drawing.Size(140, 25);
            this.lblBussinesName.TabIndex = 7;
            this.lblBussinesName.Text = "Bussines Name";
            // 
            // txtBussinesName
            // 
            this.txtBussinesName.Location = new System.Drawing.Point(1197, 33);
            this.txtBussinesName.Name = "txtBussinesName";
            this.txtBussinesName.Size = new System.Drawing.Size(238, 31);
            this.txtBussinesName.TabIndex = 10;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(791, 37);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(71, 25);
            this.lblMobile.TabIndex = 5;
            this.lblMobile.Text = "Mobile";
            // 
            // llblCustomerName
            // 
            this.llblCustomerName.AutoSize = true;
            this.llblCustomerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblCustomerName.Location = new System.Drawing.Point(443, 37);
            this.llblCustomerName.Name = "llblCustomerName";
            this.llblCustomerName.Size = new System.Drawing.Size(62, 25);
            this.llblCustomerName.TabIndex = 2;
            this.llblCustomerName.Text = "Name";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(866, 33);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(171, 31);
            this.txtMobile.TabIndex = 9;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(511, 33);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(258, 31);
            this.txtCustomer.TabIndex = 8;
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(27, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(220, 33);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Get Customer";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSearch_Paint);

            // 
            // cmboType
            // 
            this.cmboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboType.FormattingEnabled = true;
            this.cmboType.Items.AddRange(new object[] {
            "Invoice",
            "Quotation",
            "Proforma Invoice",
            "Cash Memo"});
            this.cmboType.Location = new System.Drawing.Point(97, 22);
            this.cmboType.Name = "cmboType";
            this.cmboType.Size = new System.Drawing.Size(185, 33);
            this.cmboType.TabIndex = 0;
            this.cmboType.SelectedIndexChanged += new System.EventHandler(this.cmboType_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(19, 30);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(53, 25);
            this.lblType.TabIndex = 21;
            this.lblType.Text = "Type";
            // 
            // LblInvoiceNo
            // 
            this.LblInvoiceNo.AutoSize = true;
            this.LblInvoiceNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInvoiceNo.Location = new System.Drawing.Point(291, 23);
            this.LblInvoiceNo.Name = "LblInvoiceNo";
            this.LblInvoiceNo.Size = new System.Drawing.Size(104, 25);
            this.LblInvoiceNo.TabIndex = 21;
            this.LblInvoiceNo.Text = "Invoice No";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(463, 23);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(125, 31);
            this.txtInvoiceNumber.TabIndex = 1;
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.AutoSize = true;
            this.lblInvoiceDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDate.Location = new System.Drawing.Point(595, 23);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(119, 25);
            this.lblInvoiceDate.TabIndex = 40;
            this.lblInvoiceDate.Text = "Invoice Date";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(794, 23);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(175, 31);
            this.dtpInvoiceDate.TabIndex = 2;
            this.dtpInvoiceDate.ValueChanged += new System.EventHandler(this.dtpInvoiceDate_ValueChanged);
            // 
            // dtpInvoiceDueDate
            // 
            this.dtpInvoiceDueDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDueDate.Location = new System.Drawing.Point(1070, 23);
            this.dtpInvoiceDueDate.Name = "dtpInvoiceDueDate";
            this.dtpInvoiceDueDate.Size = new System.Drawing.Size(175, 31);
            this.dtpInvoiceDueDate.TabIndex = 3;
            // 
            // lblInvoiceDueDate
            // 
            this.lblInvoiceDueDate.AutoSize = true;
            this.lblInvoiceDueDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDueDate.Location = new System.Drawing.Point(976, 23);
            this.lblInvoiceDueDate.Name = "lblInvoiceDueDate";
            this.lblInvoiceDueDate.Size = new System.Drawing.Size(91, 25);
            this.lblInvoiceDueDate.TabIndex = 42;
            this.lblInvoiceDueDate.Text = "Due Date";
            // 
            // lblPaymentStatus
            // 
            this.lblPaymentStatus.AutoSize = true;
            this.lblPaymentStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentStatus.Location = new System.Drawing.Point(1259, 23);
            this.lblPaymentStatus.Name = "lblPaymentStatus";
            this.lblPaymentStatus.Size = new System.Drawing.Size(123, 25);
            this.lblPaymentStatus.TabIndex = 37;
            this.lblPaymentStatus.Text = "Paid Amount";
            // 
            // grpProductandServiceDetails
            // 
            this.grpProductandServiceDetails.BackColor = System.Drawing.SystemColors.ControlDark;
            this.grpProductandServiceDetails.Controls.Add(this.grdProductOrServiceDetails);
            this.grpProductandServiceDetails.Location = new System.Drawing.Point(6, 271);
            this.grpProductandServiceDetails.Name = "grpProductandServiceDetails";
            this.grpProductandServiceDetails.Size = new System.Drawing.Size(1210, 446);
            this.grpProductandServiceDetails.TabIndex = 44;
            this.grpProductandServiceDetails.TabStop = false;
            this.grpProductandServiceDetails.Text = "Product and Service Details";
            // 
            // grdProductOrServiceDetails
            // 
            this.grdProductOrServiceDetails.AllowUserToAddRows = false;
            this.grdProductOrServiceDetails.AllowUserToDeleteRows = false;
            this.grdProductOrServiceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductOrServiceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColDelete,
            this.GrdColId,
            this.GrdColProductType,
            this.GrdColCategory,
            this.GrdColItem,
            this.GrdColProductCode,
            this.GrdColUnitPrice,
            this.GrdColQuantity,
            this.GrdColUnit,
            this.GrdColDiscountType,
            this.GrdColDisscount,
            this.GrdColTaxPercentage,
            this.GrdColHSNCode,
            this.GrdColTotal,
            this.GrdColTotalWithGST,
            this.GrdColGSTAmount,
            this.GrdColDescription,
            this.grdColGUID});
            this.grdProductOrServiceDetails.Location = new System.Drawing.Point(17, 28);
            this.grdProductOrServiceDetails.Name = "grdProductOrServiceDetails";
            this.grdProductOrServiceDetails.RowHeadersWidth = 62;
            this.grdProductOrServiceDetails.Size = new System.Drawing.Size(1179, 412);
            this.grdProductOrServiceDetails.TabIndex = 39;
            this.grdProductOrServiceDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductOrServiceDetails_CellContentClick);
            // 
            // CmboProductOrServiceType
            // 
            this.CmboProductOrServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmboProductOrServiceType.FormattingEnabled = true;
            this.CmboProductOrServiceType.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.CmboProductOrServiceType.Location = new System.Drawing.Point(31, 159);
            this.CmboProductOrServiceType.Name = "CmboProductOrServiceType";
            this.CmboProductOrServiceType.Size = new System.Drawing.Size(125, 33);
            this.CmboProductOrServiceType.TabIndex = 26;
            this.CmboProductOrServiceType.SelectedIndexChanged += new System.EventHandler(this.CmboProductOrServiceType_SelectedIndexChanged);
            // 
            // cmboProductOrServiceCategory
            // 
            this.cmboProductOrServiceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboProductOrServiceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboProductOrServiceCategory.FormattingEnabled = true;
            this.cmboProductOrServiceCategory.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.cmboProductOrServiceCategory.Location = new System.Drawing.Point(259, 159);
            this.cmboProductOrServiceCategory.Name = "cmboProductOrServiceCategory";
            this.cmboProductOrServiceCategory.Size = new System.Drawing.Size(145, 33);
            this.cmboProductOrServiceCategory.TabIndex = 27;
            this.cmboProductOrServiceCategory.SelectedIndexChanged += new System.EventHandler(this.cmboProductOrServiceCategory_SelectedIndexChanged);
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCategory.Location = new System.Drawing.Point(169, 162);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(90, 25);
            this.lblProductCategory.TabIndex = 20;
            this.lblProductCategory.Text = "Category";
            // 
            // lblProductOrServiceName
            // 
            this.lblProductOrServiceName.AutoSize = true;
            this.lblProductOrServiceName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductOrServiceName.Location = new System.Drawing.Point(416, 162);
            this.lblProductOrServiceName.Name = "lblProductOrServiceName";
            this.lblProductOrServiceName.Size = new System.Drawing.Size(134, 25);
            this.lblProductOrServiceName.TabIndex = 47;
            this.lblProductOrServiceName.Text = "Product Name";
            // 
            // cmboProductOrCategoryName
            // 
            this.cmboProductOrCategoryName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboProductOrCategoryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboProductOrCategoryName.FormattingEnabled = true;
            this.cmboProductOrCategoryName.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.cmboProductOrCategoryName.Location = new System.Drawing.Point(548, 159);
            this.cmboProductOrCategoryName.Name = "cmboProductOrCategoryName";
            this.cmboProductOrCategoryName.Size = new System.Drawing.Size(155, 33);
            this.cmboProductOrCategoryName.TabIndex = 28;
            this.cmboProductOrCategoryName.SelectedIndexChanged += new System.EventHandler(this.cmboProductOrCategoryName_SelectedIndexChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.Location = new System.Drawing.Point(974, 162);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(95, 25);
            this.lblPrice.TabIndex = 21;
            this.lblPrice.Text = "Unit Price";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(1074, 160);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(93, 31);
            this.txtPrice.TabIndex = 31;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity.Location = new System.Drawing.Point(1172, 162);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(43, 25);
            this.lblQuantity.TabIndex = 50;
            this.lblQuantity.Text = "Qty";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(1220, 160);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(58, 31);
            this.txtQuantity.TabIndex = 32;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(1286, 162);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(48, 25);
            this.lblUnit.TabIndex = 51;
            this.lblUnit.Text = "Unit";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(28, 220);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(109, 25);
            this.lblDescription.TabIndex = 38;
            this.lblDescription.Text = "Description";
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.Location = new System.Drawing.Point(148, 219);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Size = new System.Drawing.Size(190, 46);
            this.txtProductDescription.TabIndex = 33;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAdd.Location = new System.Drawing.Point(1122, 219);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(98, 46);
            this.btnAdd.TabIndex = 38;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductCode.Location = new System.Drawing.Point(803, 162);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(55, 25);
            this.lblProductCode.TabIndex = 38;
            this.lblProductCode.Text = "Code";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(865, 160);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(107, 31);
            this.txtProductCode.TabIndex = 30;
            // 
            // btnSearchProductOrService
            // 
            this.btnSearchProductOrService.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchProductOrService.Location = new System.Drawing.Point(710, 159);
            this.btnSearchProductOrService.Name = "btnSearchProductOrService";
            this.btnSearchProductOrService.Size = new System.Drawing.Size(78, 33);
            this.btnSearchProductOrService.TabIndex = 29;
            this.btnSearchProductOrService.Text = "Search";
            this.btnSearchProductOrService.UseVisualStyleBackColor = true;
            this.btnSearchProductOrService.Click += new System.EventHandler(this.btnSearchProductOrService_Click);
            // 
            // lstTermAndConditions
            // 
            this.lstTermAndConditions.FormattingEnabled = true;
            this.lstTermAndConditions.ItemHeight = 25;
            this.lstTermAndConditions.Location = new System.Drawing.Point(9, 768);
            this.lstTermAndConditions.Name = "lstTermAndConditions";
            this.lstTermAndConditions.Size = new System.Drawing.Size(638, 79);
            this.lstTermAndConditions.TabIndex = 55;
            // 
            // txtTermsAndConditions
            // 
            this.txtTermsAndConditions.Location = new System.Drawing.Point(193, 728);
            this.txtTermsAndConditions.Name = "txtTermsAndConditions";
            this.txtTermsAndConditions.Size = new System.Drawing.Size(383, 31);
            this.txtTermsAndConditions.TabIndex = 40;
            // 
            // lblTermsAndConditions
            // 
            this.lblTermsAndConditions.AutoSize = true;
            this.lblTermsAndConditions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTermsAndConditions.Location = new System.Drawing.Point(9, 737);
            this.lblTermsAndConditions.Name = "lblTermsAndConditions";
            this.lblTermsAndConditions.Size = new System.Drawing.Size(187, 25);
            this.lblTermsAndConditions.TabIndex = 57;
            this.lblTermsAndConditions.Text = "Terms and Condition";
            // 
            // btnAddTermsAndConditions
            // 
            this.btnAddTermsAndConditions.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddTermsAndConditions.Location = new System.Drawing.Point(584, 725);
            this.btnAddTermsAndConditions.Name = "btnAddTermsAndConditions";
            this.btnAddTermsAndConditions.Size = new System.Drawing.Size(63, 33);
            this.btnAddTermsAndConditions.TabIndex = 41;
            this.btnAddTermsAndConditions.Text = "Add";
            this.btnAddTermsAndConditions.UseVisualStyleBackColor = true;
            this.btnAddTermsAndConditions.Click += new System.EventHandler(this.btnAddTermsAndConditions_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotes.Location = new System.Drawing.Point(664, 733);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(62, 25);
            this.lblNotes.TabIndex = 60;
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(661, 768);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotes.Size = new System.Drawing.Size(553, 79);
            this.txtNotes.TabIndex = 42;
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(9, 862);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(169, 33);
            this.btnPrint.TabIndex = 48;
            this.btnPrint.Text = "Save";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintInvoice.Location = new System.Drawing.Point(194, 862);
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.Size = new System.Drawing.Size(209, 33);
            this.btnPrintInvoice.TabIndex = 49;
            this.btnPrintInvoice.Text = "Print Invoice";
            this.btnPrintInvoice.UseVisualStyleBackColor = true;
            this.btnPrintInvoice.Click += new System.EventHandler(this.btnPrintInvoice_Click);
            // 
            // cmboDiscountType
            // 
            this.cmboDiscountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboDiscountType.FormattingEnabled = true;
            this.cmboDiscountType.Items.AddRange(new object[] {
            "Percentage",
            "Fixed"});
            this.cmboDiscountType.Location = new System.Drawing.Point(474, 219);
            this.cmboDiscountType.Name = "cmboDiscountType";
            this.cmboDiscountType.Size = new System.Drawing.Size(155, 33);
            this.cmboDiscountType.TabIndex = 34;
            this.cmboDiscountType.SelectedIndexChanged += new System.EventHandler(this.cmboDiscountType_SelectedIndexChanged);
            // 
            // lblDiscountType
            // 
            this.lblDiscountType.AutoSize = true;
            this.lblDiscountType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountType.Location = new System.Drawing.Point(346, 224);
            this.lblDiscountType.Name = "lblDiscountType";
            this.lblDiscountType.Size = new System.Drawing.Size(133, 25);
            this.lblDiscountType.TabIndex = 64;
            this.lblDiscountType.Text = "Discount Type";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscount.Location = new System.Drawing.Point(643, 224);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(87, 25);
            this.lblDiscount.TabIndex = 66;
            this.lblDiscount.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(734, 219);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(93, 31);
            this.txtDiscount.TabIndex = 35;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // lblGst
            // 
            this.lblGst.AutoSize = true;
            this.lblGst.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGst.Location = new System.Drawing.Point(834, 224);
            this.lblGst.Name = "lblGst";
            this.lblGst.Size = new System.Drawing.Size(46, 25);
            this.lblGst.TabIndex = 71;
            this.lblGst.Text = "GST";
            // 
            // txtGst
            // 
            this.txtGst.Enabled = false;
            this.txtGst.Location = new System.Drawing.Point(879, 220);
            this.txtGst.Name = "txtGst";
            this.txtGst.Size = new System.Drawing.Size(47, 31);
            this.txtGst.TabIndex = 36;
            this.txtGst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGst.TextChanged += new System.EventHandler(this.txtGst_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(961, 224);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(54, 25);
            this.lblTotal.TabIndex = 69;
            this.lblTotal.Text = "Total";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(1019, 224);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(93, 31);
            this.txtTotalAmount.TabIndex = 37;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItem.Location = new System.Drawing.Point(1226, 328);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(51, 25);
            this.lblItem.TabIndex = 75;
            this.lblItem.Text = "Item";
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(1280, 323);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(178, 31);
            this.txtItem.TabIndex = 50;
            // 
            // blPercentageOrFixed
            // 
            this.blPercentageOrFixed.AutoSize = true;
            this.blPercentageOrFixed.Location = new System.Drawing.Point(1433, 365);
            this.blPercentageOrFixed.Name = "blPercentageOrFixed";
            this.blPercentageOrFixed.Size = new System.Drawing.Size(98, 25);
            this.blPercentageOrFixed.TabIndex = 73;
            this.blPercentageOrFixed.Text = "Percentage";
            // 
            // txtDiscountOrExtracharge
            // 
            this.txtDiscountOrExtracharge.Location = new System.Drawing.Point(1556, 362);
            this.txtDiscountOrExtracharge.Name = "txtDiscountOrExtracharge";
            this.txtDiscountOrExtracharge.Size = new System.Drawing.Size(145, 31);
            this.txtDiscountOrExtracharge.TabIndex = 53;
            this.txtDiscountOrExtracharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmboExtraChargeOrDiscount
            // 
            this.cmboExtraChargeOrDiscount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboExtraChargeOrDiscount.FormattingEnabled = true;
            this.cmboExtraChargeOrDiscount.Items.AddRange(new object[] {
            "Fixed Amount",
            "Percentage"});
            this.cmboExtraChargeOrDiscount.Location = new System.Drawing.Point(1556, 322);
            this.cmboExtraChargeOrDiscount.Name = "cmboExtraChargeOrDiscount";
            this.cmboExtraChargeOrDiscount.Size = new System.Drawing.Size(145, 33);
            this.cmboExtraChargeOrDiscount.TabIndex = 51;
            this.cmboExtraChargeOrDiscount.SelectedIndexChanged += new System.EventHandler(this.cmboExtraChargeOrDiscount_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1471, 325);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 25);
            this.label2.TabIndex = 78;
            this.label2.Text = "Type";
            // 
            // btnAddDiscount
            // 
            this.btnAddDiscount.Location = new System.Drawing.Point(1280, 398);
            this.btnAddDiscount.Name = "btnAddDiscount";
            this.btnAddDiscount.Size = new System.Drawing.Size(421, 33);
            this.btnAddDiscount.TabIndex = 54;
            this.btnAddDiscount.Text = "Add";
            this.btnAddDiscount.UseVisualStyleBackColor = true;
            this.btnAddDiscount.Click += new System.EventHandler(this.btnAddDiscount_Click);
            // 
            // cmboGrandTotalType
            // 
            this.cmboGrandTotalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboGrandTotalType.FormattingEnabled = true;
            this.cmboGrandTotalType.Items.AddRange(new object[] {
            "Add Discount",
            "Add Extra Charge"});
            this.cmboGrandTotalType.Location = new System.Drawing.Point(1280, 280);
            this.cmboGrandTotalType.Name = "cmboGrandTotalType";
            this.cmboGrandTotalType.Size = new System.Drawing.Size(421, 33);
            this.cmboGrandTotalType.TabIndex = 49;
            this.cmboGrandTotalType.SelectedIndexChanged += new System.EventHandler(this.cmboGrandTotalType_SelectedIndexChanged);
            // 
            // lblGSTPercent
            // 
            this.lblGSTPercent.AutoSize = false;
            this.lblGSTPercent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSTPercent.Location = new System.Drawing.Point(929, 222);
            this.lblGSTPercent.Name = "lblGSTPercent";
            this.lblGSTPercent.Size = new System.Drawing.Size(21, 28);
            this.lblGSTPercent.TabIndex = 83;
            this.lblGSTPercent.Text = "%";
            // 
            // btnRemoveTermsAndCondition
            // 
            this.btnRemoveTermsAndCondition.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveTermsAndCondition.Location = new System.Drawing.Point(449, 853);
            this.btnRemoveTermsAndCondition.Name = "btnRemoveTermsAndCondition";
            this.btnRemoveTermsAndCondition.Size = new System.Drawing.Size(199, 33);
            this.btnRemoveTermsAndCondition.TabIndex = 43;
            this.btnRemoveTermsAndCondition.Text = "Remove Selected";
            this.btnRemoveTermsAndCondition.UseVisualStyleBackColor = true;
            this.btnRemoveTermsAndCondition.Click += new System.EventHandler(this.btnRemoveTermsAndCondition_Click);
            // 
            // chkRecuring
            // 
            this.chkRecuring.AutoSize = true;
            this.chkRecuring.Location = new System.Drawing.Point(666, 860);
            this.chkRecuring.Name = "chkRecuring";
            this.chkRecuring.Size = new System.Drawing.Size(112, 29);
            this.chkRecuring.TabIndex = 44;
            this.chkRecuring.Text = "Recurring";
            this.chkRecuring.UseVisualStyleBackColor = true;
            this.chkRecuring.CheckedChanged += new System.EventHandler(this.chkRecuring_CheckedChanged);
            // 
            // cmboRecurringType
            // 
            this.cmboRecurringType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboRecurringType.FormattingEnabled = true;
            this.cmboRecurringType.Items.AddRange(new object[] {
            "Month",
            "Year",
            "Custom"});
            this.cmboRecurringType.Location = new System.Drawing.Point(803, 857);
            this.cmboRecurringType.Name = "cmboRecurringType";
            this.cmboRecurringType.Size = new System.Drawing.Size(183, 33);
            this.cmboRecurringType.TabIndex = 45;
            this.cmboRecurringType.SelectedIndexChanged += new System.EventHandler(this.cmboRecurringType_SelectedIndexChanged);
            // 
            // cmboRecurringOcurrance
            // 
            this.cmboRecurringOcurrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboRecurringOcurrance.FormattingEnabled = true;
            this.cmboRecurringOcurrance.Items.AddRange(new object[] {
            "Month",
            "Year"});
            this.cmboRecurringOcurrance.Location = new System.Drawing.Point(1101, 852);
            this.cmboRecurringOcurrance.Name = "cmboRecurringOcurrance";
            this.cmboRecurringOcurrance.Size = new System.Drawing.Size(183, 33);
            this.cmboRecurringOcurrance.TabIndex = 88;
            // 
            // chkInfinite
            // 
            this.chkInfinite.AutoSize = true;
            this.chkInfinite.Location = new System.Drawing.Point(1579, 853);
            this.chkInfinite.Name = "chkInfinite";
            this.chkInfinite.Size = new System.Drawing.Size(92, 29);
            this.chkInfinite.TabIndex = 48;
            this.chkInfinite.Text = "Infinite";
            this.chkInfinite.UseVisualStyleBackColor = true;
            this.chkInfinite.CheckedChanged += new System.EventHandler(this.chkInfinite_CheckedChanged);
            // 
            // nmCycle
            // 
            this.nmCycle.Location = new System.Drawing.Point(1414, 852);
            this.nmCycle.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nmCycle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmCycle.Name = "nmCycle";
            this.nmCycle.Size = new System.Drawing.Size(153, 31);
            this.nmCycle.TabIndex = 47;
            this.nmCycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblOnEvery
            // 
            this.lblOnEvery.AutoSize = true;
            this.lblOnEvery.Location = new System.Drawing.Point(1013, 855);
            this.lblOnEvery.Name = "lblOnEvery";
            this.lblOnEvery.Size = new System.Drawing.Size(83, 25);
            this.lblOnEvery.TabIndex = 91;
            this.lblOnEvery.Text = "On Every";
            // 
            // lblCycle
            // 
            this.lblCycle.AutoSize = true;
            this.lblCycle.Location = new System.Drawing.Point(1299, 857);
            this.lblCycle.Name = "lblCycle";
            this.lblCycle.Size = new System.Drawing.Size(95, 25);
            this.lblCycle.TabIndex = 92;
            this.lblCycle.Text = "Total Cycle";
            // 
            // dtpCustomRecuring
            // 
            this.dtpCustomRecuring.CustomFormat = "dd/MMM/yyyy";
            this.dtpCustomRecuring.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCustomRecuring.Location = new System.Drawing.Point(1101, 853);
            this.dtpCustomRecuring.Name = "dtpCustomRecuring";
            this.dtpCustomRecuring.Size = new System.Drawing.Size(184, 31);
            this.dtpCustomRecuring.TabIndex = 46;
            // 
            // lblHSN
            // 
            this.lblHSN.AutoSize = true;
            this.lblHSN.Location = new System.Drawing.Point(1215, 204);
            this.lblHSN.Name = "lblHSN";
            this.lblHSN.Size = new System.Drawing.Size(59, 25);
            this.lblHSN.TabIndex = 94;
            this.lblHSN.Text = "label1";
            this.lblHSN.Visible = false;
            // 
            // lblTotalGST
            // 
            this.lblTotalGST.AutoSize = true;
            this.lblTotalGST.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalGST.Location = new System.Drawing.Point(874, 194);
            this.lblTotalGST.Name = "lblTotalGST";
            this.lblTotalGST.Size = new System.Drawing.Size(27, 19);
            this.lblTotalGST.TabIndex = 95;
            this.lblTotalGST.Text = "___";
            // 
            // lblTotalWithGST
            // 
            this.lblTotalWithGST.AutoSize = true;
            this.lblTotalWithGST.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalWithGST.Location = new System.Drawing.Point(1009, 199);
            this.lblTotalWithGST.Name = "lblTotalWithGST";
            this.lblTotalWithGST.Size = new System.Drawing.Size(27, 19);
            this.lblTotalWithGST.TabIndex = 96;
            this.lblTotalWithGST.Text = "___";
            // 
            // grdGrandTotalDetails
            // 
            this.grdGrandTotalDetails.AllowUserToAddRows = false;
            this.grdGrandTotalDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGrandTotalDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColGrandTotalBtn,
            this.GrdColItemName,
            this.GrdColGrndAmount,
            this.GrdColGrandTotalId,
            this.GrdColGranTotalDiscountType,
            this.GrdColGrandTotalDiscountAmount,
            this.GrdColGranTotalIsDebit});
            this.grdGrandTotalDetails.Location = new System.Drawing.Point(1237, 439);
            this.grdGrandTotalDetails.Name = "grdGrandTotalDetails";
            this.grdGrandTotalDetails.RowHeadersVisible = false;
            this.grdGrandTotalDetails.RowHeadersWidth = 62;
            this.grdGrandTotalDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGrandTotalDetails.Size = new System.Drawing.Size(629, 275);
            this.grdGrandTotalDetails.TabIndex = 97;
            this.grdGrandTotalDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGrandTotalDetails_CellContentClick);
            // 
            // GrdColGrandTotalBtn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColGrandTotalBtn.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColGrandTotalBtn.HeaderText = "Delete";
            this.GrdColGrandTotalBtn.MinimumWidth = 8;
            this.GrdColGrandTotalBtn.Name = "GrdColGrandTotalBtn";
            this.GrdColGrandTotalBtn.Text = "Delete";
            this.GrdColGrandTotalBtn.UseColumnTextForButtonValue = true;
            this.GrdColGrandTotalBtn.Width = 70;
            // 
            // GrdColItemName
            // 
            this.GrdColItemName.DataPropertyName = "Name";
            this.GrdColItemName.HeaderText = "Item";
            this.GrdColItemName.MinimumWidth = 8;
            this.GrdColItemName.Name = "GrdColItemName";
            this.GrdColItemName.Width = 210;
            // 
            // GrdColGrndAmount
            // 
            this.GrdColGrndAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColGrndAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColGrndAmount.HeaderText = "Amount";
            this.GrdColGrndAmount.MinimumWidth = 8;
            this.GrdColGrndAmount.Name = "GrdColGrndAmount";
            this.GrdColGrndAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColGrndAmount.Width = 135;
            // 
            // GrdColGrandTotalId
            // 
            this.GrdColGrandTotalId.DataPropertyName = "Id";
            this.GrdColGrandTotalId.HeaderText = "Id";
            this.GrdColGrandTotalId.MinimumWidth = 8;
            this.GrdColGrandTotalId.Name = "GrdColGrandTotalId";
            this.GrdColGrandTotalId.Visible = false;
            this.GrdColGrandTotalId.Width = 150;
            // 
            // GrdColGranTotalDiscountType
            // 
            this.GrdColGranTotalDiscountType.DataPropertyName = "DiscountType";
            this.GrdColGranTotalDiscountType.HeaderText = "Discount Type";
            this.GrdColGranTotalDiscountType.MinimumWidth = 8;
            this.GrdColGranTotalDiscountType.Name = "GrdColGranTotalDiscountType";
            this.GrdColGranTotalDiscountType.Visible = false;
            this.GrdColGranTotalDiscountType.Width = 150;
            // 
            // GrdColGrandTotalDiscountAmount
            // 
            this.GrdColGrandTotalDiscountAmount.DataPropertyName = "DiscountAmount";
            this.GrdColGrandTotalDiscountAmount.HeaderText = "Discount Amount";
            this.GrdColGrandTotalDiscountAmount.MinimumWidth = 8;
            this.GrdColGrandTotalDiscountAmount.Name = "GrdColGrandTotalDiscountAmount";
            this.GrdColGrandTotalDiscountAmount.Visible = false;
            this.GrdColGrandTotalDiscountAmount.Width = 150;
            // 
            // GrdColGranTotalIsDebit
            // 
            this.GrdColGranTotalIsDebit.DataPropertyName = "IsDebit";
            this.GrdColGranTotalIsDebit.HeaderText = "Is Debit";
            this.GrdColGranTotalIsDebit.MinimumWidth = 8;
            this.GrdColGranTotalIsDebit.Name = "GrdColGranTotalIsDebit";
            this.GrdColGranTotalIsDebit.Visible = false;
            this.GrdColGranTotalIsDebit.Width = 150;
            // 
            // cmboAfterTaxOrBeforeTax
            // 
            this.cmboAfterTaxOrBeforeTax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboAfterTaxOrBeforeTax.FormattingEnabled = true;
            this.cmboAfterTaxOrBeforeTax.Items.AddRange(new object[] {
            "After Tax",
            "Befor Tax"});
            this.cmboAfterTaxOrBeforeTax.Location = new System.Drawing.Point(1280, 360);
            this.cmboAfterTaxOrBeforeTax.Name = "cmboAfterTaxOrBeforeTax";
            this.cmboAfterTaxOrBeforeTax.Size = new System.Drawing.Size(148, 33);
            this.cmboAfterTaxOrBeforeTax.TabIndex = 52;
            // 
            // cmboPaymentMode
            // 
            this.cmboPaymentMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboPaymentMode.FormattingEnabled = true;
            this.cmboPaymentMode.Items.AddRange(new object[] {
            "Cash",
            "Netbacking(NEFT/IMPS)",
            "Google Pay",
            "Paytm",
            "Amazon Pay",
            "PhonePay",
            "Other(UPI)",
            "Cheque",
            "Card(Debit/Credit)",
            "Other Mode"});
            this.cmboPaymentMode.Location = new System.Drawing.Point(1551, 22);
            this.cmboPaymentMode.Name = "cmboPaymentMode";
            this.cmboPaymentMode.Size = new System.Drawing.Size(170, 33);
            this.cmboPaymentMode.TabIndex = 5;
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(1379, 23);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(155, 31);
            this.txtPaidAmount.TabIndex = 4;
            this.txtPaidAmount.Text = "0";
            this.txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAvailableInventry
            // 
            this.lblAvailableInventry.AutoSize = true;
            this.lblAvailableInventry.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailableInventry.Location = new System.Drawing.Point(1534, 164);
            this.lblAvailableInventry.Name = "lblAvailableInventry";
            this.lblAvailableInventry.Size = new System.Drawing.Size(114, 32);
            this.lblAvailableInventry.TabIndex = 98;
            this.lblAvailableInventry.Text = "__________";
            // 
            // chkEnableInventryCheck
            // 
            this.chkEnableInventryCheck.AutoSize = true;
            this.chkEnableInventryCheck.Checked = true;
            this.chkEnableInventryCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableInventryCheck.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableInventryCheck.Location = new System.Drawing.Point(1359, 162);
            this.chkEnableInventryCheck.Name = "chkEnableInventryCheck";
            this.chkEnableInventryCheck.Size = new System.Drawing.Size(178, 29);
            this.chkEnableInventryCheck.TabIndex = 99;
            this.chkEnableInventryCheck.Text = "Inventory Check";
            this.chkEnableInventryCheck.UseVisualStyleBackColor = true;
            // 
            // lblAvailableInventory
            // 
            this.lblAvailableInventory.AutoSize = true;
            this.lblAvailableInventory.Location = new System.Drawing.Point(1620, 155);
            this.lblAvailableInventory.Name = "lblAvailableInventory";
            this.lblAvailableInventory.Size = new System.Drawing.Size(59, 25);
            this.lblAvailableInventory.TabIndex = 100;
            this.lblAvailableInventory.Text = "label1";
            this.lblAvailableInventory.Visible = false;
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            this.GrdColDelete.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GrdColDelete.Frozen = true;
            this.GrdColDelete.HeaderText = "Delete";
            this.GrdColDelete.MinimumWidth = 8;
            this.GrdColDelete.Name = "GrdColDelete";
            this.GrdColDelete.Text = "Delete";
            this.GrdColDelete.UseColumnTextForButtonValue = true;
            this.GrdColDelete.Width = 68;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            this.GrdColId.Frozen = true;
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.Width = 68;
            // 
            // GrdColProductType
            // 
            this.GrdColProductType.DataPropertyName = "ProductType";
            this.GrdColProductType.HeaderText = "Type";
            this.GrdColProductType.MinimumWidth = 8;
            this.GrdColProductType.Name = "GrdColProductType";
            this.GrdColProductType.Width = 80;
            // 
            // GrdColCategory
            // 
            this.GrdColCategory.DataPropertyName = "Category";
            this.GrdColCategory.HeaderText = "Category";
            this.GrdColCategory.MinimumWidth = 8;
            this.GrdColCategory.Name = "GrdColCategory";
            this.GrdColCategory.Width = 90;
            // 
            // GrdColItem
            // 
            this.GrdColItem.DataPropertyName = "Item";
            this.GrdColItem.HeaderText = "Name";
            this.GrdColItem.MinimumWidth = 8;
            this.GrdColItem.Name = "GrdColItem";
            this.GrdColItem.Width = 130;
            // 
            // GrdColProductCode
            // 
            this.GrdColProductCode.DataPropertyName = "ProductCode";
            this.GrdColProductCode.HeaderText = "Code";
            this.GrdColProductCode.MinimumWidth = 8;
            this.GrdColProductCode.Name = "GrdColProductCode";
            this.GrdColProductCode.Width = 60;
            // 
            // GrdColUnitPrice
            // 
            this.GrdColUnitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColUnitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColUnitPrice.HeaderText = "Unit Price";
            this.GrdColUnitPrice.MinimumWidth = 8;
            this.GrdColUnitPrice.Name = "GrdColUnitPrice";
            this.GrdColUnitPrice.Width = 120;
            // 
            // GrdColQuantity
            // 
            this.GrdColQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColQuantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColQuantity.HeaderText = "Qty";
            this.GrdColQuantity.MinimumWidth = 8;
            this.GrdColQuantity.Name = "GrdColQuantity";
            this.GrdColQuantity.Width = 60;
            // 
            // GrdColUnit
            // 
            this.GrdColUnit.DataPropertyName = "Unit";
            this.GrdColUnit.HeaderText = "Unit";
            this.GrdColUnit.MinimumWidth = 8;
            this.GrdColUnit.Name = "GrdColUnit";
            this.GrdColUnit.Width = 80;
            // 
            // GrdColDiscountType
            // 
            this.GrdColDiscountType.DataPropertyName = "DiscountType";
            this.GrdColDiscountType.HeaderText = "Discount Type";
            this.GrdColDiscountType.MinimumWidth = 8;
            this.GrdColDiscountType.Name = "GrdColDiscountType";
            this.GrdColDiscountType.Width = 160;
            // 
            // GrdColDisscount
            // 
            this.GrdColDisscount.DataPropertyName = "Disscount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColDisscount.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColDisscount.HeaderText = "Disscount";
            this.GrdColDisscount.MinimumWidth = 8;
            this.GrdColDisscount.Name = "GrdColDisscount";
            this.GrdColDisscount.Width = 90;
            // 
            // GrdColTaxPercentage
            // 
            this.GrdColTaxPercentage.DataPropertyName = "TaxPercentage";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTaxPercentage.DefaultCellStyle = dataGridViewCellStyle7;
            this.GrdColTaxPercentage.HeaderText = "GST";
            this.GrdColTaxPercentage.MinimumWidth = 8;
            this.GrdColTaxPercentage.Name = "GrdColTaxPercentage";
            this.GrdColTaxPercentage.Width = 60;
            // 
            // GrdColHSNCode
            // 
            this.GrdColHSNCode.DataPropertyName = "HSNCode";
            this.GrdColHSNCode.HeaderText = "HSNCode";
            this.GrdColHSNCode.MinimumWidth = 8;
            this.GrdColHSNCode.Name = "GrdColHSNCode";
            this.GrdColHSNCode.Width = 150;
            // 
            // GrdColTotal
            // 
            this.GrdColTotal.DataPropertyName = "Total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.GrdColTotal.HeaderText = "Total";
            this.GrdColTotal.MinimumWidth = 8;
            this.GrdColTotal.Name = "GrdColTotal";
            this.GrdColTotal.Width = 70;
            // 
            // GrdColTotalWithGST
            // 
            this.GrdColTotalWithGST.DataPropertyName = "TotalWithGST";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTotalWithGST.DefaultCellStyle = dataGridViewCellStyle9;
            this.GrdColTotalWithGST.HeaderText = "Total With GST";
            this.GrdColTotalWithGST.MinimumWidth = 8;
            this.GrdColTotalWithGST.Name = "GrdColTotalWithGST";
            this.GrdColTotalWithGST.Width = 170;
            // 
            // GrdColGSTAmount
            // 
            this.GrdColGSTAmount.DataPropertyName = "GSTAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColGSTAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.GrdColGSTAmount.HeaderText = "GST Amount";
            this.GrdColGSTAmount.MinimumWidth = 8;
            this.GrdColGSTAmount.Name = "GrdColGSTAmount";
            this.GrdColGSTAmount.Width = 160;
            // 
            // GrdColDescription
            // 
            this.GrdColDescription.DataPropertyName = "Description";
            this.GrdColDescription.HeaderText = "Description";
            this.GrdColDescription.MinimumWidth = 8;
            this.GrdColDescription.Name = "GrdColDescription";
            this.GrdColDescription.Width = 150;
            // 
            // grdColGUID
            // 
            this.grdColGUID.DataPropertyName = "GUID";
            this.grdColGUID.HeaderText = "GUID";
            this.grdColGUID.MinimumWidth = 8;
            this.grdColGUID.Name = "grdColGUID";
            this.grdColGUID.Visible = false;
            this.grdColGUID.Width = 150;
            // 
            // frmInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1880, 898);
            this.Controls.Add(this.lblAvailableInventory);
            this.Controls.Add(this.chkEnableInventryCheck);
            this.Controls.Add(this.lblAvailableInventry);
            this.Controls.Add(this.txtPaidAmount);
            this.Controls.Add(this.cmboAfterTaxOrBeforeTax);
            this.Controls.Add(this.grdGrandTotalDetails);
            this.Controls.Add(this.lblTotalWithGST);
            this.Controls.Add(this.lblTotalGST);
            this.Controls.Add(this.lblHSN);
            this.Controls.Add(this.dtpCustomRecuring);
            this.Controls.Add(this.lblCycle);
            this.Controls.Add(this.lblOnEvery);
            this.Controls.Add(this.nmCycle);
            this.Controls.Add(this.chkInfinite);
            this.Controls.Add(this.cmboRecurringOcurrance);
            this.Controls.Add(this.cmboRecurringType);
            this.Controls.Add(this.chkRecuring);
            this.Controls.Add(this.btnRemoveTermsAndCondition);
            this.Controls.Add(this.lblGSTPercent);
            this.Controls.Add(this.cmboGrandTotalType);
            this.Controls.Add(this.btnAddDiscount);
            this.Controls.Add(this.cmboExtraChargeOrDiscount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.blPercentageOrFixed);
            this.Controls.Add(this.txtDiscountOrExtracharge);
            this.Controls.Add(this.lblGst);
            this.Controls.Add(this.txtGst);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtTotalAmount);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.cmboDiscountType);
            this.Controls.Add(this.lblDiscountType);
            this.Controls.Add(this.btnPrintInvoice);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnAddTermsAndConditions);
            this.Controls.Add(this.lblTermsAndConditions);
            this.Controls.Add(this.txtTermsAndConditions);
            this.Controls.Add(this.lstTermAndConditions);
            this.Controls.Add(this.btnSearchProductOrService);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.txtProductDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.cmboProductOrCategoryName);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblProductOrServiceName);
            this.Controls.Add(this.cmboProductOrServiceCategory);
            this.Controls.Add(this.lblProductCategory);
            this.Controls.Add(this.CmboProductOrServiceType);
            this.Controls.Add(this.grpProductandServiceDetails);
            this.Controls.Add(this.lblPaymentStatus);
            this.Controls.Add(this.cmboPaymentMode);
            this.Controls.Add(this.dtpInvoiceDueDate);
            this.Controls.Add(this.lblInvoiceDueDate);
            this.Controls.Add(this.dtpInvoiceDate);
            this.Controls.Add(this.lblInvoiceDate);
            this.Controls.Add(this.LblInvoiceNo);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.cmboType);
            this.Controls.Add(this.grpEntryForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice";
            this.Load += new System.EventHandler(this.frmInvoice_Load);
            this.grpEntryForm.ResumeLayout(false);
            this.grpEntryForm.PerformLayout();
            this.grpProductandServiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductOrServiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrandTotalDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox grpEntryForm;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.ComboBox cmbCustomerOrSupplier;
        private System.Windows.Forms.Label lblBussinesName;
        private System.Windows.Forms.TextBox txtBussinesName;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.Label llblCustomerName;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtCustomer;
        /// <summary>
        /// Its designer items are replaced in frmInvoice_Load by the list from
        /// InvoiceType.getInvoiceType.
        /// </summary>
        private System.Windows.Forms.ComboBox cmboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label LblInvoiceNo;
        private System.Windows.Forms.TextBox txtInvoiceNumber;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblInvoiceDate;
        private System.Windows.Forms.DateTimePicker dtpInvoiceDate;
        private System.Windows.Forms.DateTimePicker dtpInvoiceDueDate;
        private System.Windows.Forms.Label lblInvoiceDueDate;
        private System.Windows.Forms.Label lblPaymentStatus;
        private System.Windows.Forms.GroupBox grpProductandServiceDetails;
        private System.Windows.Forms.DataGridView grdProductOrServiceDetails;
        private System.Windows.Forms.ComboBox CmboProductOrServiceType;
        private System.Windows.Forms.Label lblProductCategory;
        private System.Windows.Forms.ComboBox cmboProductOrServiceCategory;
        private System.Windows.Forms.ComboBox cmboProductOrCategoryName;
        private System.Windows.Forms.Label lblProductOrServiceName;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.TextBox txtProductDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductCode;
        private System.Windows.Forms.Button btnSearchProductOrService;
        private System.Windows.Forms.ListBox lstTermAndConditions;
        private System.Windows.Forms.TextBox txtTermsAndConditions;
        private System.Windows.Forms.Label lblTermsAndConditions;
        private System.Windows.Forms.Button btnAddTermsAndConditions;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrintInvoice;
        private System.Windows.Forms.ComboBox cmboDiscountType;
        private System.Windows.Forms.Label lblDiscountType;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblGst;
        /// <summary>
        /// Disabled in the designer, so GST comes only from the product or service lookups and
        /// searches.
        /// </summary>
        private System.Windows.Forms.TextBox txtGst;
        private System.Windows.Forms.Label lblTotal;
        /// <summary>
        /// Disabled; it shows only the preview total before tax from CalculatePriceOnChange.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.Label blPercentageOrFixed;
        private System.Windows.Forms.TextBox txtDiscountOrExtracharge;
        private System.Windows.Forms.ComboBox cmboExtraChargeOrDiscount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAddDiscount;
        private System.Windows.Forms.ComboBox cmboGrandTotalType;
        private System.Windows.Forms.Label lblGSTPercent;
        private System.Windows.Forms.Button btnRemoveTermsAndCondition;
        private System.Windows.Forms.CheckBox chkRecuring;
        private System.Windows.Forms.ComboBox cmboRecurringType;
        private System.Windows.Forms.ComboBox cmboRecurringOcurrance;
        private System.Windows.Forms.CheckBox chkInfinite;
        /// <summary>
        /// Limited to 1 through 1000 with a default of 1, so a stored cycle outside that range
        /// cannot be assigned in BindData.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nmCycle;
        private System.Windows.Forms.Label lblOnEvery;
        private System.Windows.Forms.Label lblCycle;
        private System.Windows.Forms.DateTimePicker dtpCustomRecuring;
        /// <summary>
        /// Hidden label that carries the HSN or SAC code of the chosen item into each new line.
        /// </summary>
        private System.Windows.Forms.Label lblHSN;
        private System.Windows.Forms.Label lblTotalGST;
        private System.Windows.Forms.Label lblTotalWithGST;
        private System.Windows.Forms.DataGridView grdGrandTotalDetails;
        private System.Windows.Forms.ComboBox cmboAfterTaxOrBeforeTax;
        private System.Windows.Forms.ComboBox cmboPaymentMode;
        /// <summary>
        /// The designer default of "0" means a document saved without entering a payment gets paid
        /// amount 0.
        /// </summary>
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColGrandTotalBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGrndAmount;
        /// <summary>
        /// Hidden column whose value the summary grid delete handler matches against
        /// _invoiceGrandTotalsTemp Ids.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGrandTotalId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGranTotalDiscountType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGrandTotalDiscountAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColGranTotalIsDebit;
        private System.Windows.Forms.Label lblAvailableInventry;
        /// <summary>
        /// Checked by default, so stock limits apply to Invoice and Cash Memo product lines unless
        /// the user clears it.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEnableInventryCheck;
        /// <summary>
        /// Hidden label whose text is the number btnAdd_Click parses as available stock; only
        /// displayAvailableItem writes it.
        /// </summary>
        private System.Windows.Forms.Label lblAvailableInventory;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColDelete;
        /// <summary>
        /// Its value is the line Id that the item grid delete handler uses to find the line in
        /// invoiceItems.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColDiscountType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColDisscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTaxPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTotalWithGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGSTAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColDescription;
        /// <summary>
        /// Hidden column carrying each line's GUID, the key that matches lines across loads during
        /// an edit.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColGUID;
    }
}
