/*
 * Runs a Windows form for creating, editing or converting an invoice-type document. The
 * constructor builds its service objects and empty item lists and reads the first configuration
 * setting. On load, the type combo is filled and `BindData` runs. `BindData` sets default
 * selections and then acts on flags the caller must set before the form loads.
 * `_isQutationOrPIConversion` copies a source document (`_fromInvoiceId`) into the form.
 * `_isEditMode` reloads a saved document (`_invoiceNumber`). `_isAddVehicle` loads a customer by
 * `_customerId`. Each loading path renumbers items from 1, fills `invoiceItems`, keeps non-"NA"
 * grand-total rows and rebinds both grids.
 */
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmInvoicesV1 : Form
    {
        /// <summary>
        /// When true, `BindData` calls `LoadConvertedData` to copy the document identified by
        /// `_fromInvoiceId` into this form before any edit-mode loading runs.
        /// </summary>
        public bool _isQutationOrPIConversion = false;
        /// <summary>
        /// Static, so the value is shared by every instance of this form and stays set after the
        /// form closes; `BindData` assigns it from the `_customerId` lookup before calling
        /// `LoadCustomer`.
        /// </summary>
        public static CustomerOrSupplier _CustomerOrSupplier { get; set; }
        public static Product _product { get; set; }

        public static Service _service { get; set; }

        private readonly CustomerOrSupplierService _customerOrSupplierService;
        private readonly ProductService _productService;
        private readonly InvoiceItemService _invoiceItemService;
        private readonly ProductInventryService _productInventryService;
        private readonly ServiceService _serviceService;
        private readonly ProductCategoryService _productCategoryService;
        private readonly InvoiceGrandTotalService _invoiceGrandTotalService;
        /// <summary>
        /// Fetched once in the constructor, so this instance keeps the categories that existed when
        /// the form was created.
        /// </summary>
        private readonly List<ProductCategory> _productCategories;
        /// <summary>
        /// Working list of items for the current document. Both loading paths append to it after
        /// renumbering. Only the edit-mode path clears it first, so conversion data is replaced
        /// when both flags are set.
        /// </summary>
        private readonly List<InvoiceItem> invoiceItems;
        private readonly List<InvoiceItem> _removedInvoiceItem;
        /// <summary>
        /// Filled only in edit mode, and only for Invoice or CashMemo types, with the items as
        /// loaded. It is the saved set against which later additions and removals can be compared.
        /// </summary>
        private readonly List<InvoiceItem> _existingInvoiceItem;
        private readonly List<InvoiceItem> _newInvoiceItemAdded;
        private readonly List<InvoiceGrandTotal> _invoiceGrandTotals;
        /// <summary>
        /// Receives the saved grand-total rows whose `DiscountType` is not "NA". Both
        /// `LoadConvertedData` and the edit-mode path add to it without clearing it first.
        /// </summary>
        private readonly List<InvoiceGrandTotal> _invoiceGrandTotalsTemp;
        private readonly AppConfigurationSettingService _appConfigurationSettingService;
        /// <summary>
        /// Nullable because `FirstOrDefault` yields null when `getSettings` returns no rows. Its
        /// `State` is compared with the billing state to choose the argument to `BindGrandTotal`.
        /// </summary>
        private readonly AppConfigurationSetting? _appConfigurationSetting;

        private IContainer components;
        private GroupBox grpEntryForm;
        private Label lblEmail;
        private TextBox txtEmail;
        private ComboBox cmbCustomerOrSupplier;
        private GroupBox grbShippingDetails;
        private Label lblShippingGstNumber;
        private ComboBox cmboShippingState;
        private TextBox txtShippingGstNumber;
        private Label lblShippingState;
        private TextBox txtShippingPincode;
        private Label lblShippingCity;
        private Label lblShippingPincode;
        private TextBox txtShippingAddress;
        private Label lblShippingArea;
        private TextBox txtShippingArea;
        private TextBox txtShippingCity;
        private Label lblShippingAddress;
        private GroupBox grbBillingDetails;
        private ComboBox cmboBillingState;
        private Label lblBillingState;
        private Label lblBillingCity;
        private Label lblBillingPincode;
        private CheckBox chkIsShippingSameAsBilling;
        private Label lblBillingArea;
        private Label lblBillingAddress;
        private Label lblBillingGSTNo;
        private TextBox txtBillingCity;
        private TextBox txtBillingPincode;
        private TextBox txtBillingArea;
        private TextBox txtBillingAddress;
        private TextBox txtBillingGstNo;
        private Label lblBussinesName;
        private TextBox txtBussinesName;
        private Label lblMobile;
        private Label llblCustomerName;
        private TextBox txtMobile;
        private TextBox txtCustomer;
        private Label lblShippingMobile;
        private TextBox txtShipppingMobile;
        private ComboBox cmboType;
        private Label lblType;
        private Label LblInvoiceNo;
        private TextBox txtInvoiceNumber;
        private Button btnSearch;
        private Label lblInvoiceDate;
        private DateTimePicker dtpInvoiceDate;
        private DateTimePicker dtpInvoiceDueDate;
        private Label lblInvoiceDueDate;
        private Label lblPaymentStatus;
        private GroupBox grpProductandServiceDetails;
        private DataGridView grdProductOrServiceDetails;
        private ComboBox CmboProductOrServiceType;
        private Label lblProductCategory;
        private ComboBox cmboProductOrServiceCategory;
        private ComboBox cmboProductOrCategoryName;
        private Label lblProductOrServiceName;
        private Label lblPrice;
        private TextBox txtPrice;
        private Label lblQuantity;
        private TextBox txtQuantity;
        private Label lblUnit;
        private TextBox txtProductDescription;
        private Label lblDescription;
        private Button btnAdd;
        private Label lblProductCode;
        private TextBox txtProductCode;
        private Button btnSearchProductOrService;
        private ListBox lstTermAndConditions;
        private TextBox txtTermsAndConditions;
        private Label lblTermsAndConditions;
        private Button btnAddTermsAndConditions;
        private TextBox txtNotes;
        private Label lblNotes;
        private Button btnPrint;
        private Button btnPrintInvoice;
        private ComboBox cmboDiscountType;
        private Label lblDiscountType;
        private Label lblDiscount;
        private TextBox txtDiscount;
        private Label lblGst;
        private TextBox txtGst;
        private Label lblTotal;
        private TextBox txtTotalAmount;
        private Label lblItem;
        private TextBox txtItem;
        private Label blPercentageOrFixed;
        private TextBox txtDiscountOrExtracharge;
        private ComboBox cmboExtraChargeOrDiscount;
        private Label label2;
        private Button btnAddDiscount;
        private ComboBox cmboGrandTotalType;
        private Label lblGSTPercent;
        private Button btnRemoveTermsAndCondition;
        private CheckBox chkRecuring;
        private ComboBox cmboRecurringType;
        private ComboBox cmboRecurringOcurrance;
        private CheckBox chkInfinite;
        private NumericUpDown nmCycle;
        private Label lblOnEvery;
        private Label lblCycle;
        private DateTimePicker dtpCustomRecuring;
        private Label lblHSN;
        private Label lblTotalGST;
        private Label lblTotalWithGST;
        private DataGridView grdGrandTotalDetails;
        private ComboBox cmboAfterTaxOrBeforeTax;
        private ComboBox cmboPaymentMode;
        private TextBox txtPaidAmount;
        private DataGridViewButtonColumn GrdColGrandTotalBtn;
        private DataGridViewTextBoxColumn GrdColItemName;
        private DataGridViewTextBoxColumn GrdColGrndAmount;
        private DataGridViewTextBoxColumn GrdColGrandTotalId;
        private DataGridViewTextBoxColumn GrdColGranTotalDiscountType;
        private DataGridViewTextBoxColumn GrdColGrandTotalDiscountAmount;
        private DataGridViewCheckBoxColumn GrdColGranTotalIsDebit;
        private DataGridViewButtonColumn GrdColDelete;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn GrdColProductType;
        private DataGridViewTextBoxColumn GrdColCategory;
        private DataGridViewTextBoxColumn GrdColItem;
        private DataGridViewTextBoxColumn GrdColProductCode;
        private DataGridViewTextBoxColumn GrdColUnitPrice;
        private DataGridViewTextBoxColumn GrdColQuantity;
        private DataGridViewTextBoxColumn GrdColUnit;
        private DataGridViewTextBoxColumn GrdColDiscountType;
        private DataGridViewTextBoxColumn GrdColDisscount;
        private DataGridViewTextBoxColumn GrdColTaxPercentage;
        private DataGridViewTextBoxColumn GrdColHSNCode;
        private DataGridViewTextBoxColumn GrdColTotal;
        private DataGridViewTextBoxColumn GrdColTotalWithGST;
        private DataGridViewTextBoxColumn GrdColGSTAmount;
        private DataGridViewTextBoxColumn GrdColDescription;
        private DataGridViewTextBoxColumn grdColGUID;
        private Label lblAvailableInventry;
        private CheckBox chkEnableInventryCheck;
        private Label lblAvailableInventory;

        /// <summary>
        /// Used only when `_isAddVehicle` is true, to build the customer lookup filter in
        /// `BindData`.
        /// </summary>
        public int _customerId { get; set; }
        public bool _isAddVehicle { get; set; }
        public string? _FromInvoiceType { get; set; }
        /// <summary>
        /// Id of the source document read by `LoadConvertedData`. In edit mode for Invoice or
        /// CashMemo it is written into the loaded invoice's reference value and re-read from it.
        /// </summary>
        public int _fromInvoiceId { get; set; }
        public bool _isEditMode { get; set; }
        public string _invoiceType { get; set; }
        /// <summary>
        /// Despite the name, this is passed as the invoice id to `getInvoiceById`,
        /// `GetInvoiceGrandTotalsByInvoiceId` and `GetAllInvoiceItemsByInvoiceId` in edit mode.
        /// </summary>
        public int _invoiceNumber { get; set; }
        public frmInvoicesV1()
        {
            // Runs first so that designer-created controls exist before any code below or the load
            // handler touches them.
            InitializeComponent();
            _customerOrSupplierService =   new CustomerOrSupplierService();
            _productService = new ProductService();
            _invoiceItemService = new InvoiceItemService();
            _productCategoryService = new ProductCategoryService();
            _serviceService = new ServiceService();
            _invoiceGrandTotalService = new InvoiceGrandTotalService();
            _productCategories = _productCategoryService.GetProductCategory();
            invoiceItems = new List<InvoiceItem>();
            _invoiceGrandTotals = new List<InvoiceGrandTotal>();
            _invoiceGrandTotalsTemp = new List<InvoiceGrandTotal>();
            _appConfigurationSettingService = new AppConfigurationSettingService();   
            // Only the first settings row is kept; any further rows are ignored by this form.
            _appConfigurationSetting = _appConfigurationSettingService.getSettings().FirstOrDefault();  
            _productInventryService = new ProductInventryService();
            _removedInvoiceItem = new List<InvoiceItem>();
            _existingInvoiceItem = new List<InvoiceItem>();
            _newInvoiceItemAdded = new List<InvoiceItem>();
        }


        /// <summary>
        /// Copies a stored document's header, terms, recurrence, payment, grand-total rows and
        /// items into this form as a new document of type `_invoiceType`. The type is set first so
        /// the copy takes the target type rather than the source's. Paid amount stays editable,
        /// unlike edit mode.
        /// </summary>
        private void LoadConvertedData()
        {
            InvoiceService _invoiceService = new InvoiceService();
            List<Invoice> invoices = _invoiceService.getInvoiceById(_fromInvoiceId);
            cmboType.Text = _invoiceType;   
            if (invoices != null && invoices.Count > 0)
            {
                Invoice objInvoice =  invoices.FirstOrDefault();
                cmbCustomerOrSupplier.Text = objInvoice.CustomerType;
                txtCustomer.Text = objInvoice.CustomerName;
                txtMobile.Text = objInvoice.BillingAddressDetails.Mobile;
                txtBussinesName.Text = objInvoice.BussinesName;
                txtEmail.Text =objInvoice.Email;
                txtBillingGstNo.Text = objInvoice.BillingAddressDetails.GST;
                txtBillingAddress.Text = objInvoice.BillingAddressDetails.Address;
                txtBillingArea.Text = objInvoice.BillingAddressDetails.Area;
                txtBillingPincode.Text = objInvoice.BillingAddressDetails.PinCode;
                txtBillingCity.Text = objInvoice.BillingAddressDetails.City;    
                cmboBillingState.Text = objInvoice.BillingAddressDetails.State;
                chkIsShippingSameAsBilling.Checked = objInvoice.IsShippingSameAsBilling;
                txtShippingGstNumber.Text = objInvoice.ShiAddressDetails.GST;
                txtShipppingMobile.Text = objInvoice.ShiAddressDetails.Mobile;
                txtShippingAddress.Text = objInvoice.ShiAddressDetails.Address;
                txtShippingArea.Text = objInvoice.ShiAddressDetails.Area;
                txtShippingPincode.Text = objInvoice.ShiAddressDetails.PinCode;
                txtShippingCity.Text = objInvoice.ShiAddressDetails.City;
                cmboShippingState.Text = objInvoice.ShiAddressDetails.State;
                // Terms are stored as one comma-separated string. Empty or whitespace pieces are
                // dropped, so "A,,B, " adds only "A" and "B" to the list box.
                string[] terms = objInvoice.TermsAndConditions.Split(',');
                foreach (var term in terms)
                {
                    if (!string.IsNullOrWhiteSpace(term))
                    {
                        lstTermAndConditions.Items.Add(term);
                    }
                }
                txtNotes.Text = objInvoice.AdditionalNotes; 
                chkRecuring.Checked = objInvoice.isRecuring;
                cmboRecurringType.Text = objInvoice.RecurringType;
                cmboRecurringOcurrance.Text = objInvoice.recurringOcurrance.ToString();
                nmCycle.Value = objInvoice.cycle;
                chkInfinite.Checked = objInvoice.isInfinite;
                txtPaidAmount.Text = objInvoice.PaidAMount.ToString();
                txtPaidAmount.Enabled = true;

                // Rows with `DiscountType` "NA" are filtered out; the `Where` is lazy, so
                // `Count()` is what first runs the filter.
                var grandTotalList = _invoiceGrandTotalService.GetInvoiceGrandTotalsByInvoiceId(_fromInvoiceId);

                if (grandTotalList != null && grandTotalList.Count > 0)
                {
                    var grandTotalListTemp = grandTotalList.Where(x => x.DiscountType != "NA");
                    if(grandTotalListTemp != null && grandTotalListTemp.Count() > 0)
                    {
                        _invoiceGrandTotalsTemp.AddRange(grandTotalListTemp);
                    }
                }

                // These locals shadow the form's service and item fields; `this.invoiceItems`
                // below is the form's list, while the unqualified name is the list just fetched.
                InvoiceItemService _invoiceItemService=new InvoiceItemService();
                List<InvoiceItem> invoiceItems = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(_fromInvoiceId);
                if (invoiceItems != null && invoiceItems.Count > 0) 
                { 
                    for (int i= 0; i < invoiceItems.Count; i++)
                    {
                        // Stored ids are overwritten with 1-based positions. Three fetched items
                        // get ids 1, 2 and 3 in fetch order, so ids are unique within the grid
                        // whatever they were in storage.
                        invoiceItems[i].Id = i+ 1;
                    }
                }
                // Ordering by the new ids keeps the fetch order; the list is appended to, not
                // cleared.
                this.invoiceItems.AddRange(invoiceItems.OrderBy(x=> x.Id));
                BindGrid();
                // The flag is whether the billing state equals the configured state. For example,
                // configured "X" with billing "X" passes true, and billing "Y" passes false.
                if (_appConfigurationSetting.State == objInvoice.BillingAddressDetails.State)
                {
                    BindGrandTotal(true);
                }
                else
                {
                    BindGrandTotal(false);
                }
                //At the time of Convert, user can not change document
                cmboType.Enabled = false;
            }
        }
        /// <summary>
        /// Sets the first entry of each combo as the default, then loads data in a fixed order:
        /// conversion first, then edit mode (which clears the item lists and overwrites the
        /// fields), then the customer for `_isAddVehicle`. The print button is enabled only in edit
        /// mode.
        /// </summary>
        private void BindData()
        {
            txtInvoiceNumber.Enabled = false;
            cmboPaymentMode.SelectedIndex = 0;
            CmboProductOrServiceType.SelectedIndex = 0;
            cmboDiscountType.SelectedIndex = 0;
            cmboExtraChargeOrDiscount.SelectedIndex = 0;
            cmboGrandTotalType.SelectedIndex = 0;
            cmboAfterTaxOrBeforeTax.SelectedIndex = 0;
            cmboType.Text = _invoiceType;
            InitialRecurringBinding();
            if (_isQutationOrPIConversion == true)
            {
                LoadConvertedData();
            }

            if(_isEditMode == true)
            {
                btnPrintInvoice.Enabled = true;
                InvoiceService _invoiceService = new InvoiceService();
                List<Invoice> invoices = _invoiceService.getInvoiceById(_invoiceNumber);
                if(invoices != null && invoices.Count > 0)
                {
                    var objInvoice = invoices.FirstOrDefault();
                    // For Invoice or CashMemo, the loaded invoice's reference key and value are
                    // set from this form's conversion-source fields. `_fromInvoiceId` is then
                    // re-read from that value, changing only if it parses as an int.
                    if(cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                    {
                        objInvoice.InvoiceRefrenceKey = _FromInvoiceType;
                        objInvoice.InvoiceRefrenceValue = _fromInvoiceId.ToString();
                        _FromInvoiceType = objInvoice.InvoiceRefrenceKey;
                        if(int.TryParse(objInvoice.InvoiceRefrenceValue,out int refrenceId ))
                        {
                            _fromInvoiceId = refrenceId;
                        }
                    }
                    // The stored type replaces the one set from `_invoiceType` above, so the saved
                    // document's own type is what is shown.
                    cmboType.Text = objInvoice.InvoiceType;
                    txtInvoiceNumber.Text = objInvoice.InvoiceNumber.ToString();
                    dtpInvoiceDate.Value = objInvoice.InvoiceDate;
                    dtpInvoiceDueDate.Value = objInvoice.InvoiceDueDate;
                    cmboPaymentMode.Text = objInvoice.PaymentMode;
                    cmbCustomerOrSupplier.Text = objInvoice.CustomerType;
                    txtCustomer.Text = objInvoice.CustomerName;
                    txtMobile.Text = objInvoice.BillingAddressDetails.Mobile;
                    txtBussinesName.Text = objInvoice.BussinesName;
                    txtEmail.Text = objInvoice.Email;
                    txtBillingGstNo.Text = objInvoice.BillingAddressDetails.GST;
                    txtBillingAddress.Text = objInvoice.BillingAddressDetails.Address;
                    txtBillingArea.Text = objInvoice.BillingAddressDetails.Area;
                    txtBillingPincode.Text = objInvoice.BillingAddressDetails.PinCode;
                    txtBillingCity.Text = objInvoice.BillingAddressDetails.City;
                    cmboBillingState.Text = objInvoice.BillingAddressDetails.State;
                    chkIsShippingSameAsBilling.Checked = objInvoice.IsShippingSameAsBilling;
                    txtShippingGstNumber.Text = objInvoice.ShiAddressDetails.GST;
                    txtShipppingMobile.Text = objInvoice.ShiAddressDetails.Mobile;
                    txtShippingAddress.Text = objInvoice.ShiAddressDetails.Address;
                    txtShippingArea.Text = objInvoice.ShiAddressDetails.Area;
                    txtShippingPincode.Text = objInvoice.ShiAddressDetails.PinCode;
                    txtShippingCity.Text = objInvoice.ShiAddressDetails.City;
                    cmboShippingState.Text = objInvoice.ShiAddressDetails.State;
                    // Same comma split as in `LoadConvertedData`, with blank pieces skipped.
                    string[] terms = objInvoice.TermsAndConditions.Split(',');
                    foreach (var term in terms)
                    {
                        if (!string.IsNullOrWhiteSpace(term))
                        {
                            lstTermAndConditions.Items.Add(term);
                        }
                    }
                    txtNotes.Text = objInvoice.AdditionalNotes;
                    chkRecuring.Checked = objInvoice.isRecuring;
                    cmboRecurringType.Text = objInvoice.RecurringType;
                    cmboRecurringOcurrance.Text = objInvoice.recurringOcurrance.ToString();
                    nmCycle.Value = objInvoice.cycle;
                    chkInfinite.Checked = objInvoice.isInfinite;
                    txtPaidAmount.Text = objInvoice.PaidAMount.ToString();
                    // Paid amount is shown but locked when editing a saved document.
                    txtPaidAmount.Enabled = false;
                    var grandTotalList = _invoiceGrandTotalService.GetInvoiceGrandTotalsByInvoiceId(_invoiceNumber);

                    if (grandTotalList != null && grandTotalList.Count > 0)
                    {
                        var grandTotalListTemp = grandTotalList.Where(x => x.DiscountType != "NA");
                        if (grandTotalListTemp != null && grandTotalListTemp.Count() > 0)
                        {
                            _invoiceGrandTotalsTemp.AddRange(grandTotalListTemp);
                        }
                    }

                    // Clearing all four item lists first means a repeat call does not duplicate
                    // items or leave stale added/removed entries.
                    this.invoiceItems.Clear();
                    this._existingInvoiceItem.Clear();
                    this._removedInvoiceItem.Clear();
                    this._newInvoiceItemAdded.Clear();
                    InvoiceItemService _invoiceItemService = new InvoiceItemService();
                    List<InvoiceItem> invoiceItems = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(_invoiceNumber);
                    if (invoiceItems != null && invoiceItems.Count > 0)
                    {
                        for (int i = 0;i < invoiceItems.Count;i++)
                        {
                            invoiceItems[i].Id = i+1;
                            // Only Invoice and CashMemo documents record their loaded items as
                            // existing. Other types leave `_existingInvoiceItem` empty.
                            if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                            {
                                this._existingInvoiceItem.Add(invoiceItems[i]);
                            }

                        }
                    }

                    this.invoiceItems.AddRange(invoiceItems.OrderBy(x => x.Id));
                    BindGrid();
                    if (_appConfigurationSetting.State == objInvoice.BillingAddressDetails.State)
                    {
                        BindGrandTotal(true);
                    }
                    else
                    {
                        BindGrandTotal(false);
                    }
                    // The document type cannot be changed once a saved document is loaded.
                    cmboType.Enabled = false;
                    

                }



            }
            else
            {
                btnPrintInvoice.Enabled = false;
            }

            if(_isAddVehicle == true)
            {
                // The filter is built as text from the id, so `_customerId` 42 gives " Id=42".
                // Only the first match is used.
                List<CustomerOrSupplier> suppliers =  _customerOrSupplierService.GetCustomerOrSupplierByFilter(" Id=" + _customerId);
                if(suppliers != null && suppliers.Count > 0)
                {
                    _CustomerOrSupplier = suppliers.FirstOrDefault();
                    LoadCustomer();
                }
            }
        }

        /// <summary>
        /// Fills the type combo from `InvoiceType.getInvoiceType()` and selects the first entry
        /// before `BindData` runs. `BindData` then replaces the shown text with `_invoiceType` or
        /// the saved type. The combo and the recurring check box stay disabled for the user.
        /// Payment controls are shown only when the final type is Invoice or CashMemo.
        /// </summary>
        private void frmInvoice_Load(object sender, EventArgs e)
        {

            cmboType.Items.Clear();
            foreach (var type in InvoiceType.getInvoiceType())
            {
                cmboType.Items.Add(type);
            }
            cmboType.SelectedIndex = 0;
            cmboType.Enabled = false;
            BindData();
            // Set after `BindData`, so recurring settings loaded from a document are shown but
            // cannot be toggled.
            chkRecuring.Enabled = false;


            // Checked after `BindData` so the decision uses the type actually loaded, not the
            // first list entry.
            if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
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
        /// Computes the financial year from the chosen invoice date, then asks
        /// `InvoiceService.GenerateId` for the next number using the type text, the date and that
        /// year. The result depends on the current combo text and date.
        /// </summary>
        public int  GenerateInvoiceId()
        {
            InvoiceService service = new InvoiceService();
            string financialYear = "";
            financialYear = service.GetCurrentFinacialYear(dtpInvoiceDate.Value);
            int NextInvoiceNumber = service.GenerateId(cmboType.Text, dtpInvoiceDate.Value, financialYear);
            return NextInvoiceNumber;
        }

        /// <summary>
        /// Retitles the form and labels from the selected type. "Invoice" gives "Invoice No",
        /// "Invoice Date", "Print Invoice" and a window title of "Invoice".
        /// </summary>
        private void cmboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LblInvoiceNo.Text = cmboType.Text + " No";
            this.Text = cmboType.Text;
            lblInvoiceDate.Text = cmboType.Text + " Date";
            btnPrintInvoice.Text = "Print " + cmboType.Text;
            // Number generation is skipped in edit mode, where the saved number from the loaded
            // document is kept.
            if (_isEditMode == false)
            {
                GenerateInvoiceId();
            }

            // The inventory check option is shown only for Invoice and CashMemo types and hidden
            // for every other type.
            if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
            {
                chkEnableInventryCheck.Visible = true;
            }
            else
            {
                chkEnableInventryCheck.Visible = false;
            }
        }
    }
}
