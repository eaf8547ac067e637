namespace GalneRo
{
    partial class frmCustomerComplain
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCustomerComplainDetails = new System.Windows.Forms.GroupBox();
            this.dtpResolvedDate = new System.Windows.Forms.DateTimePicker();
            this.lblComplainResolvedDate = new System.Windows.Forms.Label();
            this.dtpAssignedDate = new System.Windows.Forms.DateTimePicker();
            this.lblComplainAssign = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbComplainStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbAssignTo = new System.Windows.Forms.ComboBox();
            this.lblAssignTo = new System.Windows.Forms.Label();
            this.dtpPickerComplainDate = new System.Windows.Forms.DateTimePicker();
            this.lblComplainDate = new System.Windows.Forms.Label();
            this.lblComplainDetails = new System.Windows.Forms.Label();
            this.txtComplainDetails = new System.Windows.Forms.TextBox();
            this.lblComplainHeading = new System.Windows.Forms.Label();
            this.txtComplainHeading = new System.Windows.Forms.TextBox();
            this.cmboVehicleNumber = new System.Windows.Forms.ComboBox();
            this.lblVehicleNumber = new System.Windows.Forms.Label();
            this.lblTypeOfComplain = new System.Windows.Forms.Label();
            this.cmboComplainType = new System.Windows.Forms.ComboBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.BtnSelectCustomer = new System.Windows.Forms.Button();
            this.grpBoxComplainList = new System.Windows.Forms.GroupBox();
            this.cmbCustomFilter = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCustomField = new System.Windows.Forms.Label();
            this.cmboFilterField = new System.Windows.Forms.ComboBox();
            this.txtCustomField = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GrdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColbtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColWhatsApp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColCopy = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColAddWorkNotes = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColComplainType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColComplainDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColAssignTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColAssignToEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColAssignDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColResolvedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColHeading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdComplainsDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUpdatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlComplainPending = new System.Windows.Forms.Panel();
            this.lblComplainPendingCount = new System.Windows.Forms.Label();
            this.lblComplaintsPending = new System.Windows.Forms.Label();
            this.pnlTotalComplains = new System.Windows.Forms.Panel();
            this.lblTotalComplainCount = new System.Windows.Forms.Label();
            this.lblTotalComplain = new System.Windows.Forms.Label();
            this.pnlComplainResolved = new System.Windows.Forms.Panel();
            this.lblResolvedComplainCount = new System.Windows.Forms.Label();
            this.lblTotalResolvedComplain = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbExportType = new System.Windows.Forms.ComboBox();
            this.lblExportFormat = new System.Windows.Forms.Label();
            this.grpCustomerComplainDetails.SuspendLayout();
            this.grpBoxComplainList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlComplainPending.SuspendLayout();
            this.pnlTotalComplains.SuspendLayout();
            this.pnlComplainResolved.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCustomerComplainDetails
            // 
            this.grpCustomerComplainDetails.Controls.Add(this.dtpResolvedDate);
            this.grpCustomerComplainDetails.Controls.Add(this.lblComplainResolvedDate);
            this.grpCustomerComplainDetails.Controls.Add(this.dtpAssignedDate);
            this.grpCustomerComplainDetails.Controls.Add(this.lblComplainAssign);
            this.grpCustomerComplainDetails.Controls.Add(this.btnCancel);
            this.grpCustomerComplainDetails.Controls.Add(this.btnAdd);
            this.grpCustomerComplainDetails.Controls.Add(this.cmbComplainStatus);
            this.grpCustomerComplainDetails.Controls.Add(this.lblStatus);
            this.grpCustomerComplainDetails.Controls.Add(this.cmbAssignTo);
            this.grpCustomerComplainDetails.Controls.Add(this.lblAssignTo);
            this.grpCustomerComplainDetails.Controls.Add(this.dtpPickerComplainDate);
            this.grpCustomerComplainDetails.Controls.Add(this.lblComplainDate);
            this.grpCustomerComplainDetails.Controls.Add(this.lblComplainDetails);
            this.grpCustomerComplainDetails.Controls.Add(this.txtComplainDetails);
            this.grpCustomerComplainDetails.Controls.Add(this.lblComplainHeading);
            this.grpCustomerComplainDetails.Controls.Add(this.txtComplainHeading);
            this.grpCustomerComplainDetails.Controls.Add(this.cmboVehicleNumber);
            this.grpCustomerComplainDetails.Controls.Add(this.lblVehicleNumber);
            this.grpCustomerComplainDetails.Controls.Add(this.lblTypeOfComplain);
            this.grpCustomerComplainDetails.Controls.Add(this.cmboComplainType);
            this.grpCustomerComplainDetails.Controls.Add(this.lblMobile);
            this.grpCustomerComplainDetails.Controls.Add(this.txtMobile);
            this.grpCustomerComplainDetails.Controls.Add(this.lblCustomerName);
            this.grpCustomerComplainDetails.Controls.Add(this.txtCustomerName);
            this.grpCustomerComplainDetails.Controls.Add(this.BtnSelectCustomer);
            this.grpCustomerComplainDetails.Location = new System.Drawing.Point(9, 108);
            this.grpCustomerComplainDetails.Name = "grpCustomerComplainDetails";
            this.grpCustomerComplainDetails.Size = new System.Drawing.Size(1336, 339);
            this.grpCustomerComplainDetails.TabIndex = 0;
            this.grpCustomerComplainDetails.TabStop = false;
            this.grpCustomerComplainDetails.Text = "Customer Complain Details";
            // 
            // dtpResolvedDate
            // 
            this.dtpResolvedDate.CustomFormat = "dd-MM-yyyy";
            this.dtpResolvedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpResolvedDate.Location = new System.Drawing.Point(809, 115);
            this.dtpResolvedDate.Name = "dtpResolvedDate";
            this.dtpResolvedDate.Size = new System.Drawing.Size(184, 31);
            this.dtpResolvedDate.TabIndex = 10;
            // 
            // lblComplainResolvedDate
            // 
            this.lblComplainResolvedDate.AutoSize = true;
            this.lblComplainResolvedDate.Location = new System.Drawing.Point(689, 120);
            this.lblComplainResolvedDate.Name = "lblComplainResolvedDate";
            this.lblComplainResolvedDate.Size = new System.Drawing.Size(114, 25);
            this.lblComplainResolvedDate.TabIndex = 31;
            this.lblComplainResolvedDate.Text = "Resolve Date";
            // 
            // dtpAssignedDate
            // 
            this.dtpAssignedDate.CustomFormat = "dd-MM-yyyy";
            this.dtpAssignedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAssignedDate.Location = new System.Drawing.Point(810, 75);
            this.dtpAssignedDate.Name = "dtpAssignedDate";
            this.dtpAssignedDate.Size = new System.Drawing.Size(184, 31);
            this.dtpAssignedDate.TabIndex = 7;
            // 
            // lblComplainAssign
            // 
            this.lblComplainAssign.AutoSize = true;
            this.lblComplainAssign.Location = new System.Drawing.Point(690, 80);
            this.lblComplainAssign.Name = "lblComplainAssign";
            this.lblComplainAssign.Size = new System.Drawing.Size(107, 25);
            this.lblComplainAssign.TabIndex = 28;
            this.lblComplainAssign.Text = "Assign Date";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(619, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 34);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(481, 292);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 34);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbComplainStatus
            // 
            this.cmbComplainStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComplainStatus.FormattingEnabled = true;
            this.cmbComplainStatus.Items.AddRange(new object[] {
            "Open",
            "In Progress",
            "On Hold",
            "Resolve",
            "Resolve With Incomplete"});
            this.cmbComplainStatus.Location = new System.Drawing.Point(1097, 74);
            this.cmbComplainStatus.Name = "cmbComplainStatus";
            this.cmbComplainStatus.Size = new System.Drawing.Size(233, 33);
            this.cmbComplainStatus.TabIndex = 8;
            this.cmbComplainStatus.SelectedIndexChanged += new System.EventHandler(this.cmbComplainStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(1000, 81);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(60, 25);
            this.lblStatus.TabIndex = 24;
            this.lblStatus.Text = "Status";
            // 
            // cmbAssignTo
            // 
            this.cmbAssignTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAssignTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAssignTo.FormattingEnabled = true;
            this.cmbAssignTo.Items.AddRange(new object[] {
            "Unassign"});
            this.cmbAssignTo.Location = new System.Drawing.Point(442, 71);
            this.cmbAssignTo.Name = "cmbAssignTo";
            this.cmbAssignTo.Size = new System.Drawing.Size(233, 33);
            this.cmbAssignTo.TabIndex = 6;
            this.cmbAssignTo.SelectedIndexChanged += new System.EventHandler(this.cmbAssignTo_SelectedIndexChanged);
            // 
            // lblAssignTo
            // 
            this.lblAssignTo.AutoSize = true;
            this.lblAssignTo.Location = new System.Drawing.Point(332, 78);
            this.lblAssignTo.Name = "lblAssignTo";
            this.lblAssignTo.Size = new System.Drawing.Size(88, 25);
            this.lblAssignTo.TabIndex = 22;
            this.lblAssignTo.Text = "Assign To";
            // 
            // dtpPickerComplainDate
            // 
            this.dtpPickerComplainDate.CustomFormat = "dd-MM-yyyy";
            this.dtpPickerComplainDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPickerComplainDate.Location = new System.Drawing.Point(168, 74);
            this.dtpPickerComplainDate.Name = "dtpPickerComplainDate";
            this.dtpPickerComplainDate.Size = new System.Drawing.Size(156, 31);
            this.dtpPickerComplainDate.TabIndex = 5;
            // 
            // lblComplainDate
            // 
            this.lblComplainDate.AutoSize = true;
            this.lblComplainDate.Location = new System.Drawing.Point(18, 79);
            this.lblComplainDate.Name = "lblComplainDate";
            this.lblComplainDate.Size = new System.Drawing.Size(130, 25);
            this.lblComplainDate.TabIndex = 20;
            this.lblComplainDate.Text = "Complain Date";
            // 
            // lblComplainDetails
            // 
            this.lblComplainDetails.AutoSize = true;
            this.lblComplainDetails.Location = new System.Drawing.Point(13, 160);
            this.lblComplainDetails.Name = "lblComplainDetails";
            this.lblComplainDetails.Size = new System.Drawing.Size(146, 25);
            this.lblComplainDetails.TabIndex = 19;
            this.lblComplainDetails.Text = "Complain Details";
            // 
            // txtComplainDetails
            // 
            this.txtComplainDetails.Location = new System.Drawing.Point(167, 160);
            this.txtComplainDetails.Multiline = true;
            this.txtComplainDetails.Name = "txtComplainDetails";
            this.txtComplainDetails.Size = new System.Drawing.Size(1163, 122);
            this.txtComplainDetails.TabIndex = 11;
            // 
            // lblComplainHeading
            // 
            this.lblComplainHeading.AutoSize = true;
            this.lblComplainHeading.Location = new System.Drawing.Point(17, 123);
            this.lblComplainHeading.Name = "lblComplainHeading";
            this.lblComplainHeading.Size = new System.Drawing.Size(79, 25);
            this.lblComplainHeading.TabIndex = 17;
            this.lblComplainHeading.Text = "Heading";
            // 
            // txtComplainHeading
            // 
            this.txtComplainHeading.Location = new System.Drawing.Point(167, 117);
            this.txtComplainHeading.Name = "txtComplainHeading";
            this.txtComplainHeading.Size = new System.Drawing.Size(508, 31);
            this.txtComplainHeading.TabIndex = 9;
            // 
            // cmboVehicleNumber
            // 
            this.cmboVehicleNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboVehicleNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboVehicleNumber.FormattingEnabled = true;
            this.cmboVehicleNumber.Location = new System.Drawing.Point(1096, 25);
            this.cmboVehicleNumber.Name = "cmboVehicleNumber";
            this.cmboVehicleNumber.Size = new System.Drawing.Size(234, 33);
            this.cmboVehicleNumber.TabIndex = 4;
            // 
            // lblVehicleNumber
            // 
            this.lblVehicleNumber.AutoSize = true;
            this.lblVehicleNumber.Location = new System.Drawing.Point(996, 36);
            this.lblVehicleNumber.Name = "lblVehicleNumber";
            this.lblVehicleNumber.Size = new System.Drawing.Size(95, 25);
            this.lblVehicleNumber.TabIndex = 14;
            this.lblVehicleNumber.Text = "Vehicle No";
            // 
            // lblTypeOfComplain
            // 
            this.lblTypeOfComplain.AutoSize = true;
            this.lblTypeOfComplain.Location = new System.Drawing.Point(690, 33);
            this.lblTypeOfComplain.Name = "lblTypeOfComplain";
            this.lblTypeOfComplain.Size = new System.Drawing.Size(49, 25);
            this.lblTypeOfComplain.TabIndex = 11;
            this.lblTypeOfComplain.Text = "Type";
            // 
            // cmboComplainType
            // 
            this.cmboComplainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboComplainType.FormattingEnabled = true;
            this.cmboComplainType.Items.AddRange(new object[] {
            "Software",
            "Hardware"});
            this.cmboComplainType.Location = new System.Drawing.Point(809, 28);
            this.cmboComplainType.Name = "cmboComplainType";
            this.cmboComplainType.Size = new System.Drawing.Size(186, 33);
            this.cmboComplainType.TabIndex = 3;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(437, 36);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 25);
            this.lblMobile.TabIndex = 9;
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Enabled = false;
            this.txtMobile.Location = new System.Drawing.Point(517, 31);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(158, 31);
            this.txtMobile.TabIndex = 2;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(190, 37);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 25);
            this.lblCustomerName.TabIndex = 8;
            this.lblCustomerName.Text = "Name";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(263, 31);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(165, 31);
            this.txtCustomerName.TabIndex = 1;
            // 
            // BtnSelectCustomer
            // 
            this.BtnSelectCustomer.Location = new System.Drawing.Point(6, 28);
            this.BtnSelectCustomer.Name = "BtnSelectCustomer";
            this.BtnSelectCustomer.Size = new System.Drawing.Size(171, 34);
            this.BtnSelectCustomer.TabIndex = 0;
            this.BtnSelectCustomer.Text = "Choose Customer";
            this.BtnSelectCustomer.UseVisualStyleBackColor = true;
            this.BtnSelectCustomer.Click += new System.EventHandler(this.BtnSelectCustomer_Click);
            // 
            // grpBoxComplainList
            // 
            this.grpBoxComplainList.Controls.Add(this.cmbCustomFilter);
            this.grpBoxComplainList.Controls.Add(this.lblTo);
            this.grpBoxComplainList.Controls.Add(this.lblFrom);
            this.grpBoxComplainList.Controls.Add(this.dtpTo);
            this.grpBoxComplainList.Controls.Add(this.dtpFrom);
            this.grpBoxComplainList.Controls.Add(this.btnSearch);
            this.grpBoxComplainList.Controls.Add(this.lblCustomField);
            this.grpBoxComplainList.Controls.Add(this.cmboFilterField);
            this.grpBoxComplainList.Controls.Add(this.txtCustomField);
            this.grpBoxComplainList.Controls.Add(this.lblFilter);
            this.grpBoxComplainList.Controls.Add(this.lblTotal);
            this.grpBoxComplainList.Controls.Add(this.dataGridView1);
            this.grpBoxComplainList.Location = new System.Drawing.Point(9, 453);
            this.grpBoxComplainList.Name = "grpBoxComplainList";
            this.grpBoxComplainList.Size = new System.Drawing.Size(1336, 311);
            this.grpBoxComplainList.TabIndex = 1;
            this.grpBoxComplainList.TabStop = false;
            this.grpBoxComplainList.Text = "Complain List";
            // 
            // cmbCustomFilter
            // 
            this.cmbCustomFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomFilter.FormattingEnabled = true;
            this.cmbCustomFilter.Location = new System.Drawing.Point(577, 25);
            this.cmbCustomFilter.Name = "cmbCustomFilter";
            this.cmbCustomFilter.Size = new System.Drawing.Size(261, 33);
            this.cmbCustomFilter.TabIndex = 39;
            this.cmbCustomFilter.SelectedIndexChanged += new System.EventHandler(this.cmbCustomFilter_SelectedIndexChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(744, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 25);
            this.lblTo.TabIndex = 38;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(493, 33);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(54, 25);
            this.lblFrom.TabIndex = 37;
            this.lblFrom.Text = "From";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd-MM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(789, 25);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(174, 31);
            this.dtpTo.TabIndex = 17;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(560, 25);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(170, 31);
            this.dtpFrom.TabIndex = 16;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(981, 21);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(112, 34);
            this.btnSearch.TabIndex = 18;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCustomField
            // 
            this.lblCustomField.AutoSize = true;
            this.lblCustomField.Location = new System.Drawing.Point(368, 33);
            this.lblCustomField.Name = "lblCustomField";
            this.lblCustomField.Size = new System.Drawing.Size(49, 25);
            this.lblCustomField.TabIndex = 34;
            this.lblCustomField.Text = "Field";
            // 
            // cmboFilterField
            // 
            this.cmboFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboFilterField.FormattingEnabled = true;
            this.cmboFilterField.Items.AddRange(new object[] {
            "--All--",
            "Mobile",
            "Vehicle No",
            "Complain Date",
            "Status",
            "Type",
            "Heading"});
            this.cmboFilterField.Location = new System.Drawing.Point(106, 27);
            this.cmboFilterField.Name = "cmboFilterField";
            this.cmboFilterField.Size = new System.Drawing.Size(234, 33);
            this.cmboFilterField.TabIndex = 14;
            this.cmboFilterField.SelectedIndexChanged += new System.EventHandler(this.cmboFilterField_SelectedIndexChanged);
            // 
            // txtCustomField
            // 
            this.txtCustomField.Enabled = false;
            this.txtCustomField.Location = new System.Drawing.Point(556, 27);
            this.txtCustomField.Name = "txtCustomField";
            this.txtCustomField.Size = new System.Drawing.Size(174, 31);
            this.txtCustomField.TabIndex = 15;
            this.txtCustomField.TextChanged += new System.EventHandler(this.txtCustomField_TextChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(28, 38);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(50, 25);
            this.lblFilter.TabIndex = 33;
            this.lblFilter.Text = "Filter";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(1173, 29);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(70, 28);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "label1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColDelete,
            this.GrdColbtnEdit,
            this.GrdColWhatsApp,
            this.grdColCopy,
            this.GrdColAddWorkNotes,
            this.GrdColId,
            this.GrdColCustomerId,
            this.grdColComplainType,
            this.GrdColVehicleNo,
            this.grdColComplainDate,
            this.grdColAssignTo,
            this.grdColAssignToEmployeeName,
            this.grdColAssignDate,
            this.GrdColStatus,
            this.grdColResolvedDate,
            this.grdColHeading,
            this.GrdComplainsDescription,
            this.GrdColMobile,
            this.GrdColCustomerName,
            this.GrdColCreatedDate,
            this.GrdColLastUpdatedDate,
            this.GrdColCreatedBy,
            this.GrdColUpdatedBy});
            this.dataGridView1.Location = new System.Drawing.Point(9, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 62;
            this.dataGridView1.Size = new System.Drawing.Size(1321, 228);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColDelete.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColDelete.Frozen = true;
            this.GrdColDelete.HeaderText = "Delete";
            this.GrdColDelete.MinimumWidth = 8;
            this.GrdColDelete.Name = "GrdColDelete";
            this.GrdColDelete.ReadOnly = true;
            this.GrdColDelete.Text = "Delete";
            this.GrdColDelete.UseColumnTextForButtonValue = true;
            this.GrdColDelete.Width = 80;
            // 
            // GrdColbtnEdit
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColbtnEdit.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColbtnEdit.Frozen = true;
            this.GrdColbtnEdit.HeaderText = "Edit";
            this.GrdColbtnEdit.MinimumWidth = 8;
            this.GrdColbtnEdit.Name = "GrdColbtnEdit";
            this.GrdColbtnEdit.ReadOnly = true;
            this.GrdColbtnEdit.Text = "Edit";
            this.GrdColbtnEdit.UseColumnTextForButtonValue = true;
            this.GrdColbtnEdit.Width = 80;
            // 
            // GrdColWhatsApp
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColWhatsApp.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColWhatsApp.Frozen = true;
            this.GrdColWhatsApp.HeaderText = "WhatsApp";
            this.GrdColWhatsApp.MinimumWidth = 8;
            this.GrdColWhatsApp.Name = "GrdColWhatsApp";
            this.GrdColWhatsApp.ReadOnly = true;
            this.GrdColWhatsApp.Text = "WhatsApp";
            this.GrdColWhatsApp.UseColumnTextForButtonValue = true;
            this.GrdColWhatsApp.Width = 102;
            // 
            // grdColCopy
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.grdColCopy.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdColCopy.Frozen = true;
            this.grdColCopy.HeaderText = "Copy";
            this.grdColCopy.MinimumWidth = 8;
            this.grdColCopy.Name = "grdColCopy";
            this.grdColCopy.ReadOnly = true;
            this.grdColCopy.Text = "Copy";
            this.grdColCopy.UseColumnTextForButtonValue = true;
            this.grdColCopy.Width = 150;
            // 
            // GrdColAddWorkNotes
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColAddWorkNotes.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColAddWorkNotes.Frozen = true;
            this.GrdColAddWorkNotes.HeaderText = "Add Notes";
            this.GrdColAddWorkNotes.MinimumWidth = 8;
            this.GrdColAddWorkNotes.Name = "GrdColAddWorkNotes";
            this.GrdColAddWorkNotes.ReadOnly = true;
            this.GrdColAddWorkNotes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColAddWorkNotes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColAddWorkNotes.Text = "Add Notes";
            this.GrdColAddWorkNotes.UseColumnTextForButtonValue = true;
            this.GrdColAddWorkNotes.Width = 150;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColId.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Width = 80;
            // 
            // GrdColCustomerId
            // 
            this.GrdColCustomerId.DataPropertyName = "CustomerId";
            this.GrdColCustomerId.HeaderText = "Customer Id";
            this.GrdColCustomerId.MinimumWidth = 8;
            this.GrdColCustomerId.Name = "GrdColCustomerId";
            this.GrdColCustomerId.ReadOnly = true;
            this.GrdColCustomerId.Visible = false;
            this.GrdColCustomerId.Width = 120;
            // 
            // grdColComplainType
            // 
            this.grdColComplainType.DataPropertyName = "ComplainType";
            this.grdColComplainType.HeaderText = "Complain Type";
            this.grdColComplainType.MinimumWidth = 8;
            this.grdColComplainType.Name = "grdColComplainType";
            this.grdColComplainType.ReadOnly = true;
            this.grdColComplainType.Width = 150;
            // 
            // GrdColVehicleNo
            // 
            this.GrdColVehicleNo.DataPropertyName = "VehicleNo";
            this.GrdColVehicleNo.HeaderText = "Vehicle No";
            this.GrdColVehicleNo.MinimumWidth = 8;
            this.GrdColVehicleNo.Name = "GrdColVehicleNo";
            this.GrdColVehicleNo.ReadOnly = true;
            this.GrdColVehicleNo.Width = 150;
            // 
            // grdColComplainDate
            // 
            this.grdColComplainDate.DataPropertyName = "ComplainDate";
            dataGridViewCellStyle7.Format = "dd-MMM-yyyy";
            this.grdColComplainDate.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdColComplainDate.HeaderText = "Complain Date";
            this.grdColComplainDate.MinimumWidth = 8;
            this.grdColComplainDate.Name = "grdColComplainDate";
            this.grdColComplainDate.ReadOnly = true;
            this.grdColComplainDate.Width = 120;
            // 
            // grdColAssignTo
            // 
            this.grdColAssignTo.DataPropertyName = "AssignTo";
            this.grdColAssignTo.HeaderText = "Assign To";
            this.grdColAssignTo.MinimumWidth = 8;
            this.grdColAssignTo.Name = "grdColAssignTo";
            this.grdColAssignTo.ReadOnly = true;
            this.grdColAssignTo.Visible = false;
            this.grdColAssignTo.Width = 150;
            // 
            // grdColAssignToEmployeeName
            // 
            this.grdColAssignToEmployeeName.DataPropertyName = "EmployeeName";
            this.grdColAssignToEmployeeName.HeaderText = "Employee Name";
            this.grdColAssignToEmployeeName.MinimumWidth = 8;
            this.grdColAssignToEmployeeName.Name = "grdColAssignToEmployeeName";
            this.grdColAssignToEmployeeName.ReadOnly = true;
            this.grdColAssignToEmployeeName.Width = 150;
            // 
            // grdColAssignDate
            // 
            this.grdColAssignDate.DataPropertyName = "AssignDate";
            dataGridViewCellStyle8.Format = "dd-MMM-yyyy";
            this.grdColAssignDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdColAssignDate.HeaderText = "Assign Date";
            this.grdColAssignDate.MinimumWidth = 8;
            this.grdColAssignDate.Name = "grdColAssignDate";
            this.grdColAssignDate.ReadOnly = true;
            this.grdColAssignDate.Width = 150;
            // 
            // GrdColStatus
            // 
            this.GrdColStatus.DataPropertyName = "Status";
            this.GrdColStatus.HeaderText = "Status";
            this.GrdColStatus.MinimumWidth = 8;
            this.GrdColStatus.Name = "GrdColStatus";
            this.GrdColStatus.ReadOnly = true;
            this.GrdColStatus.Width = 150;
            // 
            // grdColResolvedDate
            // 
            this.grdColResolvedDate.DataPropertyName = "ResolvedDate";
            dataGridViewCellStyle9.Format = "dd-MMM-yyyy";
            this.grdColResolvedDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdColResolvedDate.HeaderText = "Resolved Date";
            this.grdColResolvedDate.MinimumWidth = 8;
            this.grdColResolvedDate.Name = "grdColResolvedDate";
            this.grdColResolvedDate.ReadOnly = true;
            this.grdColResolvedDate.Width = 150;
            // 
            // grdColHeading
            // 
            this.grdColHeading.DataPropertyName = "Heading";
            this.grdColHeading.HeaderText = "Heading";
            this.grdColHeading.MinimumWidth = 8;
            this.grdColHeading.Name = "grdColHeading";
            this.grdColHeading.ReadOnly = true;
            this.grdColHeading.Width = 150;
            // 
            // GrdComplainsDescription
            // 
            this.GrdComplainsDescription.DataPropertyName = "ComplainsDescription";
            this.GrdComplainsDescription.HeaderText = "Complains Description";
            this.GrdComplainsDescription.MinimumWidth = 8;
            this.GrdComplainsDescription.Name = "GrdComplainsDescription";
            this.GrdComplainsDescription.ReadOnly = true;
            this.GrdComplainsDescription.Width = 150;
            // 
            // GrdColMobile
            // 
            this.GrdColMobile.DataPropertyName = "Mobile";
            this.GrdColMobile.HeaderText = "Mobile";
            this.GrdColMobile.MinimumWidth = 8;
            this.GrdColMobile.Name = "GrdColMobile";
            this.GrdColMobile.ReadOnly = true;
            this.GrdColMobile.Width = 150;
            // 
            // GrdColCustomerName
            // 
            this.GrdColCustomerName.DataPropertyName = "CustomerName";
            this.GrdColCustomerName.HeaderText = "Customer Name";
            this.GrdColCustomerName.MinimumWidth = 8;
            this.GrdColCustomerName.Name = "GrdColCustomerName";
            this.GrdColCustomerName.ReadOnly = true;
            this.GrdColCustomerName.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            this.GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle10.Format = "dd-MMM-yyyy";
            this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.GrdColCreatedDate.HeaderText = "Created Date";
            this.GrdColCreatedDate.MinimumWidth = 8;
            this.GrdColCreatedDate.Name = "GrdColCreatedDate";
            this.GrdColCreatedDate.ReadOnly = true;
            this.GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            this.GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle11.Format = "dd-MMM-yyyy";
            this.GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.GrdColLastUpdatedDate.HeaderText = "LastUpdatedDate";
            this.GrdColLastUpdatedDate.MinimumWidth = 8;
            this.GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            this.GrdColLastUpdatedDate.ReadOnly = true;
            this.GrdColLastUpdatedDate.Width = 150;
            // 
            // GrdColCreatedBy
            // 
            this.GrdColCreatedBy.DataPropertyName = "CreatedBy";
            this.GrdColCreatedBy.HeaderText = "Created By";
            this.GrdColCreatedBy.MinimumWidth = 8;
            this.GrdColCreatedBy.Name = "GrdColCreatedBy";
            this.GrdColCreatedBy.ReadOnly = true;
            this.GrdColCreatedBy.Width = 150;
            // 
            // GrdColUpdatedBy
            // 
            this.GrdColUpdatedBy.DataPropertyName = "UpdatedBy";
            this.GrdColUpdatedBy.HeaderText = "Updated By";
            this.GrdColUpdatedBy.MinimumWidth = 8;
            this.GrdColUpdatedBy.Name = "GrdColUpdatedBy";
            this.GrdColUpdatedBy.ReadOnly = true;
            this.GrdColUpdatedBy.Width = 150;
            // 
            // pnlComplainPending
            // 
            this.pnlComplainPending.BackColor = System.Drawing.Color.Red;
            this.pnlComplainPending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComplainPending.Controls.Add(this.lblComplainPendingCount);
            this.pnlComplainPending.Controls.Add(this.lblComplaintsPending);
            this.pnlComplainPending.Location = new System.Drawing.Point(905, 9);
            this.pnlComplainPending.Name = "pnlComplainPending";
            this.pnlComplainPending.Size = new System.Drawing.Size(300, 90);
            this.pnlComplainPending.TabIndex = 4;
            // 
            // lblComplainPendingCount
            // 
            this.lblComplainPendingCount.AutoSize = true;
            this.lblComplainPendingCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblComplainPendingCount.Location = new System.Drawing.Point(106, 46);
            this.lblComplainPendingCount.Name = "lblComplainPendingCount";
            this.lblComplainPendingCount.Size = new System.Drawing.Size(28, 32);
            this.lblComplainPendingCount.TabIndex = 7;
            this.lblComplainPendingCount.Text = "0";
            // 
            // lblComplaintsPending
            // 
            this.lblComplaintsPending.AutoSize = true;
            this.lblComplaintsPending.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblComplaintsPending.Location = new System.Drawing.Point(56, 18);
            this.lblComplaintsPending.Name = "lblComplaintsPending";
            this.lblComplaintsPending.Size = new System.Drawing.Size(200, 28);
            this.lblComplaintsPending.TabIndex = 6;
            this.lblComplaintsPending.Text = "Complaints Pending";
            // 
            // pnlTotalComplains
            // 
            this.pnlTotalComplains.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlTotalComplains.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalComplains.Controls.Add(this.lblTotalComplainCount);
            this.pnlTotalComplains.Controls.Add(this.lblTotalComplain);
            this.pnlTotalComplains.Location = new System.Drawing.Point(168, 9);
            this.pnlTotalComplains.Name = "pnlTotalComplains";
            this.pnlTotalComplains.Size = new System.Drawing.Size(300, 90);
            this.pnlTotalComplains.TabIndex = 3;
            // 
            // lblTotalComplainCount
            // 
            this.lblTotalComplainCount.AutoSize = true;
            this.lblTotalComplainCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalComplainCount.Location = new System.Drawing.Point(121, 48);
            this.lblTotalComplainCount.Name = "lblTotalComplainCount";
            this.lblTotalComplainCount.Size = new System.Drawing.Size(28, 32);
            this.lblTotalComplainCount.TabIndex = 5;
            this.lblTotalComplainCount.Text = "0";
            // 
            // lblTotalComplain
            // 
            this.lblTotalComplain.AutoSize = true;
            this.lblTotalComplain.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotalComplain.Location = new System.Drawing.Point(61, 15);
            this.lblTotalComplain.Name = "lblTotalComplain";
            this.lblTotalComplain.Size = new System.Drawing.Size(171, 28);
            this.lblTotalComplain.TabIndex = 4;
            this.lblTotalComplain.Text = "Total Complaints";
            // 
            // pnlComplainResolved
            // 
            this.pnlComplainResolved.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlComplainResolved.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComplainResolved.Controls.Add(this.lblResolvedComplainCount);
            this.pnlComplainResolved.Controls.Add(this.lblTotalResolvedComplain);
            this.pnlComplainResolved.Location = new System.Drawing.Point(533, 9);
            this.pnlComplainResolved.Name = "pnlComplainResolved";
            this.pnlComplainResolved.Size = new System.Drawing.Size(300, 90);
            this.pnlComplainResolved.TabIndex = 5;
            // 
            // lblResolvedComplainCount
            // 
            this.lblResolvedComplainCount.AutoSize = true;
            this.lblResolvedComplainCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblResolvedComplainCount.Location = new System.Drawing.Point(110, 50);
            this.lblResolvedComplainCount.Name = "lblResolvedComplainCount";
            this.lblResolvedComplainCount.Size = new System.Drawing.Size(28, 32);
            this.lblResolvedComplainCount.TabIndex = 3;
            this.lblResolvedComplainCount.Text = "0";
            // 
            // lblTotalResolvedComplain
            // 
            this.lblTotalResolvedComplain.AutoSize = true;
            this.lblTotalResolvedComplain.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotalResolvedComplain.Location = new System.Drawing.Point(41, 18);
            this.lblTotalResolvedComplain.Name = "lblTotalResolvedComplain";
            this.lblTotalResolvedComplain.Size = new System.Drawing.Size(209, 28);
            this.lblTotalResolvedComplain.TabIndex = 2;
            this.lblTotalResolvedComplain.Text = "Complaints Resolved";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1269, 768);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 34);
            this.btnExport.TabIndex = 7;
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
            this.cmbExportType.Location = new System.Drawing.Point(1173, 768);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new System.Drawing.Size(90, 33);
            this.cmbExportType.TabIndex = 6;
            this.cmbExportType.Text = "CSV";
            // 
            // lblExportFormat
            // 
            this.lblExportFormat.AutoSize = true;
            this.lblExportFormat.Location = new System.Drawing.Point(1064, 771);
            this.lblExportFormat.Name = "lblExportFormat";
            this.lblExportFormat.Size = new System.Drawing.Size(100, 25);
            this.lblExportFormat.TabIndex = 5;
            this.lblExportFormat.Text = "Select Type";
            // 
            // frmCustomerComplain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1357, 807);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.cmbExportType);
            this.Controls.Add(this.pnlComplainPending);
            this.Controls.Add(this.lblExportFormat);
            this.Controls.Add(this.pnlTotalComplains);
            this.Controls.Add(this.pnlComplainResolved);
            this.Controls.Add(this.grpBoxComplainList);
            this.Controls.Add(this.grpCustomerComplainDetails);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerComplain";
            this.Text = "Customer Complains";
            this.Load += new System.EventHandler(this.frmCustomerComplain_Load);
            this.grpCustomerComplainDetails.ResumeLayout(false);
            this.grpCustomerComplainDetails.PerformLayout();
            this.grpBoxComplainList.ResumeLayout(false);
            this.grpBoxComplainList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlComplainPending.ResumeLayout(false);
            this.pnlComplainPending.PerformLayout();
            this.pnlTotalComplains.ResumeLayout(false);
            this.pnlTotalComplains.PerformLayout();
            this.pnlComplainResolved.ResumeLayout(false);
            this.pnlComplainResolved.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCustomerComplainDetails;
        private System.Windows.Forms.GroupBox grpBoxComplainList;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button BtnSelectCustomer;
        private System.Windows.Forms.Label lblTypeOfComplain;
        private System.Windows.Forms.ComboBox cmboComplainType;
        private System.Windows.Forms.Label lblVehicleNumber;
        private System.Windows.Forms.ComboBox cmboVehicleNumber;
        private System.Windows.Forms.Label lblComplainHeading;
        private System.Windows.Forms.TextBox txtComplainHeading;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lblComplainDetails;
        private System.Windows.Forms.TextBox txtComplainDetails;
        private System.Windows.Forms.Label lblComplainDate;
        private System.Windows.Forms.ComboBox cmbComplainStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbAssignTo;
        private System.Windows.Forms.Label lblAssignTo;
        private System.Windows.Forms.DateTimePicker dtpPickerComplainDate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DateTimePicker dtpAssignedDate;
        private System.Windows.Forms.Label lblComplainAssign;
        private System.Windows.Forms.Panel pnlComplainPending;
        private System.Windows.Forms.Label lblComplainPendingCount;
        private System.Windows.Forms.Label lblComplaintsPending;
        private System.Windows.Forms.Panel pnlTotalComplains;
        private System.Windows.Forms.Label lblTotalComplainCount;
        private System.Windows.Forms.Label lblTotalComplain;
        private System.Windows.Forms.Panel pnlComplainResolved;
        private System.Windows.Forms.Label lblResolvedComplainCount;
        private System.Windows.Forms.Label lblTotalResolvedComplain;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmbExportType;
        private System.Windows.Forms.Label lblExportFormat;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColDelete;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColbtnEdit;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColWhatsApp;
        private System.Windows.Forms.DataGridViewButtonColumn grdColCopy;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColAddWorkNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColComplainType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColComplainDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColAssignTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColAssignToEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColAssignDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColResolvedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColHeading;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdComplainsDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLastUpdatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUpdatedBy;
        private System.Windows.Forms.DateTimePicker dtpResolvedDate;
        private System.Windows.Forms.Label lblComplainResolvedDate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox cmboFilterField;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Label lblCustomField;
        private System.Windows.Forms.TextBox txtCustomField;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmbCustomFilter;
    }
}
