namespace ExpenseTracker
{
    partial class frmInvoicesV1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoices));
            this.grpEntryForm = new System.Windows.Forms.GroupBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.cmbCustomerOrSupplier = new System.Windows.Forms.ComboBox();
            this.grbShippingDetails = new System.Windows.Forms.GroupBox();
            this.lblShippingMobile = new System.Windows.Forms.Label();
            this.txtShipppingMobile = new System.Windows.Forms.TextBox();
            this.lblShippingGstNumber = new System.Windows.Forms.Label();
            this.cmboShippingState = new System.Windows.Forms.ComboBox();
            this.txtShippingGstNumber = new System.Windows.Forms.TextBox();
            this.lblShippingState = new System.Windows.Forms.Label();
            this.txtShippingPincode = new System.Windows.Forms.TextBox();
            this.lblShippingCity = new System.Windows.Forms.Label();
            this.lblShippingPincode = new System.Windows.Forms.Label();
            this.txtShippingAddress = new System.Windows.Forms.TextBox();
            this.lblShippingArea = new System.Windows.Forms.Label();
            this.txtShippingArea = new System.Windows.Forms.TextBox();
            this.txtShippingCity = new System.Windows.Forms.TextBox();
            this.lblShippingAddress = new System.Windows.Forms.Label();
            this.grbBillingDetails = new System.Windows.Forms.GroupBox();
            this.cmboBillingState = new System.Windows.Forms.ComboBox();
            this.lblBillingState = new System.Windows.Forms.Label();
            this.lblBillingCity = new System.Windows.Forms.Label();
            this.lblBillingPincode = new System.Windows.Forms.Label();
            this.chkIsShippingSameAsBilling = new System.Windows.Forms.CheckBox();
            this.lblBillingArea = new System.Windows.Forms.Label();
            this.lblBillingAddress = new System.Windows.Forms.Label();
            this.lblBillingGSTNo = new System.Windows.Forms.Label();
            this.txtBillingCity = new System.Windows.Forms.TextBox();
            this.txtBillingPincode = new System.Windows.Forms.TextBox();
            this.txtBillingArea = new System.Windows.Forms.TextBox();
            this.txtBillingAddress = new System.Windows.Forms.TextBox();
            this.txtBillingGstNo = new System.Windows.Forms.TextBox();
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
            this.CmboProductOrServiceType = new System.Windows.Forms.ComboBox();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.cmboProductOrServiceCategory = new System.Windows.Forms.ComboBox();
            this.cmboProductOrCategoryName = new System.Windows.Forms.ComboBox();
            this.lblProductOrServiceName = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtProductDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.btnSearchProductOrService = new System.Windows.Forms.Button();
            this.lstTermAndConditions = new System.Windows.Forms.ListBox();
            this.txtTermsAndConditions = new System.Windows.Forms.TextBox();
            this.lblTermsAndConditions = new System.Windows.Forms.Label();
            this.btnAddTermsAndConditions = new System.Windows.Forms.Button();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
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
            this.grpEntryForm.SuspendLayout();
            this.grbShippingDetails.SuspendLayout();
            this.grbBillingDetails.SuspendLayout();
            this.grpProductandServiceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductOrServiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrandTotalDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEntryForm
            // 
            this.grpEntryForm.Controls.Add(this.lblEmail);
            this.grpEntryForm.Controls.Add(this.txtEmail);
            this.grpEntryForm.Controls.Add(this.cmbCustomerOrSupplier);
            this.grpEntryForm.Controls.Add(this.grbShippingDetails);
            this.grpEntryForm.Controls.Add(this.grbBillingDetails);
            this.grpEntryForm.Controls.Add(this.lblBussinesName);
            this.grpEntryForm.Controls.Add(this.txtBussinesName);
            this.grpEntryForm.Controls.Add(this.lblMobile);
            this.grpEntryForm.Controls.Add(this.llblCustomerName);
            this.grpEntryForm.Controls.Add(this.txtMobile);
            this.grpEntryForm.Controls.Add(this.txtCustomer);
            this.grpEntryForm.Controls.Add(this.btnSearch);
            this.grpEntryForm.Location = new System.Drawing.Point(6, 62);
            this.grpEntryForm.Name = "grpEntryForm";
            this.grpEntryForm.Size = new System.Drawing.Size(1869, 272);
            this.grpEntryForm.TabIndex = 1;
            this.grpEntryForm.TabStop = false;
            this.grpEntryForm.Text = "Customer Details";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(1441, 37);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(54, 25);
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
            // grbShippingDetails
            // 
            this.grbShippingDetails.Controls.Add(this.lblShippingMobile);
            this.grbShippingDetails.Controls.Add(this.txtShipppingMobile);
            this.grbShippingDetails.Controls.Add(this.lblShippingGstNumber);
            this.grbShippingDetails.Controls.Add(this.cmboShippingState);
            this.grbShippingDetails.Controls.Add(this.txtShippingGstNumber);
            this.grbShippingDetails.Controls.Add(this.lblShippingState);
            this.grbShippingDetails.Controls.Add(this.txtShippingPincode);
            this.grbShippingDetails.Controls.Add(this.lblShippingCity);
            this.grbShippingDetails.Controls.Add(this.lblShippingPincode);
            this.grbShippingDetails.Controls.Add(this.txtShippingAddress);
            this.grbShippingDetails.Controls.Add(this.lblShippingArea);
            this.grbShippingDetails.Controls.Add(this.txtShippingArea);
            this.grbShippingDetails.Controls.Add(this.txtShippingCity);
            this.grbShippingDetails.Controls.Add(this.lblShippingAddress);
            this.grbShippingDetails.Location = new System.Drawing.Point(834, 70);
            this.grbShippingDetails.Name = "grbShippingDetails";
            this.grbShippingDetails.Size = new System.Drawing.Size(881, 190);
            this.grbShippingDetails.TabIndex = 9;
            this.grbShippingDetails.TabStop = false;
            this.grbShippingDetails.Text = "Shipping Details";
            // 
            // lblShippingMobile
            // 
            this.lblShippingMobile.AutoSize = true;
            this.lblShippingMobile.Location = new System.Drawing.Point(26, 70);
            this.lblShippingMobile.Name = "lblShippingMobile";
            this.lblShippingMobile.Size = new System.Drawing.Size(67, 25);
            this.lblShippingMobile.TabIndex = 36;
            this.lblShippingMobile.Text = "Mobile";
            // 
            // txtShipppingMobile
            // 
            this.txtShipppingMobile.Location = new System.Drawing.Point(121, 63);
            this.txtShipppingMobile.Name = "txtShipppingMobile";
            this.txtShipppingMobile.Size = new System.Drawing.Size(233, 31);
            this.txtShipppingMobile.TabIndex = 20;
            // 
            // lblShippingGstNumber
            // 
            this.lblShippingGstNumber.AutoSize = true;
            this.lblShippingGstNumber.Location = new System.Drawing.Point(26, 32);
            this.lblShippingGstNumber.Name = "lblShippingGstNumber";
            this.lblShippingGstNumber.Size = new System.Drawing.Size(72, 25);
            this.lblShippingGstNumber.TabIndex = 21;
            this.lblShippingGstNumber.Text = "GST No";
            // 
            // cmboShippingState
            // 
            this.cmboShippingState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboShippingState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboShippingState.FormattingEnabled = true;
            this.cmboShippingState.Location = new System.Drawing.Point(524, 140);
            this.cmboShippingState.Name = "cmboShippingState";
            this.cmboShippingState.Size = new System.Drawing.Size(231, 33);
            this.cmboShippingState.TabIndex = 25;
            // 
            // txtShippingGstNumber
            // 
            this.txtShippingGstNumber.Location = new System.Drawing.Point(120, 28);
            this.txtShippingGstNumber.Name = "txtShippingGstNumber";
            this.txtShippingGstNumber.Size = new System.Drawing.Size(233, 31);
            this.txtShippingGstNumber.TabIndex = 19;
            // 
            // lblShippingState
            // 
            this.lblShippingState.AutoSize = true;
            this.lblShippingState.Location = new System.Drawing.Point(406, 148);
            this.lblShippingState.Name = "lblShippingState";
            this.lblShippingState.Size = new System.Drawing.Size(51, 25);
            this.lblShippingState.TabIndex = 34;
            this.lblShippingState.Text = "State";
            // 
            // txtShippingPincode
            // 
            this.txtShippingPincode.Location = new System.Drawing.Point(523, 65);
            this.txtShippingPincode.Name = "txtShippingPincode";
            this.txtShippingPincode.Size = new System.Drawing.Size(233, 31);
            this.txtShippingPincode.TabIndex = 23;
            // 
            // lblShippingCity
            // 
            this.lblShippingCity.AutoSize = true;
            this.lblShippingCity.Location = new System.Drawing.Point(406, 108);
            this.lblShippingCity.Name = "lblShippingCity";
            this.lblShippingCity.Size = new System.Drawing.Size(42, 25);
            this.lblShippingCity.TabIndex = 33;
            this.lblShippingCity.Text = "City";
            // 
            // lblShippingPincode
            // 
            this.lblShippingPincode.AutoSize = true;
            this.lblShippingPincode.Location = new System.Drawing.Point(406, 72);
            this.lblShippingPincode.Name = "lblShippingPincode";
            this.lblShippingPincode.Size = new System.Drawing.Size(75, 25);
            this.lblShippingPincode.TabIndex = 32;
            this.lblShippingPincode.Text = "Pincode";
            // 
            // txtShippingAddress
            // 
            this.txtShippingAddress.Location = new System.Drawing.Point(120, 103);
            this.txtShippingAddress.Multiline = true;
            this.txtShippingAddress.Name = "txtShippingAddress";
            this.txtShippingAddress.Size = new System.Drawing.Size(233, 66);
            this.txtShippingAddress.TabIndex = 21;
            // 
            // lblShippingArea
            // 
            this.lblShippingArea.AutoSize = true;
            this.lblShippingArea.Location = new System.Drawing.Point(406, 32);
            this.lblShippingArea.Name = "lblShippingArea";
            this.lblShippingArea.Size = new System.Drawing.Size(48, 25);
            this.lblShippingArea.TabIndex = 30;
            this.lblShippingArea.Text = "Area";
            // 
            // txtShippingArea
            // 
            this.txtShippingArea.Location = new System.Drawing.Point(524, 25);
            this.txtShippingArea.Name = "txtShippingArea";
            this.txtShippingArea.Size = new System.Drawing.Size(233, 31);
            this.txtShippingArea.TabIndex = 22;
            // 
            // txtShippingCity
            // 
            this.txtShippingCity.Location = new System.Drawing.Point(523, 102);
            this.txtShippingCity.Name = "txtShippingCity";
            this.txtShippingCity.Size = new System.Drawing.Size(233, 31);
            this.txtShippingCity.TabIndex = 24;
            // 
            // lblShippingAddress
            // 
            this.lblShippingAddress.AutoSize = true;
            this.lblShippingAddress.Location = new System.Drawing.Point(26, 103);
            this.lblShippingAddress.Name = "lblShippingAddress";
            this.lblShippingAddress.Size = new System.Drawing.Size(77, 25);
            this.lblShippingAddress.TabIndex = 28;
            this.lblShippingAddress.Text = "Address";
            // 
            // grbBillingDetails
            // 
            this.grbBillingDetails.Controls.Add(this.cmboBillingState);
            this.grbBillingDetails.Controls.Add(this.lblBillingState);
            this.grbBillingDetails.Controls.Add(this.lblBillingCity);
            this.grbBillingDetails.Controls.Add(this.lblBillingPincode);
            this.grbBillingDetails.Controls.Add(this.chkIsShippingSameAsBilling);
            this.grbBillingDetails.Controls.Add(this.lblBillingArea);
            this.grbBillingDetails.Controls.Add(this.lblBillingAddress);
            this.grbBillingDetails.Controls.Add(this.lblBillingGSTNo);
            this.grbBillingDetails.Controls.Add(this.txtBillingCity);
            this.grbBillingDetails.Controls.Add(this.txtBillingPincode);
            this.grbBillingDetails.Controls.Add(this.txtBillingArea);
            this.grbBillingDetails.Controls.Add(this.txtBillingAddress);
            this.grbBillingDetails.Controls.Add(this.txtBillingGstNo);
            this.grbBillingDetails.Location = new System.Drawing.Point(27, 70);
            this.grbBillingDetails.Name = "grbBillingDetails";
            this.grbBillingDetails.Size = new System.Drawing.Size(794, 190);
            this.grbBillingDetails.TabIndex = 8;
            this.grbBillingDetails.TabStop = false;
            this.grbBillingDetails.Text = "Billing Details";
            // 
            // cmboBillingState
            // 
            this.cmboBillingState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboBillingState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboBillingState.FormattingEnabled = true;
            this.cmboBillingState.Location = new System.Drawing.Point(530, 108);
            this.cmboBillingState.Name = "cmboBillingState";
            this.cmboBillingState.Size = new System.Drawing.Size(231, 33);
            this.cmboBillingState.TabIndex = 17;
            // 
            // lblBillingState
            // 
            this.lblBillingState.AutoSize = true;
            this.lblBillingState.Location = new System.Drawing.Point(411, 113);
            this.lblBillingState.Name = "lblBillingState";
            this.lblBillingState.Size = new System.Drawing.Size(51, 25);
            this.lblBillingState.TabIndex = 19;
            this.lblBillingState.Text = "State";
            // 
            // lblBillingCity
            // 
            this.lblBillingCity.AutoSize = true;
            this.lblBillingCity.Location = new System.Drawing.Point(411, 73);
            this.lblBillingCity.Name = "lblBillingCity";
            this.lblBillingCity.Size = new System.Drawing.Size(42, 25);
            this.lblBillingCity.TabIndex = 18;
            this.lblBillingCity.Text = "City";
            // 
            // lblBillingPincode
            // 
            this.lblBillingPincode.AutoSize = true;
            this.lblBillingPincode.Location = new System.Drawing.Point(411, 37);
            this.lblBillingPincode.Name = "lblBillingPincode";
            this.lblBillingPincode.Size = new System.Drawing.Size(75, 25);
            this.lblBillingPincode.TabIndex = 17;
            this.lblBillingPincode.Text = "Pincode";
            // 
            // chkIsShippingSameAsBilling
            // 
            this.chkIsShippingSameAsBilling.AutoSize = true;
            this.chkIsShippingSameAsBilling.Location = new System.Drawing.Point(499, 148);
            this.chkIsShippingSameAsBilling.Name = "chkIsShippingSameAsBilling";
            this.chkIsShippingSameAsBilling.Size = new System.Drawing.Size(290, 29);
            this.chkIsShippingSameAsBilling.TabIndex = 18;
            this.chkIsShippingSameAsBilling.Text = "Shipping Details Same as Billing";
            this.chkIsShippingSameAsBilling.UseVisualStyleBackColor = true;
            // 
            // lblBillingArea
            // 
            this.lblBillingArea.AutoSize = true;
            this.lblBillingArea.Location = new System.Drawing.Point(23, 133);
            this.lblBillingArea.Name = "lblBillingArea";
            this.lblBillingArea.Size = new System.Drawing.Size(48, 25);
            this.lblBillingArea.TabIndex = 15;
            this.lblBillingArea.Text = "Area";
            // 
            // lblBillingAddress
            // 
            this.lblBillingAddress.AutoSize = true;
            this.lblBillingAddress.Location = new System.Drawing.Point(23, 63);
            this.lblBillingAddress.Name = "lblBillingAddress";
            this.lblBillingAddress.Size = new System.Drawing.Size(77, 25);
            this.lblBillingAddress.TabIndex = 13;
            this.lblBillingAddress.Text = "Address";
            // 
            // lblBillingGSTNo
            // 
            this.lblBillingGSTNo.AutoSize = true;
            this.lblBillingGSTNo.Location = new System.Drawing.Point(23, 32);
            this.lblBillingGSTNo.Name = "lblBillingGSTNo";
            this.lblBillingGSTNo.Size = new System.Drawing.Size(72, 25);
            this.lblBillingGSTNo.TabIndex = 12;
            this.lblBillingGSTNo.Text = "GST No";
            // 
            // txtBillingCity
            // 
            this.txtBillingCity.Location = new System.Drawing.Point(529, 68);
            this.txtBillingCity.Name = "txtBillingCity";
            this.txtBillingCity.Size = new System.Drawing.Size(233, 31);
            this.txtBillingCity.TabIndex = 16;
            // 
            // txtBillingPincode
            // 
            this.txtBillingPincode.Location = new System.Drawing.Point(529, 32);
            this.txtBillingPincode.Name = "txtBillingPincode";
            this.txtBillingPincode.Size = new System.Drawing.Size(233, 31);
            this.txtBillingPincode.TabIndex = 15;
            // 
            // txtBillingArea
            // 
            this.txtBillingArea.Location = new System.Drawing.Point(119, 130);
            this.txtBillingArea.Name = "txtBillingArea";
            this.txtBillingArea.Size = new System.Drawing.Size(233, 31);
            this.txtBillingArea.TabIndex = 14;
            // 
            // txtBillingAddress
            // 
            this.txtBillingAddress.Location = new System.Drawing.Point(119, 63);
            this.txtBillingAddress.Multiline = true;
            this.txtBillingAddress.Name = "txtBillingAddress";
            this.txtBillingAddress.Size = new System.Drawing.Size(233, 59);
            this.txtBillingAddress.TabIndex = 13;
            // 
            // txtBillingGstNo
            // 
            this.txtBillingGstNo.Location = new System.Drawing.Point(119, 28);
            this.txtBillingGstNo.Name = "txtBillingGstNo";
            this.txtBillingGstNo.Size = new System.Drawing.Size(233, 31);
            this.txtBillingGstNo.TabIndex = 12;
            // 
            // lblBussinesName
            // 
            this.lblBussinesName.AutoSize = true;
            this.lblBussinesName.Location = new System.Drawing.Point(1041, 37);
            this.lblBussinesName.Name = "lblBussinesName";
            this.lblBussinesName.Size = new System.Drawing.Size(131, 25);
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
            this.lblMobile.Location = new System.Drawing.Point(791, 37);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 25);
            this.lblMobile.TabIndex = 5;
            this.lblMobile.Text = "Mobile";
            // 
            // llblCustomerName
            // 
            this.llblCustomerName.AutoSize = true;
            this.llblCustomerName.Location = new System.Drawing.Point(443, 37);
            this.llblCustomerName.Name = "llblCustomerName";
            this.llblCustomerName.Size = new System.Drawing.Size(59, 25);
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
            this.btnSearch.Location = new System.Drawing.Point(27, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(220, 33);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Get Customer";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.lblType.Location = new System.Drawing.Point(19, 30);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(49, 25);
            this.lblType.TabIndex = 21;
            this.lblType.Text = "Type";
            // 
            // LblInvoiceNo
            // 
            this.LblInvoiceNo.AutoSize = true;
            this.LblInvoiceNo.Location = new System.Drawing.Point(291, 23);
            this.LblInvoiceNo.Name = "LblInvoiceNo";
            this.LblInvoiceNo.Size = new System.Drawing.Size(97, 25);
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
            this.lblInvoiceDate.Location = new System.Drawing.Point(594, 23);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(110, 25);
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
            this.dtpInvoiceDueDate.Location = new System.Drawing.Point(1061, 23);
            this.dtpInvoiceDueDate.Name = "dtpInvoiceDueDate";
            this.dtpInvoiceDueDate.Size = new System.Drawing.Size(175, 31);
            this.dtpInvoiceDueDate.TabIndex = 3;
            // 
            // lblInvoiceDueDate
            // 
            this.lblInvoiceDueDate.AutoSize = true;
            this.lblInvoiceDueDate.Location = new System.Drawing.Point(976, 23);
            this.lblInvoiceDueDate.Name = "lblInvoiceDueDate";
            this.lblInvoiceDueDate.Size = new System.Drawing.Size(86, 25);
            this.lblInvoiceDueDate.TabIndex = 42;
            this.lblInvoiceDueDate.Text = "Due Date";
            // 
            // lblPaymentStatus
            // 
            this.lblPaymentStatus.AutoSize = true;
            this.lblPaymentStatus.Location = new System.Drawing.Point(1259, 23);
            this.lblPaymentStatus.Name = "lblPaymentStatus";
            this.lblPaymentStatus.Size = new System.Drawing.Size(115, 25);
            this.lblPaymentStatus.TabIndex = 37;
            this.lblPaymentStatus.Text = "Paid Amount";
            // 
            // grpProductandServiceDetails
            // 
            this.grpProductandServiceDetails.Controls.Add(this.grdProductOrServiceDetails);
            this.grpProductandServiceDetails.Location = new System.Drawing.Point(6, 445);
            this.grpProductandServiceDetails.Name = "grpProductandServiceDetails";
            this.grpProductandServiceDetails.Size = new System.Drawing.Size(1210, 272);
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
            this.grdProductOrServiceDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProductOrServiceDetails.Size = new System.Drawing.Size(1179, 238);
            this.grdProductOrServiceDetails.TabIndex = 39;
            this.grdProductOrServiceDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductOrServiceDetails_CellContentClick);
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColDelete.DefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColUnitPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColUnitPrice.HeaderText = "Unit Price";
            this.GrdColUnitPrice.MinimumWidth = 8;
            this.GrdColUnitPrice.Name = "GrdColUnitPrice";
            this.GrdColUnitPrice.Width = 120;
            // 
            // GrdColQuantity
            // 
            this.GrdColQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColQuantity.DefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColDisscount.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColDisscount.HeaderText = "Disscount";
            this.GrdColDisscount.MinimumWidth = 8;
            this.GrdColDisscount.Name = "GrdColDisscount";
            this.GrdColDisscount.Width = 90;
            // 
            // GrdColTaxPercentage
            // 
            this.GrdColTaxPercentage.DataPropertyName = "TaxPercentage";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTaxPercentage.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.GrdColTotal.HeaderText = "Total";
            this.GrdColTotal.MinimumWidth = 8;
            this.GrdColTotal.Name = "GrdColTotal";
            this.GrdColTotal.Width = 70;
            // 
            // GrdColTotalWithGST
            // 
            this.GrdColTotalWithGST.DataPropertyName = "TotalWithGST";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColTotalWithGST.DefaultCellStyle = dataGridViewCellStyle8;
            this.GrdColTotalWithGST.HeaderText = "Total With GST";
            this.GrdColTotalWithGST.MinimumWidth = 8;
            this.GrdColTotalWithGST.Name = "GrdColTotalWithGST";
            this.GrdColTotalWithGST.Width = 170;
            // 
            // GrdColGSTAmount
            // 
            this.GrdColGSTAmount.DataPropertyName = "GSTAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColGSTAmount.DefaultCellStyle = dataGridViewCellStyle9;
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
            // CmboProductOrServiceType
            // 
            this.CmboProductOrServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmboProductOrServiceType.FormattingEnabled = true;
            this.CmboProductOrServiceType.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.CmboProductOrServiceType.Location = new System.Drawing.Point(31, 347);
            this.CmboProductOrServiceType.Name = "CmboProductOrServiceType";
            this.CmboProductOrServiceType.Size = new System.Drawing.Size(125, 33);
            this.CmboProductOrServiceType.TabIndex = 26;
            this.CmboProductOrServiceType.SelectedIndexChanged += new System.EventHandler(this.CmboProductOrServiceType_SelectedIndexChanged);
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Location = new System.Drawing.Point(169, 350);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(84, 25);
            this.lblProductCategory.TabIndex = 20;
            this.lblProductCategory.Text = "Category";
            // 
            // cmboProductOrServiceCategory
            // 
            this.cmboProductOrServiceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboProductOrServiceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboProductOrServiceCategory.FormattingEnabled = true;
            this.cmboProductOrServiceCategory.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.cmboProductOrServiceCategory.Location = new System.Drawing.Point(259, 347);
            this.cmboProductOrServiceCategory.Name = "cmboProductOrServiceCategory";
            this.cmboProductOrServiceCategory.Size = new System.Drawing.Size(145, 33);
            this.cmboProductOrServiceCategory.TabIndex = 27;
            this.cmboProductOrServiceCategory.SelectedIndexChanged += new System.EventHandler(this.cmboProductOrServiceCategory_SelectedIndexChanged);
            // 
            // cmboProductOrCategoryName
            // 
            this.cmboProductOrCategoryName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboProductOrCategoryName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboProductOrCategoryName.FormattingEnabled = true;
            this.cmboProductOrCategoryName.Items.AddRange(new object[] {
            "Product",
            "Service"});
            this.cmboProductOrCategoryName.Location = new System.Drawing.Point(541, 347);
            this.cmboProductOrCategoryName.Name = "cmboProductOrCategoryName";
            this.cmboProductOrCategoryName.Size = new System.Drawing.Size(155, 33);
            this.cmboProductOrCategoryName.TabIndex = 28;
            this.cmboProductOrCategoryName.SelectedIndexChanged += new System.EventHandler(this.cmboProductOrCategoryName_SelectedIndexChanged);
            // 
            // lblProductOrServiceName
            // 
            this.lblProductOrServiceName.AutoSize = true;
            this.lblProductOrServiceName.Location = new System.Drawing.Point(416, 350);
            this.lblProductOrServiceName.Name = "lblProductOrServiceName";
            this.lblProductOrServiceName.Size = new System.Drawing.Size(126, 25);
            this.lblProductOrServiceName.TabIndex = 47;
            this.lblProductOrServiceName.Text = "Product Name";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(967, 350);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(86, 25);
            this.lblPrice.TabIndex = 21;
            this.lblPrice.Text = "Unit Price";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(1051, 348);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(93, 31);
            this.txtPrice.TabIndex = 31;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(1149, 350);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(41, 25);
            this.lblQuantity.TabIndex = 50;
            this.lblQuantity.Text = "Qty";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(1197, 348);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(58, 31);
            this.txtQuantity.TabIndex = 32;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(1263, 350);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(44, 25);
            this.lblUnit.TabIndex = 51;
            this.lblUnit.Text = "Unit";
            // 
            // txtProductDescription
            // 
            this.txtProductDescription.Location = new System.Drawing.Point(146, 388);
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.Size = new System.Drawing.Size(190, 47);
            this.txtProductDescription.TabIndex = 33;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(31, 408);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(102, 25);
            this.lblDescription.TabIndex = 38;
            this.lblDescription.Text = "Description";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAdd.Location = new System.Drawing.Point(1122, 407);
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
            this.lblProductCode.Location = new System.Drawing.Point(787, 350);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(54, 25);
            this.lblProductCode.TabIndex = 38;
            this.lblProductCode.Text = "Code";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(849, 348);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(107, 31);
            this.txtProductCode.TabIndex = 30;
            // 
            // btnSearchProductOrService
            // 
            this.btnSearchProductOrService.Location = new System.Drawing.Point(703, 347);
            this.btnSearchProductOrService.Name = "btnSearchProductOrService";
            this.btnSearchProductOrService.Size = new System.Drawing.Size(74, 33);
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
            this.lblTermsAndConditions.Location = new System.Drawing.Point(9, 737);
            this.lblTermsAndConditions.Name = "lblTermsAndConditions";
            this.lblTermsAndConditions.Size = new System.Drawing.Size(176, 25);
            this.lblTermsAndConditions.TabIndex = 57;
            this.lblTermsAndConditions.Text = "Terms and Condition";
            // 
            // btnAddTermsAndConditions
            // 
            this.btnAddTermsAndConditions.Location = new System.Drawing.Point(584, 725);
            this.btnAddTermsAndConditions.Name = "btnAddTermsAndConditions";
            this.btnAddTermsAndConditions.Size = new System.Drawing.Size(63, 33);
            this.btnAddTermsAndConditions.TabIndex = 41;
            this.btnAddTermsAndConditions.Text = "Add";
            this.btnAddTermsAndConditions.UseVisualStyleBackColor = true;
            this.btnAddTermsAndConditions.Click += new System.EventHandler(this.btnAddTermsAndConditions_Click);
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
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(664, 733);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(59, 25);
            this.lblNotes.TabIndex = 60;
            this.lblNotes.Text = "Notes";
            // 
            // btnPrint
            // 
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
            this.cmboDiscountType.Location = new System.Drawing.Point(474, 407);
            this.cmboDiscountType.Name = "cmboDiscountType";
            this.cmboDiscountType.Size = new System.Drawing.Size(155, 33);
            this.cmboDiscountType.TabIndex = 34;
            this.cmboDiscountType.SelectedIndexChanged += new System.EventHandler(this.cmboDiscountType_SelectedIndexChanged);
            // 
            // lblDiscountType
            // 
            this.lblDiscountType.AutoSize = true;
            this.lblDiscountType.Location = new System.Drawing.Point(346, 412);
            this.lblDiscountType.Name = "lblDiscountType";
            this.lblDiscountType.Size = new System.Drawing.Size(124, 25);
            this.lblDiscountType.TabIndex = 64;
            this.lblDiscountType.Text = "Discount Type";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(643, 413);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(82, 25);
            this.lblDiscount.TabIndex = 66;
            this.lblDiscount.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(734, 407);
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
            this.lblGst.Location = new System.Drawing.Point(834, 415);
            this.lblGst.Name = "lblGst";
            this.lblGst.Size = new System.Drawing.Size(43, 25);
            this.lblGst.TabIndex = 71;
            this.lblGst.Text = "GST";
            // 
            // txtGst
            // 
            this.txtGst.Enabled = false;
            this.txtGst.Location = new System.Drawing.Point(879, 408);
            this.txtGst.Name = "txtGst";
            this.txtGst.Size = new System.Drawing.Size(47, 31);
            this.txtGst.TabIndex = 36;
            this.txtGst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGst.TextChanged += new System.EventHandler(this.txtGst_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(961, 413);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(49, 25);
            this.lblTotal.TabIndex = 69;
            this.lblTotal.Text = "Total";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(1019, 412);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(93, 31);
            this.txtTotalAmount.TabIndex = 37;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(1226, 443);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 25);
            this.lblItem.TabIndex = 75;
            this.lblItem.Text = "Item";
            // 
            // txtItem
            // 
            this.txtItem.Location = new System.Drawing.Point(1280, 438);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(178, 31);
            this.txtItem.TabIndex = 50;
            // 
            // blPercentageOrFixed
            // 
            this.blPercentageOrFixed.AutoSize = true;
            this.blPercentageOrFixed.Location = new System.Drawing.Point(1433, 480);
            this.blPercentageOrFixed.Name = "blPercentageOrFixed";
            this.blPercentageOrFixed.Size = new System.Drawing.Size(98, 25);
            this.blPercentageOrFixed.TabIndex = 73;
            this.blPercentageOrFixed.Text = "Percentage";
            // 
            // txtDiscountOrExtracharge
            // 
            this.txtDiscountOrExtracharge.Location = new System.Drawing.Point(1556, 477);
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
            this.cmboExtraChargeOrDiscount.Location = new System.Drawing.Point(1556, 437);
            this.cmboExtraChargeOrDiscount.Name = "cmboExtraChargeOrDiscount";
            this.cmboExtraChargeOrDiscount.Size = new System.Drawing.Size(145, 33);
            this.cmboExtraChargeOrDiscount.TabIndex = 51;
            this.cmboExtraChargeOrDiscount.SelectedIndexChanged += new System.EventHandler(this.cmboExtraChargeOrDiscount_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1471, 440);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 25);
            this.label2.TabIndex = 78;
            this.label2.Text = "Type";
            // 
            // btnAddDiscount
            // 
            this.btnAddDiscount.Location = new System.Drawing.Point(1280, 513);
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
            this.cmboGrandTotalType.Location = new System.Drawing.Point(1280, 395);
            this.cmboGrandTotalType.Name = "cmboGrandTotalType";
            this.cmboGrandTotalType.Size = new System.Drawing.Size(421, 33);
            this.cmboGrandTotalType.TabIndex = 49;
            this.cmboGrandTotalType.SelectedIndexChanged += new System.EventHandler(this.cmboGrandTotalType_SelectedIndexChanged);
            // 
            // lblGSTPercent
            // 
            this.lblGSTPercent.Location = new System.Drawing.Point(929, 410);
            this.lblGSTPercent.Name = "lblGSTPercent";
            this.lblGSTPercent.Size = new System.Drawing.Size(21, 28);
            this.lblGSTPercent.TabIndex = 83;
            this.lblGSTPercent.Text = "%";
            // 
            // btnRemoveTermsAndCondition
            // 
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
            this.lblHSN.Location = new System.Drawing.Point(1215, 392);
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
            this.lblTotalGST.Location = new System.Drawing.Point(874, 382);
            this.lblTotalGST.Name = "lblTotalGST";
            this.lblTotalGST.Size = new System.Drawing.Size(27, 19);
            this.lblTotalGST.TabIndex = 95;
            this.lblTotalGST.Text = "___";
            // 
            // lblTotalWithGST
            // 
            this.lblTotalWithGST.AutoSize = true;
            this.lblTotalWithGST.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.lblTotalWithGST.Location = new System.Drawing.Point(1009, 387);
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
            this.grdGrandTotalDetails.Location = new System.Drawing.Point(1237, 555);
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColGrandTotalBtn.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColGrndAmount.DefaultCellStyle = dataGridViewCellStyle11;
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
            this.cmboAfterTaxOrBeforeTax.Location = new System.Drawing.Point(1280, 475);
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
            this.lblAvailableInventry.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAvailableInventry.Location = new System.Drawing.Point(1534, 352);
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
            this.chkEnableInventryCheck.Location = new System.Drawing.Point(1359, 350);
            this.chkEnableInventryCheck.Name = "chkEnableInventryCheck";
            this.chkEnableInventryCheck.Size = new System.Drawing.Size(165, 29);
            this.chkEnableInventryCheck.TabIndex = 99;
            this.chkEnableInventryCheck.Text = "Inventory Check";
            this.chkEnableInventryCheck.UseVisualStyleBackColor = true;
            // 
            // lblAvailableInventory
            // 
            this.lblAvailableInventory.AutoSize = true;
            this.lblAvailableInventory.Location = new System.Drawing.Point(1620, 343);
            this.lblAvailableInventory.Name = "lblAvailableInventory";
            this.lblAvailableInventory.Size = new System.Drawing.Size(59, 25);
            this.lblAvailableInventory.TabIndex = 100;
            this.lblAvailableInventory.Text = "label1";
            this.lblAvailableInventory.Visible = false;
            // 
            // frmInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.grbShippingDetails.ResumeLayout(false);
            this.grbShippingDetails.PerformLayout();
            this.grbBillingDetails.ResumeLayout(false);
            this.grbBillingDetails.PerformLayout();
            this.grpProductandServiceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductOrServiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrandTotalDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
