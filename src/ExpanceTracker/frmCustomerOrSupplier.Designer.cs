using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ExpanceTracker
{
    partial class frmCustomerOrSupplier
    {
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerOrSupplier));
            this.grpEntryForm = new System.Windows.Forms.GroupBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.txtId = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.cmbCustomerOrSupplier = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnAddRecord = new System.Windows.Forms.Button();
            this.grbShippingDetails = new System.Windows.Forms.GroupBox();
            this.lblShippingMobile = new System.Windows.Forms.Label();
            this.txtShippingMobile = new System.Windows.Forms.TextBox();
            this.lblShippingGSTNumber = new System.Windows.Forms.Label();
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
            this.grpBoxMainForm = new System.Windows.Forms.GroupBox();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblUploadMessage = new System.Windows.Forms.Label();
            this.btnImportCustomer = new System.Windows.Forms.Button();
            this.btnDownloadCustomerTemplate = new System.Windows.Forms.Button();
            this.lblSearchMobile = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbExportType = new System.Windows.Forms.ComboBox();
            this.txtSearchMobile = new System.Windows.Forms.TextBox();
            this.lblSearchName = new System.Windows.Forms.Label();
            this.lblExportFormat = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.grdCustomerOrSupplierList = new System.Windows.Forms.DataGridView();
            this.GrdColChkDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColImageBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGGrdvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBussinesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingPincode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColIsSameAsBilling = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColShppingMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingPincode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColShippingState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColEntryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColLastModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUpdatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEntryForm.SuspendLayout();
            this.grbShippingDetails.SuspendLayout();
            this.grbBillingDetails.SuspendLayout();
            this.grpBoxMainForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerOrSupplierList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEntryForm
            // 
            this.grpEntryForm.Controls.Add(this.lblUserId);
            this.grpEntryForm.Controls.Add(this.txtUserId);
            this.grpEntryForm.Controls.Add(this.btnCancel);
            this.grpEntryForm.Controls.Add(this.btnUpdate);
            this.grpEntryForm.Controls.Add(this.txtId);
            this.grpEntryForm.Controls.Add(this.lblEmail);
            this.grpEntryForm.Controls.Add(this.txtEmail);
            this.grpEntryForm.Controls.Add(this.cmbCustomerOrSupplier);
            this.grpEntryForm.Controls.Add(this.btnReset);
            this.grpEntryForm.Controls.Add(this.btnAddRecord);
            this.grpEntryForm.Controls.Add(this.grbShippingDetails);
            this.grpEntryForm.Controls.Add(this.grbBillingDetails);
            this.grpEntryForm.Controls.Add(this.lblBussinesName);
            this.grpEntryForm.Controls.Add(this.txtBussinesName);
            this.grpEntryForm.Controls.Add(this.lblMobile);
            this.grpEntryForm.Controls.Add(this.llblCustomerName);
            this.grpEntryForm.Controls.Add(this.txtMobile);
            this.grpEntryForm.Controls.Add(this.txtCustomer);
            this.grpEntryForm.Location = new System.Drawing.Point(12, 12);
            this.grpEntryForm.Name = "grpEntryForm";
            this.grpEntryForm.Size = new System.Drawing.Size(1655, 349);
            this.grpEntryForm.TabIndex = 0;
            this.grpEntryForm.TabStop = false;
            this.grpEntryForm.Text = "Customer";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(424, 29);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(68, 25);
            this.lblUserId.TabIndex = 23;
            this.lblUserId.Text = "User Id";
            this.lblUserId.Visible = false;
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(507, 27);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(171, 31);
            this.txtUserId.TabIndex = 2;
            this.txtUserId.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(687, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(169, 34);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(469, 308);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(174, 34);
            this.btnUpdate.TabIndex = 22;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(12, 318);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(150, 31);
            this.txtId.TabIndex = 20;
            this.txtId.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(1372, 29);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(54, 25);
            this.lblEmail.TabIndex = 19;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(1435, 27);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(206, 31);
            this.txtEmail.TabIndex = 5;
            // 
            // cmbCustomerOrSupplier
            // 
            this.cmbCustomerOrSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerOrSupplier.FormattingEnabled = true;
            this.cmbCustomerOrSupplier.Items.AddRange(new object[] {
            "Customer",
            "Supplier",
            "Dealer"});
            this.cmbCustomerOrSupplier.Location = new System.Drawing.Point(27, 25);
            this.cmbCustomerOrSupplier.Name = "cmbCustomerOrSupplier";
            this.cmbCustomerOrSupplier.Size = new System.Drawing.Size(125, 33);
            this.cmbCustomerOrSupplier.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(687, 308);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(160, 34);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "Reset Form";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAddRecord
            // 
            this.btnAddRecord.Location = new System.Drawing.Point(471, 308);
            this.btnAddRecord.Name = "btnAddRecord";
            this.btnAddRecord.Size = new System.Drawing.Size(174, 34);
            this.btnAddRecord.TabIndex = 20;
            this.btnAddRecord.Text = "Save Record";
            this.btnAddRecord.UseVisualStyleBackColor = true;
            this.btnAddRecord.Click += new System.EventHandler(this.btnAddRecord_Click);
            // 
            // grbShippingDetails
            // 
            this.grbShippingDetails.Controls.Add(this.lblShippingMobile);
            this.grbShippingDetails.Controls.Add(this.txtShippingMobile);
            this.grbShippingDetails.Controls.Add(this.lblShippingGSTNumber);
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
            this.grbShippingDetails.Location = new System.Drawing.Point(848, 71);
            this.grbShippingDetails.Name = "grbShippingDetails";
            this.grbShippingDetails.Size = new System.Drawing.Size(790, 221);
            this.grbShippingDetails.TabIndex = 9;
            this.grbShippingDetails.TabStop = false;
            this.grbShippingDetails.Text = "Shipping Details";
            // 
            // lblShippingMobile
            // 
            this.lblShippingMobile.AutoSize = true;
            this.lblShippingMobile.Location = new System.Drawing.Point(25, 90);
            this.lblShippingMobile.Name = "lblShippingMobile";
            this.lblShippingMobile.Size = new System.Drawing.Size(67, 25);
            this.lblShippingMobile.TabIndex = 36;
            this.lblShippingMobile.Text = "Mobile";
            // 
            // txtShippingMobile
            // 
            this.txtShippingMobile.Location = new System.Drawing.Point(120, 87);
            this.txtShippingMobile.Name = "txtShippingMobile";
            this.txtShippingMobile.Size = new System.Drawing.Size(232, 31);
            this.txtShippingMobile.TabIndex = 14;
            // 
            // lblShippingGSTNumber
            // 
            this.lblShippingGSTNumber.AutoSize = true;
            this.lblShippingGSTNumber.Location = new System.Drawing.Point(25, 56);
            this.lblShippingGSTNumber.Name = "lblShippingGSTNumber";
            this.lblShippingGSTNumber.Size = new System.Drawing.Size(72, 25);
            this.lblShippingGSTNumber.TabIndex = 24;
            this.lblShippingGSTNumber.Text = "GST No";
            // 
            // cmboShippingState
            // 
            this.cmboShippingState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboShippingState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboShippingState.FormattingEnabled = true;
            this.cmboShippingState.Location = new System.Drawing.Point(524, 167);
            this.cmboShippingState.Name = "cmboShippingState";
            this.cmboShippingState.Size = new System.Drawing.Size(231, 33);
            this.cmboShippingState.TabIndex = 19;
            // 
            // txtShippingGstNumber
            // 
            this.txtShippingGstNumber.Location = new System.Drawing.Point(120, 53);
            this.txtShippingGstNumber.Name = "txtShippingGstNumber";
            this.txtShippingGstNumber.Size = new System.Drawing.Size(232, 31);
            this.txtShippingGstNumber.TabIndex = 13;
            // 
            // lblShippingState
            // 
            this.lblShippingState.AutoSize = true;
            this.lblShippingState.Location = new System.Drawing.Point(405, 175);
            this.lblShippingState.Name = "lblShippingState";
            this.lblShippingState.Size = new System.Drawing.Size(51, 25);
            this.lblShippingState.TabIndex = 34;
            this.lblShippingState.Text = "State";
            // 
            // txtShippingPincode
            // 
            this.txtShippingPincode.Location = new System.Drawing.Point(523, 92);
            this.txtShippingPincode.Name = "txtShippingPincode";
            this.txtShippingPincode.Size = new System.Drawing.Size(232, 31);
            this.txtShippingPincode.TabIndex = 17;
            // 
            // lblShippingCity
            // 
            this.lblShippingCity.AutoSize = true;
            this.lblShippingCity.Location = new System.Drawing.Point(405, 135);
            this.lblShippingCity.Name = "lblShippingCity";
            this.lblShippingCity.Size = new System.Drawing.Size(42, 25);
            this.lblShippingCity.TabIndex = 33;
            this.lblShippingCity.Text = "City";
            // 
            // lblShippingPincode
            // 
            this.lblShippingPincode.AutoSize = true;
            this.lblShippingPincode.Location = new System.Drawing.Point(405, 98);
            this.lblShippingPincode.Name = "lblShippingPincode";
            this.lblShippingPincode.Size = new System.Drawing.Size(75, 25);
            this.lblShippingPincode.TabIndex = 32;
            this.lblShippingPincode.Text = "Pincode";
            // 
            // txtShippingAddress
            // 
            this.txtShippingAddress.Location = new System.Drawing.Point(120, 130);
            this.txtShippingAddress.Multiline = true;
            this.txtShippingAddress.Name = "txtShippingAddress";
            this.txtShippingAddress.Size = new System.Drawing.Size(232, 66);
            this.txtShippingAddress.TabIndex = 15;
            // 
            // lblShippingArea
            // 
            this.lblShippingArea.AutoSize = true;
            this.lblShippingArea.Location = new System.Drawing.Point(405, 55);
            this.lblShippingArea.Name = "lblShippingArea";
            this.lblShippingArea.Size = new System.Drawing.Size(48, 25);
            this.lblShippingArea.TabIndex = 30;
            this.lblShippingArea.Text = "Area";
            // 
            // txtShippingArea
            // 
            this.txtShippingArea.Location = new System.Drawing.Point(523, 52);
            this.txtShippingArea.Name = "txtShippingArea";
            this.txtShippingArea.Size = new System.Drawing.Size(232, 31);
            this.txtShippingArea.TabIndex = 16;
            // 
            // txtShippingCity
            // 
            this.txtShippingCity.Location = new System.Drawing.Point(523, 129);
            this.txtShippingCity.Name = "txtShippingCity";
            this.txtShippingCity.Size = new System.Drawing.Size(232, 31);
            this.txtShippingCity.TabIndex = 18;
            // 
            // lblShippingAddress
            // 
            this.lblShippingAddress.AutoSize = true;
            this.lblShippingAddress.Location = new System.Drawing.Point(25, 130);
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
            this.grbBillingDetails.Location = new System.Drawing.Point(27, 71);
            this.grbBillingDetails.Name = "grbBillingDetails";
            this.grbBillingDetails.Size = new System.Drawing.Size(794, 221);
            this.grbBillingDetails.TabIndex = 8;
            this.grbBillingDetails.TabStop = false;
            this.grbBillingDetails.Text = "Billing Details";
            // 
            // cmboBillingState
            // 
            this.cmboBillingState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboBillingState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboBillingState.FormattingEnabled = true;
            this.cmboBillingState.Location = new System.Drawing.Point(530, 130);
            this.cmboBillingState.Name = "cmboBillingState";
            this.cmboBillingState.Size = new System.Drawing.Size(231, 33);
            this.cmboBillingState.TabIndex = 11;
            // 
            // lblBillingState
            // 
            this.lblBillingState.AutoSize = true;
            this.lblBillingState.Location = new System.Drawing.Point(411, 136);
            this.lblBillingState.Name = "lblBillingState";
            this.lblBillingState.Size = new System.Drawing.Size(51, 25);
            this.lblBillingState.TabIndex = 19;
            this.lblBillingState.Text = "State";
            // 
            // lblBillingCity
            // 
            this.lblBillingCity.AutoSize = true;
            this.lblBillingCity.Location = new System.Drawing.Point(411, 96);
            this.lblBillingCity.Name = "lblBillingCity";
            this.lblBillingCity.Size = new System.Drawing.Size(42, 25);
            this.lblBillingCity.TabIndex = 18;
            this.lblBillingCity.Text = "City";
            // 
            // lblBillingPincode
            // 
            this.lblBillingPincode.AutoSize = true;
            this.lblBillingPincode.Location = new System.Drawing.Point(411, 59);
            this.lblBillingPincode.Name = "lblBillingPincode";
            this.lblBillingPincode.Size = new System.Drawing.Size(75, 25);
            this.lblBillingPincode.TabIndex = 17;
            this.lblBillingPincode.Text = "Pincode";
            // 
            // chkIsShippingSameAsBilling
            // 
            this.chkIsShippingSameAsBilling.AutoSize = true;
            this.chkIsShippingSameAsBilling.Location = new System.Drawing.Point(498, 174);
            this.chkIsShippingSameAsBilling.Name = "chkIsShippingSameAsBilling";
            this.chkIsShippingSameAsBilling.Size = new System.Drawing.Size(290, 29);
            this.chkIsShippingSameAsBilling.TabIndex = 12;
            this.chkIsShippingSameAsBilling.Text = "Shipping Details Same as Billing";
            this.chkIsShippingSameAsBilling.UseVisualStyleBackColor = true;
            this.chkIsShippingSameAsBilling.CheckedChanged += new System.EventHandler(this.chkIsShippingSameAsBilling_CheckedChanged);
            // 
            // lblBillingArea
            // 
            this.lblBillingArea.AutoSize = true;
            this.lblBillingArea.Location = new System.Drawing.Point(23, 164);
            this.lblBillingArea.Name = "lblBillingArea";
            this.lblBillingArea.Size = new System.Drawing.Size(48, 25);
            this.lblBillingArea.TabIndex = 15;
            this.lblBillingArea.Text = "Area";
            // 
            // lblBillingAddress
            // 
            this.lblBillingAddress.AutoSize = true;
            this.lblBillingAddress.Location = new System.Drawing.Point(23, 87);
            this.lblBillingAddress.Name = "lblBillingAddress";
            this.lblBillingAddress.Size = new System.Drawing.Size(77, 25);
            this.lblBillingAddress.TabIndex = 13;
            this.lblBillingAddress.Text = "Address";
            // 
            // lblBillingGSTNo
            // 
            this.lblBillingGSTNo.AutoSize = true;
            this.lblBillingGSTNo.Location = new System.Drawing.Point(23, 53);
            this.lblBillingGSTNo.Name = "lblBillingGSTNo";
            this.lblBillingGSTNo.Size = new System.Drawing.Size(72, 25);
            this.lblBillingGSTNo.TabIndex = 12;
            this.lblBillingGSTNo.Text = "GST No";
            // 
            // txtBillingCity
            // 
            this.txtBillingCity.Location = new System.Drawing.Point(529, 90);
            this.txtBillingCity.Name = "txtBillingCity";
            this.txtBillingCity.Size = new System.Drawing.Size(232, 31);
            this.txtBillingCity.TabIndex = 10;
            // 
            // txtBillingPincode
            // 
            this.txtBillingPincode.Location = new System.Drawing.Point(529, 53);
            this.txtBillingPincode.Name = "txtBillingPincode";
            this.txtBillingPincode.Size = new System.Drawing.Size(232, 31);
            this.txtBillingPincode.TabIndex = 9;
            // 
            // txtBillingArea
            // 
            this.txtBillingArea.Location = new System.Drawing.Point(118, 161);
            this.txtBillingArea.Name = "txtBillingArea";
            this.txtBillingArea.Size = new System.Drawing.Size(232, 31);
            this.txtBillingArea.TabIndex = 8;
            // 
            // txtBillingAddress
            // 
            this.txtBillingAddress.Location = new System.Drawing.Point(118, 87);
            this.txtBillingAddress.Multiline = true;
            this.txtBillingAddress.Name = "txtBillingAddress";
            this.txtBillingAddress.Size = new System.Drawing.Size(232, 59);
            this.txtBillingAddress.TabIndex = 7;
            // 
            // txtBillingGstNo
            // 
            this.txtBillingGstNo.Location = new System.Drawing.Point(118, 50);
            this.txtBillingGstNo.Name = "txtBillingGstNo";
            this.txtBillingGstNo.Size = new System.Drawing.Size(232, 31);
            this.txtBillingGstNo.TabIndex = 6;
            // 
            // lblBussinesName
            // 
            this.lblBussinesName.AutoSize = true;
            this.lblBussinesName.Location = new System.Drawing.Point(968, 29);
            this.lblBussinesName.Name = "lblBussinesName";
            this.lblBussinesName.Size = new System.Drawing.Size(131, 25);
            this.lblBussinesName.TabIndex = 7;
            this.lblBussinesName.Text = "Bussines Name";
            // 
            // txtBussinesName
            // 
            this.txtBussinesName.Location = new System.Drawing.Point(1105, 27);
            this.txtBussinesName.Name = "txtBussinesName";
            this.txtBussinesName.Size = new System.Drawing.Size(256, 31);
            this.txtBussinesName.TabIndex = 4;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(691, 29);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 25);
            this.lblMobile.TabIndex = 5;
            this.lblMobile.Text = "Mobile";
            // 
            // llblCustomerName
            // 
            this.llblCustomerName.AutoSize = true;
            this.llblCustomerName.Location = new System.Drawing.Point(159, 29);
            this.llblCustomerName.Name = "llblCustomerName";
            this.llblCustomerName.Size = new System.Drawing.Size(59, 25);
            this.llblCustomerName.TabIndex = 2;
            this.llblCustomerName.Text = "Name";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(764, 27);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(171, 31);
            this.txtMobile.TabIndex = 3;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(228, 27);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(190, 31);
            this.txtCustomer.TabIndex = 1;
            // 
            // grpBoxMainForm
            // 
            this.grpBoxMainForm.Controls.Add(this.btnDeleteSelected);
            this.grpBoxMainForm.Controls.Add(this.chkSelectAll);
            this.grpBoxMainForm.Controls.Add(this.lblCount);
            this.grpBoxMainForm.Controls.Add(this.lblUploadMessage);
            this.grpBoxMainForm.Controls.Add(this.btnImportCustomer);
            this.grpBoxMainForm.Controls.Add(this.btnDownloadCustomerTemplate);
            this.grpBoxMainForm.Controls.Add(this.lblSearchMobile);
            this.grpBoxMainForm.Controls.Add(this.btnExport);
            this.grpBoxMainForm.Controls.Add(this.cmbExportType);
            this.grpBoxMainForm.Controls.Add(this.txtSearchMobile);
            this.grpBoxMainForm.Controls.Add(this.lblSearchName);
            this.grpBoxMainForm.Controls.Add(this.lblExportFormat);
            this.grpBoxMainForm.Controls.Add(this.cmbFilter);
            this.grpBoxMainForm.Controls.Add(this.txtSearchName);
            this.grpBoxMainForm.Controls.Add(this.grdCustomerOrSupplierList);
            this.grpBoxMainForm.Location = new System.Drawing.Point(12, 367);
            this.grpBoxMainForm.Name = "grpBoxMainForm";
            this.grpBoxMainForm.Size = new System.Drawing.Size(1655, 484);
            this.grpBoxMainForm.TabIndex = 1;
            this.grpBoxMainForm.TabStop = false;
            this.grpBoxMainForm.Text = "Customer List";
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Location = new System.Drawing.Point(1, 444);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(147, 34);
            this.btnDeleteSelected.TabIndex = 42;
            this.btnDeleteSelected.Text = "Delete Selected";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(77, 84);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(22, 21);
            this.chkSelectAll.TabIndex = 41;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(1468, 27);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 40;
            this.lblCount.Text = "Total Record";
            // 
            // lblUploadMessage
            // 
            this.lblUploadMessage.AutoSize = true;
            this.lblUploadMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUploadMessage.Location = new System.Drawing.Point(158, 448);
            this.lblUploadMessage.Name = "lblUploadMessage";
            this.lblUploadMessage.Size = new System.Drawing.Size(63, 25);
            this.lblUploadMessage.TabIndex = 39;
            this.lblUploadMessage.Text = "label1";
            this.lblUploadMessage.Visible = false;
            // 
            // btnImportCustomer
            // 
            this.btnImportCustomer.Location = new System.Drawing.Point(1233, 439);
            this.btnImportCustomer.Name = "btnImportCustomer";
            this.btnImportCustomer.Size = new System.Drawing.Size(123, 34);
            this.btnImportCustomer.TabIndex = 38;
            this.btnImportCustomer.Text = "Upload File";
            this.btnImportCustomer.UseVisualStyleBackColor = true;
            this.btnImportCustomer.Click += new System.EventHandler(this.btnImportCustomer_Click);
            // 
            // btnDownloadCustomerTemplate
            // 
            this.btnDownloadCustomerTemplate.Location = new System.Drawing.Point(1023, 440);
            this.btnDownloadCustomerTemplate.Name = "btnDownloadCustomerTemplate";
            this.btnDownloadCustomerTemplate.Size = new System.Drawing.Size(206, 34);
            this.btnDownloadCustomerTemplate.TabIndex = 24;
            this.btnDownloadCustomerTemplate.Text = "Download Sample File";
            this.btnDownloadCustomerTemplate.UseVisualStyleBackColor = true;
            this.btnDownloadCustomerTemplate.Click += new System.EventHandler(this.btnDownloadCustomerTemplate_Click);
            // 
            // lblSearchMobile
            // 
            this.lblSearchMobile.AutoSize = true;
            this.lblSearchMobile.Location = new System.Drawing.Point(712, 27);
            this.lblSearchMobile.Name = "lblSearchMobile";
            this.lblSearchMobile.Size = new System.Drawing.Size(67, 25);
            this.lblSearchMobile.TabIndex = 37;
            this.lblSearchMobile.Text = "Mobile";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1564, 440);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 34);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmbExportType
            // 
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] {
            "Excel",
            "CSV"});
            this.cmbExportType.Location = new System.Drawing.Point(1468, 440);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new System.Drawing.Size(90, 33);
            this.cmbExportType.TabIndex = 3;
            this.cmbExportType.Text = "CSV";
            // 
            // txtSearchMobile
            // 
            this.txtSearchMobile.Location = new System.Drawing.Point(791, 24);
            this.txtSearchMobile.Name = "txtSearchMobile";
            this.txtSearchMobile.Size = new System.Drawing.Size(207, 31);
            this.txtSearchMobile.TabIndex = 25;
            this.txtSearchMobile.TextChanged += new System.EventHandler(this.txtSearchMobile_TextChanged);
            // 
            // lblSearchName
            // 
            this.lblSearchName.AutoSize = true;
            this.lblSearchName.Location = new System.Drawing.Point(380, 28);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(59, 25);
            this.lblSearchName.TabIndex = 35;
            this.lblSearchName.Text = "Name";
            // 
            // lblExportFormat
            // 
            this.lblExportFormat.AutoSize = true;
            this.lblExportFormat.Location = new System.Drawing.Point(1359, 443);
            this.lblExportFormat.Name = "lblExportFormat";
            this.lblExportFormat.Size = new System.Drawing.Size(100, 25);
            this.lblExportFormat.TabIndex = 2;
            this.lblExportFormat.Text = "Select Type";
            // 
            // cmbFilter
            // 
            this.cmbFilter.AllowDrop = true;
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "---All---",
            "Customer",
            "Dealer",
            "Supplier"});
            this.cmbFilter.Location = new System.Drawing.Point(12, 24);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(212, 33);
            this.cmbFilter.Sorted = true;
            this.cmbFilter.TabIndex = 23;
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // txtSearchName
            // 
            this.txtSearchName.Location = new System.Drawing.Point(459, 25);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(207, 31);
            this.txtSearchName.TabIndex = 24;
            this.txtSearchName.TextChanged += new System.EventHandler(this.txtSearchName_TextChanged);
            // 
            // grdCustomerOrSupplierList
            // 
            this.grdCustomerOrSupplierList.AllowUserToAddRows = false;
            this.grdCustomerOrSupplierList.AllowUserToDeleteRows = false;
            this.grdCustomerOrSupplierList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.grdCustomerOrSupplierList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustomerOrSupplierList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColChkDelete,
            this.GrdColDelete,
            this.GrdColEdit,
            this.GrdColImageBtn,
            this.GrdColId,
            this.DGGrdvName,
            this.grdColUserId,
            this.GrdColMobile,
            this.GrdColCustomerType,
            this.GrdColBussinesName,
            this.GrdColEmail,
            this.GrdColGST,
            this.GrdColBillingAddress,
            this.GrdColBillingArea,
            this.GrdColBillingPincode,
            this.GrdColBillingCity,
            this.GrdColBillingState,
            this.GrdColIsSameAsBilling,
            this.GrdColShppingMobile,
            this.GrdColShippingGST,
            this.GrdColShippingAddress,
            this.GrdColShippingArea,
            this.GrdColShippingPincode,
            this.GrdColShippingCity,
            this.GrdColShippingState,
            this.GrdColEntryDate,
            this.GrdColLastModifiedDate,
            this.GrdColCreatedBy,
            this.GrdColUpdatedBy});
            this.grdCustomerOrSupplierList.Location = new System.Drawing.Point(2, 63);
            this.grdCustomerOrSupplierList.Name = "grdCustomerOrSupplierList";
            this.grdCustomerOrSupplierList.RowHeadersWidth = 62;
            this.grdCustomerOrSupplierList.Size = new System.Drawing.Size(1639, 370);
            this.grdCustomerOrSupplierList.TabIndex = 0;
            this.grdCustomerOrSupplierList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomerOrSupplierList_CellContentClick);
            // 
            // GrdColChkDelete
            // 
            this.GrdColChkDelete.DataPropertyName = "isChecked";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.NullValue = false;
            this.GrdColChkDelete.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColChkDelete.Frozen = true;
            this.GrdColChkDelete.HeaderText = "      ";
            this.GrdColChkDelete.MinimumWidth = 8;
            this.GrdColChkDelete.Name = "GrdColChkDelete";
            this.GrdColChkDelete.Width = 30;
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.GrdColDelete.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColDelete.Frozen = true;
            this.GrdColDelete.HeaderText = "Delete";
            this.GrdColDelete.MinimumWidth = 8;
            this.GrdColDelete.Name = "GrdColDelete";
            this.GrdColDelete.Text = "Delete";
            this.GrdColDelete.UseColumnTextForButtonValue = true;
            this.GrdColDelete.Width = 68;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.GrdColEdit.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColEdit.Frozen = true;
            this.GrdColEdit.HeaderText = "Edit";
            this.GrdColEdit.MinimumWidth = 8;
            this.GrdColEdit.Name = "GrdColEdit";
            this.GrdColEdit.Text = "Edit";
            this.GrdColEdit.UseColumnTextForButtonValue = true;
            this.GrdColEdit.Width = 48;
            // 
            // GrdColImageBtn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColImageBtn.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColImageBtn.Frozen = true;
            this.GrdColImageBtn.HeaderText = "WhatsApp";
            this.GrdColImageBtn.MinimumWidth = 8;
            this.GrdColImageBtn.Name = "GrdColImageBtn";
            this.GrdColImageBtn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColImageBtn.Text = "WhatsApp";
            this.GrdColImageBtn.ToolTipText = "WhatsApp";
            this.GrdColImageBtn.UseColumnTextForButtonValue = true;
            this.GrdColImageBtn.Width = 102;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.Width = 64;
            // 
            // DGGrdvName
            // 
            this.DGGrdvName.DataPropertyName = "Name";
            this.DGGrdvName.HeaderText = "Name";
            this.DGGrdvName.MinimumWidth = 8;
            this.DGGrdvName.Name = "DGGrdvName";
            this.DGGrdvName.Width = 95;
            // 
            // grdColUserId
            // 
            this.grdColUserId.DataPropertyName = "UserId";
            this.grdColUserId.HeaderText = "User Id";
            this.grdColUserId.MinimumWidth = 8;
            this.grdColUserId.Name = "grdColUserId";
            this.grdColUserId.Width = 97;
            // 
            // GrdColMobile
            // 
            this.GrdColMobile.DataPropertyName = "Mobile";
            this.GrdColMobile.HeaderText = "Mobile";
            this.GrdColMobile.MinimumWidth = 8;
            this.GrdColMobile.Name = "GrdColMobile";
            this.GrdColMobile.Width = 103;
            // 
            // GrdColCustomerType
            // 
            this.GrdColCustomerType.DataPropertyName = "CustomerType";
            this.GrdColCustomerType.HeaderText = "Customer Type";
            this.GrdColCustomerType.MinimumWidth = 8;
            this.GrdColCustomerType.Name = "GrdColCustomerType";
            this.GrdColCustomerType.Width = 153;
            // 
            // GrdColBussinesName
            // 
            this.GrdColBussinesName.DataPropertyName = "BillingBussinesName";
            this.GrdColBussinesName.HeaderText = "Bussines Name";
            this.GrdColBussinesName.MinimumWidth = 8;
            this.GrdColBussinesName.Name = "GrdColBussinesName";
            this.GrdColBussinesName.Width = 153;
            // 
            // GrdColEmail
            // 
            this.GrdColEmail.DataPropertyName = "Email";
            this.GrdColEmail.HeaderText = "Email";
            this.GrdColEmail.MinimumWidth = 8;
            this.GrdColEmail.Name = "GrdColEmail";
            this.GrdColEmail.Width = 90;
            // 
            // GrdColGST
            // 
            this.GrdColGST.DataPropertyName = "BillingGSTNo";
            this.GrdColGST.HeaderText = "GST";
            this.GrdColGST.MinimumWidth = 8;
            this.GrdColGST.Name = "GrdColGST";
            this.GrdColGST.Width = 79;
            // 
            // GrdColBillingAddress
            // 
            this.GrdColBillingAddress.DataPropertyName = "BillingFlatOrBuiling";
            this.GrdColBillingAddress.HeaderText = "Billing Address";
            this.GrdColBillingAddress.MinimumWidth = 8;
            this.GrdColBillingAddress.Name = "GrdColBillingAddress";
            this.GrdColBillingAddress.Width = 152;
            // 
            // GrdColBillingArea
            // 
            this.GrdColBillingArea.DataPropertyName = "BillingArea";
            this.GrdColBillingArea.HeaderText = "Billing Area";
            this.GrdColBillingArea.MinimumWidth = 8;
            this.GrdColBillingArea.Name = "GrdColBillingArea";
            this.GrdColBillingArea.Width = 126;
            // 
            // GrdColBillingPincode
            // 
            this.GrdColBillingPincode.DataPropertyName = "BillingPinCode";
            this.GrdColBillingPincode.HeaderText = "Billing Pincode";
            this.GrdColBillingPincode.MinimumWidth = 8;
            this.GrdColBillingPincode.Name = "GrdColBillingPincode";
            this.GrdColBillingPincode.Width = 150;
            // 
            // GrdColBillingCity
            // 
            this.GrdColBillingCity.DataPropertyName = "BillingCity";
            this.GrdColBillingCity.HeaderText = "Billing City";
            this.GrdColBillingCity.MinimumWidth = 8;
            this.GrdColBillingCity.Name = "GrdColBillingCity";
            this.GrdColBillingCity.Width = 120;
            // 
            // GrdColBillingState
            // 
            this.GrdColBillingState.DataPropertyName = "BillingState";
            this.GrdColBillingState.HeaderText = "Billing State";
            this.GrdColBillingState.MinimumWidth = 8;
            this.GrdColBillingState.Name = "GrdColBillingState";
            this.GrdColBillingState.Width = 128;
            // 
            // GrdColIsSameAsBilling
            // 
            this.GrdColIsSameAsBilling.DataPropertyName = "IsSameAsBilling";
            this.GrdColIsSameAsBilling.HeaderText = "IsSame As Billing";
            this.GrdColIsSameAsBilling.MinimumWidth = 8;
            this.GrdColIsSameAsBilling.Name = "GrdColIsSameAsBilling";
            this.GrdColIsSameAsBilling.Width = 95;
            // 
            // GrdColShppingMobile
            // 
            this.GrdColShppingMobile.DataPropertyName = "ShippingMobile";
            this.GrdColShppingMobile.HeaderText = "Shpping Mobile";
            this.GrdColShppingMobile.MinimumWidth = 8;
            this.GrdColShppingMobile.Name = "GrdColShppingMobile";
            this.GrdColShppingMobile.Width = 161;
            // 
            // GrdColShippingGST
            // 
            this.GrdColShippingGST.DataPropertyName = "ShippingGstNumber";
            this.GrdColShippingGST.HeaderText = "Shipping GST";
            this.GrdColShippingGST.MinimumWidth = 8;
            this.GrdColShippingGST.Name = "GrdColShippingGST";
            this.GrdColShippingGST.Width = 143;
            // 
            // GrdColShippingAddress
            // 
            this.GrdColShippingAddress.DataPropertyName = "ShippingFlatOrBuiling";
            this.GrdColShippingAddress.HeaderText = "Shipping Address";
            this.GrdColShippingAddress.MinimumWidth = 8;
            this.GrdColShippingAddress.Name = "GrdColShippingAddress";
            this.GrdColShippingAddress.Width = 173;
            // 
            // GrdColShippingArea
            // 
            this.GrdColShippingArea.DataPropertyName = "ShippingArea";
            this.GrdColShippingArea.HeaderText = "ShippingArea";
            this.GrdColShippingArea.MinimumWidth = 8;
            this.GrdColShippingArea.Name = "GrdColShippingArea";
            this.GrdColShippingArea.Width = 155;
            // 
            // GrdColShippingPincode
            // 
            this.GrdColShippingPincode.DataPropertyName = "ShippingPinCode";
            this.GrdColShippingPincode.HeaderText = "Shipping Pincode";
            this.GrdColShippingPincode.MinimumWidth = 8;
            this.GrdColShippingPincode.Name = "GrdColShippingPincode";
            this.GrdColShippingPincode.Width = 171;
            // 
            // GrdColShippingCity
            // 
            this.GrdColShippingCity.DataPropertyName = "ShippingCity";
            this.GrdColShippingCity.HeaderText = "ShippingCity";
            this.GrdColShippingCity.MinimumWidth = 8;
            this.GrdColShippingCity.Name = "GrdColShippingCity";
            this.GrdColShippingCity.Width = 149;
            // 
            // GrdColShippingState
            // 
            this.GrdColShippingState.DataPropertyName = "ShippingState";
            this.GrdColShippingState.HeaderText = "ShippingState";
            this.GrdColShippingState.MinimumWidth = 8;
            this.GrdColShippingState.Name = "GrdColShippingState";
            this.GrdColShippingState.Width = 158;
            // 
            // GrdColEntryDate
            // 
            this.GrdColEntryDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.GrdColEntryDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColEntryDate.HeaderText = "Entry Date";
            this.GrdColEntryDate.MinimumWidth = 8;
            this.GrdColEntryDate.Name = "GrdColEntryDate";
            this.GrdColEntryDate.Width = 120;
            // 
            // GrdColLastModifiedDate
            // 
            this.GrdColLastModifiedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle6.Format = "dd-MMM-yyyy";
            this.GrdColLastModifiedDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColLastModifiedDate.HeaderText = "Last Modified Date";
            this.GrdColLastModifiedDate.MinimumWidth = 8;
            this.GrdColLastModifiedDate.Name = "GrdColLastModifiedDate";
            this.GrdColLastModifiedDate.Width = 181;
            // 
            // GrdColCreatedBy
            // 
            this.GrdColCreatedBy.DataPropertyName = "CreatedBy";
            this.GrdColCreatedBy.HeaderText = "CreatedBy";
            this.GrdColCreatedBy.MinimumWidth = 8;
            this.GrdColCreatedBy.Name = "GrdColCreatedBy";
            this.GrdColCreatedBy.Width = 128;
            // 
            // GrdColUpdatedBy
            // 
            this.GrdColUpdatedBy.DataPropertyName = "UpdatedBy";
            this.GrdColUpdatedBy.HeaderText = "Updated By";
            this.GrdColUpdatedBy.MinimumWidth = 8;
            this.GrdColUpdatedBy.Name = "GrdColUpdatedBy";
            this.GrdColUpdatedBy.Width = 130;
            // 
            // frmCustomerOrSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1684, 859);
            this.Controls.Add(this.grpBoxMainForm);
            this.Controls.Add(this.grpEntryForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerOrSupplier";
            this.Text = "Customer Or Supplier";
            this.Load += new System.EventHandler(this.CustomerOrSupplier_Load);
            this.grpEntryForm.ResumeLayout(false);
            this.grpEntryForm.PerformLayout();
            this.grbShippingDetails.ResumeLayout(false);
            this.grbShippingDetails.PerformLayout();
            this.grbBillingDetails.ResumeLayout(false);
            this.grbBillingDetails.PerformLayout();
            this.grpBoxMainForm.ResumeLayout(false);
            this.grpBoxMainForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerOrSupplierList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grpEntryForm;
        private GroupBox grpBoxMainForm;
        private Label llblCustomerName;
        private TextBox txtMobile;
        private TextBox txtCustomer;
        private Label lblMobile;
        private ComboBox cmbFilter;
        private DataGridView grdCustomerOrSupplierList;
        private Label lblBussinesName;
        private TextBox txtBussinesName;
        private GroupBox grbShippingDetails;
        private GroupBox grbBillingDetails;
        private Button btnReset;
        private Button btnAddRecord;
        private TextBox txtBillingAddress;
        private TextBox txtBillingGstNo;
        private TextBox txtBillingArea;
        private TextBox txtBillingCity;
        private TextBox txtBillingPincode;
        private Label lblBillingAddress;
        private Label lblBillingGSTNo;
        private Label lblBillingArea;
        private CheckBox chkIsShippingSameAsBilling;
        private Label lblBillingState;
        private Label lblBillingCity;
        private Label lblBillingPincode;
        private Label lblShippingState;
        private TextBox txtShippingPincode;
        private Label lblShippingCity;
        private Label lblShippingPincode;
        private TextBox txtShippingAddress;
        private Label lblShippingArea;
        private TextBox txtShippingArea;
        private TextBox txtShippingCity;
        private Label lblShippingAddress;
        private ComboBox cmbCustomerOrSupplier;
        private Label lblExportFormat;
        private ComboBox cmbExportType;
        private Button btnExport;
        private Label lblSearchMobile;
        private TextBox txtSearchMobile;
        private Label lblSearchName;
        private TextBox txtSearchName;
        private Label lblEmail;
        private TextBox txtEmail;
        private TextBox txtId;
        private Button btnCancel;
        private Button btnUpdate;
        private ComboBox cmboBillingState;
        private ComboBox cmboShippingState;
        private Label lblShippingMobile;
        private TextBox txtShippingMobile;
        private Label lblShippingGSTNumber;
        private TextBox txtShippingGstNumber;
        private Label lblUserId;
        private TextBox txtUserId;
        private Button btnImportCustomer;
        private Button btnDownloadCustomerTemplate;
        private Label lblUploadMessage;
        private Label lblCount;
        private CheckBox chkSelectAll;
        private Button btnDeleteSelected;
        private DataGridViewCheckBoxColumn GrdColChkDelete;
        private DataGridViewButtonColumn GrdColDelete;
        private DataGridViewButtonColumn GrdColEdit;
        private DataGridViewButtonColumn GrdColImageBtn;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn DGGrdvName;
        private DataGridViewTextBoxColumn grdColUserId;
        private DataGridViewTextBoxColumn GrdColMobile;
        private DataGridViewTextBoxColumn GrdColCustomerType;
        private DataGridViewTextBoxColumn GrdColBussinesName;
        private DataGridViewTextBoxColumn GrdColEmail;
        private DataGridViewTextBoxColumn GrdColGST;
        private DataGridViewTextBoxColumn GrdColBillingAddress;
        private DataGridViewTextBoxColumn GrdColBillingArea;
        private DataGridViewTextBoxColumn GrdColBillingPincode;
        private DataGridViewTextBoxColumn GrdColBillingCity;
        private DataGridViewTextBoxColumn GrdColBillingState;
        private DataGridViewCheckBoxColumn GrdColIsSameAsBilling;
        private DataGridViewTextBoxColumn GrdColShppingMobile;
        private DataGridViewTextBoxColumn GrdColShippingGST;
        private DataGridViewTextBoxColumn GrdColShippingAddress;
        private DataGridViewTextBoxColumn GrdColShippingArea;
        private DataGridViewTextBoxColumn GrdColShippingPincode;
        private DataGridViewTextBoxColumn GrdColShippingCity;
        private DataGridViewTextBoxColumn GrdColShippingState;
        private DataGridViewTextBoxColumn GrdColEntryDate;
        private DataGridViewTextBoxColumn GrdColLastModifiedDate;
        private DataGridViewTextBoxColumn GrdColCreatedBy;
        private DataGridViewTextBoxColumn GrdColUpdatedBy;
    }
}
