namespace GalneRo
{
    partial class frmVehicleList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleList));
            this.pnlTotalVehicle = new System.Windows.Forms.Panel();
            this.lblTotalVehiclesCount = new System.Windows.Forms.Label();
            this.lblTotalVehicles = new System.Windows.Forms.Label();
            this.pnlVehicleExpiringIn7Days = new System.Windows.Forms.Panel();
            this.lblVehiclesExpiringIn7DaysCount = new System.Windows.Forms.Label();
            this.lblVehiclesExpiringIn7Days = new System.Windows.Forms.Label();
            this.pnlVehicleExpiringThisMonth = new System.Windows.Forms.Panel();
            this.lbllblVehiclsExpiringThisMonthCount = new System.Windows.Forms.Label();
            this.lblVehiclsExpiringThisMonth = new System.Windows.Forms.Label();
            this.pnlVehicleExpired = new System.Windows.Forms.Panel();
            this.lblVehiclesExpiredCount = new System.Windows.Forms.Label();
            this.lblVehiclesExpired = new System.Windows.Forms.Label();
            this.cmboSearchFilter = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtSearchByField = new System.Windows.Forms.TextBox();
            this.lblSearchByField = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSearchBy = new System.Windows.Forms.Label();
            this.cmboSearchBy = new System.Windows.Forms.ComboBox();
            this.btnCreateNewVehicle = new System.Windows.Forms.Button();
            this.grbBoxVehicleDetails = new System.Windows.Forms.GroupBox();
            this.chkChecked = new System.Windows.Forms.CheckBox();
            this.btnDeleteSelected = new System.Windows.Forms.Button();
            this.grdVehicleList = new System.Windows.Forms.DataGridView();
            this.GrdColIsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColWhatsApp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColInvoice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColCreateCashMemo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColReNew = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColDeviceIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSIMNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSoftware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInstallationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColTypeOfSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColRenewalOrSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSalePaymentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColInstallationAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInstallationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColDeviceModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSIMOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColVehicleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColVehicleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSupplierId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSupplierBussinesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInstalledBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColReffedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColRefferedByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInstalledByName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbExportType = new System.Windows.Forms.ComboBox();
            this.lblExportFormat = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.dtplblExpiringFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpExpiringTo = new System.Windows.Forms.DateTimePicker();
            this.lblExpiringFrom = new System.Windows.Forms.Label();
            this.lblExpiringTo = new System.Windows.Forms.Label();
            this.pnlTotalVehicle.SuspendLayout();
            this.pnlVehicleExpiringIn7Days.SuspendLayout();
            this.pnlVehicleExpiringThisMonth.SuspendLayout();
            this.pnlVehicleExpired.SuspendLayout();
            this.grbBoxVehicleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehicleList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotalVehicle
            // 
            this.pnlTotalVehicle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnlTotalVehicle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalVehicle.Controls.Add(this.lblTotalVehiclesCount);
            this.pnlTotalVehicle.Controls.Add(this.lblTotalVehicles);
            this.pnlTotalVehicle.Location = new System.Drawing.Point(185, 13);
            this.pnlTotalVehicle.Name = "pnlTotalVehicle";
            this.pnlTotalVehicle.Size = new System.Drawing.Size(300, 136);
            this.pnlTotalVehicle.TabIndex = 0;
            this.pnlTotalVehicle.Click += new System.EventHandler(this.pnlTotalVehicle_Click);
            this.pnlTotalVehicle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlTotalVehicle_MouseClick);
            // 
            // lblTotalVehiclesCount
            // 
            this.lblTotalVehiclesCount.AutoSize = true;
            this.lblTotalVehiclesCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalVehiclesCount.Location = new System.Drawing.Point(105, 69);
            this.lblTotalVehiclesCount.Name = "lblTotalVehiclesCount";
            this.lblTotalVehiclesCount.Size = new System.Drawing.Size(28, 32);
            this.lblTotalVehiclesCount.TabIndex = 1;
            this.lblTotalVehiclesCount.Text = "0";
            this.lblTotalVehiclesCount.Click += new System.EventHandler(this.lblTotalVehiclesCount_Click);
            // 
            // lblTotalVehicles
            // 
            this.lblTotalVehicles.AutoSize = true;
            this.lblTotalVehicles.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotalVehicles.Location = new System.Drawing.Point(76, 18);
            this.lblTotalVehicles.Name = "lblTotalVehicles";
            this.lblTotalVehicles.Size = new System.Drawing.Size(142, 28);
            this.lblTotalVehicles.TabIndex = 0;
            this.lblTotalVehicles.Text = "Total Vehicles";
            this.lblTotalVehicles.Click += new System.EventHandler(this.lblTotalVehicles_Click);
            // 
            // pnlVehicleExpiringIn7Days
            // 
            this.pnlVehicleExpiringIn7Days.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlVehicleExpiringIn7Days.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVehicleExpiringIn7Days.Controls.Add(this.lblVehiclesExpiringIn7DaysCount);
            this.pnlVehicleExpiringIn7Days.Controls.Add(this.lblVehiclesExpiringIn7Days);
            this.pnlVehicleExpiringIn7Days.Location = new System.Drawing.Point(871, 13);
            this.pnlVehicleExpiringIn7Days.Name = "pnlVehicleExpiringIn7Days";
            this.pnlVehicleExpiringIn7Days.Size = new System.Drawing.Size(300, 136);
            this.pnlVehicleExpiringIn7Days.TabIndex = 1;
            this.pnlVehicleExpiringIn7Days.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVehicleExpiringIn7Days_MouseClick);
            // 
            // lblVehiclesExpiringIn7DaysCount
            // 
            this.lblVehiclesExpiringIn7DaysCount.AutoSize = true;
            this.lblVehiclesExpiringIn7DaysCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblVehiclesExpiringIn7DaysCount.Location = new System.Drawing.Point(101, 69);
            this.lblVehiclesExpiringIn7DaysCount.Name = "lblVehiclesExpiringIn7DaysCount";
            this.lblVehiclesExpiringIn7DaysCount.Size = new System.Drawing.Size(28, 32);
            this.lblVehiclesExpiringIn7DaysCount.TabIndex = 5;
            this.lblVehiclesExpiringIn7DaysCount.Text = "0";
            this.lblVehiclesExpiringIn7DaysCount.Click += new System.EventHandler(this.lblVehiclesExpiringIn7DaysCount_Click);
            // 
            // lblVehiclesExpiringIn7Days
            // 
            this.lblVehiclesExpiringIn7Days.AutoSize = true;
            this.lblVehiclesExpiringIn7Days.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblVehiclesExpiringIn7Days.Location = new System.Drawing.Point(15, 18);
            this.lblVehiclesExpiringIn7Days.Name = "lblVehiclesExpiringIn7Days";
            this.lblVehiclesExpiringIn7Days.Size = new System.Drawing.Size(267, 28);
            this.lblVehiclesExpiringIn7Days.TabIndex = 4;
            this.lblVehiclesExpiringIn7Days.Text = "Vehicles Expiring In 7 Days";
            this.lblVehiclesExpiringIn7Days.Click += new System.EventHandler(this.lblVehiclesExpiringIn7Days_Click);
            // 
            // pnlVehicleExpiringThisMonth
            // 
            this.pnlVehicleExpiringThisMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnlVehicleExpiringThisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVehicleExpiringThisMonth.Controls.Add(this.lbllblVehiclsExpiringThisMonthCount);
            this.pnlVehicleExpiringThisMonth.Controls.Add(this.lblVehiclsExpiringThisMonth);
            this.pnlVehicleExpiringThisMonth.Location = new System.Drawing.Point(528, 13);
            this.pnlVehicleExpiringThisMonth.Name = "pnlVehicleExpiringThisMonth";
            this.pnlVehicleExpiringThisMonth.Size = new System.Drawing.Size(300, 136);
            this.pnlVehicleExpiringThisMonth.TabIndex = 2;
            this.pnlVehicleExpiringThisMonth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVehicleExpiringThisMonth_MouseClick);
            // 
            // lbllblVehiclsExpiringThisMonthCount
            // 
            this.lbllblVehiclsExpiringThisMonthCount.AutoSize = true;
            this.lbllblVehiclsExpiringThisMonthCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbllblVehiclsExpiringThisMonthCount.Location = new System.Drawing.Point(91, 69);
            this.lbllblVehiclsExpiringThisMonthCount.Name = "lbllblVehiclsExpiringThisMonthCount";
            this.lbllblVehiclsExpiringThisMonthCount.Size = new System.Drawing.Size(28, 32);
            this.lbllblVehiclsExpiringThisMonthCount.TabIndex = 3;
            this.lbllblVehiclsExpiringThisMonthCount.Text = "0";
            this.lbllblVehiclsExpiringThisMonthCount.Click += new System.EventHandler(this.lbllblVehiclsExpiringThisMonthCount_Click);
            // 
            // lblVehiclsExpiringThisMonth
            // 
            this.lblVehiclsExpiringThisMonth.AutoSize = true;
            this.lblVehiclsExpiringThisMonth.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblVehiclsExpiringThisMonth.Location = new System.Drawing.Point(19, 18);
            this.lblVehiclsExpiringThisMonth.Name = "lblVehiclsExpiringThisMonth";
            this.lblVehiclsExpiringThisMonth.Size = new System.Drawing.Size(276, 28);
            this.lblVehiclsExpiringThisMonth.TabIndex = 2;
            this.lblVehiclsExpiringThisMonth.Text = "Vehicls Expiring This Month";
            this.lblVehiclsExpiringThisMonth.Click += new System.EventHandler(this.lblVehiclsExpiringThisMonth_Click);
            // 
            // pnlVehicleExpired
            // 
            this.pnlVehicleExpired.BackColor = System.Drawing.Color.Red;
            this.pnlVehicleExpired.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVehicleExpired.Controls.Add(this.lblVehiclesExpiredCount);
            this.pnlVehicleExpired.Controls.Add(this.lblVehiclesExpired);
            this.pnlVehicleExpired.Location = new System.Drawing.Point(1214, 13);
            this.pnlVehicleExpired.Name = "pnlVehicleExpired";
            this.pnlVehicleExpired.Size = new System.Drawing.Size(300, 136);
            this.pnlVehicleExpired.TabIndex = 2;
            this.pnlVehicleExpired.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVehicleExpired_MouseClick);
            // 
            // lblVehiclesExpiredCount
            // 
            this.lblVehiclesExpiredCount.AutoSize = true;
            this.lblVehiclesExpiredCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblVehiclesExpiredCount.Location = new System.Drawing.Point(104, 69);
            this.lblVehiclesExpiredCount.Name = "lblVehiclesExpiredCount";
            this.lblVehiclesExpiredCount.Size = new System.Drawing.Size(28, 32);
            this.lblVehiclesExpiredCount.TabIndex = 7;
            this.lblVehiclesExpiredCount.Text = "0";
            this.lblVehiclesExpiredCount.Click += new System.EventHandler(this.lblVehiclesExpiredCount_Click);
            // 
            // lblVehiclesExpired
            // 
            this.lblVehiclesExpired.AutoSize = true;
            this.lblVehiclesExpired.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblVehiclesExpired.Location = new System.Drawing.Point(56, 18);
            this.lblVehiclesExpired.Name = "lblVehiclesExpired";
            this.lblVehiclesExpired.Size = new System.Drawing.Size(166, 28);
            this.lblVehiclesExpired.TabIndex = 6;
            this.lblVehiclesExpired.Text = "Vehicles Expired";
            this.lblVehiclesExpired.Click += new System.EventHandler(this.lblVehiclesExpired_Click);
            // 
            // cmboSearchFilter
            // 
            this.cmboSearchFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSearchFilter.FormattingEnabled = true;
            this.cmboSearchFilter.Items.AddRange(new object[] {
            "Vehicls Expiring This Month",
            "Expiring in 7 days",
            "Expired",
            "Total Vehicles"});
            this.cmboSearchFilter.Location = new System.Drawing.Point(135, 189);
            this.cmboSearchFilter.Name = "cmboSearchFilter";
            this.cmboSearchFilter.Size = new System.Drawing.Size(266, 33);
            this.cmboSearchFilter.TabIndex = 3;
            this.cmboSearchFilter.SelectedIndexChanged += new System.EventHandler(this.cmboSearchFilter_SelectedIndexChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(18, 195);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(101, 25);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Select Filter";
            // 
            // txtSearchByField
            // 
            this.txtSearchByField.Location = new System.Drawing.Point(1015, 187);
            this.txtSearchByField.Name = "txtSearchByField";
            this.txtSearchByField.Size = new System.Drawing.Size(169, 31);
            this.txtSearchByField.TabIndex = 7;
            // 
            // lblSearchByField
            // 
            this.lblSearchByField.AutoSize = true;
            this.lblSearchByField.Location = new System.Drawing.Point(700, 190);
            this.lblSearchByField.Name = "lblSearchByField";
            this.lblSearchByField.Size = new System.Drawing.Size(95, 25);
            this.lblSearchByField.TabIndex = 8;
            this.lblSearchByField.Text = "Vehicle No";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1218, 183);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(112, 34);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchBy
            // 
            this.lblSearchBy.AutoSize = true;
            this.lblSearchBy.Location = new System.Drawing.Point(415, 192);
            this.lblSearchBy.Name = "lblSearchBy";
            this.lblSearchBy.Size = new System.Drawing.Size(88, 25);
            this.lblSearchBy.TabIndex = 5;
            this.lblSearchBy.Text = "Search By";
            // 
            // cmboSearchBy
            // 
            this.cmboSearchBy.FormattingEnabled = true;
            this.cmboSearchBy.Items.AddRange(new object[] {
            "Mobile",
            "User Id",
            "IMEI No",
            "SIM No",
            "Vehicle No",
            "Software",
            "Vehicle Type",
            "Vehicle Name",
            "Expiry Date",
            "Installation Date"});
            this.cmboSearchBy.Location = new System.Drawing.Point(517, 186);
            this.cmboSearchBy.Name = "cmboSearchBy";
            this.cmboSearchBy.Size = new System.Drawing.Size(175, 33);
            this.cmboSearchBy.TabIndex = 6;
            this.cmboSearchBy.SelectedIndexChanged += new System.EventHandler(this.cmboSearchBy_SelectedIndexChanged);
            // 
            // btnCreateNewVehicle
            // 
            this.btnCreateNewVehicle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCreateNewVehicle.Location = new System.Drawing.Point(1565, 17);
            this.btnCreateNewVehicle.Name = "btnCreateNewVehicle";
            this.btnCreateNewVehicle.Size = new System.Drawing.Size(210, 67);
            this.btnCreateNewVehicle.TabIndex = 10;
            this.btnCreateNewVehicle.Text = "Add New Vehicle";
            this.btnCreateNewVehicle.UseVisualStyleBackColor = true;
            this.btnCreateNewVehicle.Click += new System.EventHandler(this.btnCreateNewVehicle_Click);
            // 
            // grbBoxVehicleDetails
            // 
            this.grbBoxVehicleDetails.Controls.Add(this.chkChecked);
            this.grbBoxVehicleDetails.Controls.Add(this.btnDeleteSelected);
            this.grbBoxVehicleDetails.Controls.Add(this.grdVehicleList);
            this.grbBoxVehicleDetails.Location = new System.Drawing.Point(12, 227);
            this.grbBoxVehicleDetails.Name = "grbBoxVehicleDetails";
            this.grbBoxVehicleDetails.Size = new System.Drawing.Size(1800, 561);
            this.grbBoxVehicleDetails.TabIndex = 11;
            this.grbBoxVehicleDetails.TabStop = false;
            this.grbBoxVehicleDetails.Text = "Vehicle Details List";
            // 
            // chkChecked
            // 
            this.chkChecked.AutoSize = true;
            this.chkChecked.Location = new System.Drawing.Point(85, 75);
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.Size = new System.Drawing.Size(22, 21);
            this.chkChecked.TabIndex = 51;
            this.chkChecked.UseVisualStyleBackColor = true;
            this.chkChecked.CheckedChanged += new System.EventHandler(this.chkChecked_CheckedChanged);
            // 
            // btnDeleteSelected
            // 
            this.btnDeleteSelected.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteSelected.Location = new System.Drawing.Point(5, 524);
            this.btnDeleteSelected.Name = "btnDeleteSelected";
            this.btnDeleteSelected.Size = new System.Drawing.Size(202, 34);
            this.btnDeleteSelected.TabIndex = 1;
            this.btnDeleteSelected.Text = "Delete Selected";
            this.btnDeleteSelected.UseVisualStyleBackColor = true;
            this.btnDeleteSelected.Click += new System.EventHandler(this.btnDeleteSelected_Click);
            // 
            // grdVehicleList
            // 
            this.grdVehicleList.AllowUserToAddRows = false;
            this.grdVehicleList.AllowUserToDeleteRows = false;
            this.grdVehicleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdVehicleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColIsChecked,
            this.GrdColWhatsApp,
            this.GrdColInvoice,
            this.grdColCreateCashMemo,
            this.GrdColReNew,
            this.GrdColEdit,
            this.grdColDelete,
            this.grdColVehicleNo,
            this.grdColDeviceIMEI,
            this.grdColSIMNumber,
            this.grdColSoftware,
            this.grdColInstallationDate,
            this.grdColExpiryDate,
            this.grdColCustomerMobile,
            this.grdColCustomerName,
            this.GrdColTypeOfSale,
            this.grdColRenewalOrSaleAmount,
            this.grdColSalePaymentStatus,
            this.GrdColInstallationAmount,
            this.grdColInstallationType,
            this.GrdColDeviceModel,
            this.grdColDeviceName,
            this.grdColSIMOperator,
            this.grdColVehicleName,
            this.grdColVehicleType,
            this.grdColSupplierId,
            this.grdColCustomerId,
            this.grdColCustomerUserId,
            this.grdColSupplierBussinesName,
            this.grdColNotes,
            this.grdColCreatedDate,
            this.grdColLastUpdatedDate,
            this.grdColId,
            this.grdColInstalledBy,
            this.grdColReffedBy,
            this.grdColRefferedByName,
            this.grdColInstalledByName});
            this.grdVehicleList.Location = new System.Drawing.Point(6, 30);
            this.grdVehicleList.Name = "grdVehicleList";
            this.grdVehicleList.RowHeadersWidth = 62;
            this.grdVehicleList.Size = new System.Drawing.Size(1781, 489);
            this.grdVehicleList.TabIndex = 0;
            this.grdVehicleList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdVehicleList_CellContentClick);
            // 
            // GrdColIsChecked
            // 
            this.GrdColIsChecked.DataPropertyName = "IsChecked";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = false;
            this.GrdColIsChecked.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColIsChecked.Frozen = true;
            this.GrdColIsChecked.HeaderText = "     ";
            this.GrdColIsChecked.MinimumWidth = 8;
            this.GrdColIsChecked.Name = "GrdColIsChecked";
            this.GrdColIsChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColIsChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColIsChecked.Width = 65;
            // 
            // GrdColWhatsApp
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColWhatsApp.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColWhatsApp.Frozen = true;
            this.GrdColWhatsApp.HeaderText = "WhatsApp";
            this.GrdColWhatsApp.MinimumWidth = 8;
            this.GrdColWhatsApp.Name = "GrdColWhatsApp";
            this.GrdColWhatsApp.ReadOnly = true;
            this.GrdColWhatsApp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColWhatsApp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColWhatsApp.Text = "WhatsApp";
            this.GrdColWhatsApp.ToolTipText = "WhatsApp";
            this.GrdColWhatsApp.UseColumnTextForButtonValue = true;
            this.GrdColWhatsApp.Width = 110;
            // 
            // GrdColInvoice
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColInvoice.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColInvoice.Frozen = true;
            this.GrdColInvoice.HeaderText = "Create Invoice";
            this.GrdColInvoice.MinimumWidth = 8;
            this.GrdColInvoice.Name = "GrdColInvoice";
            this.GrdColInvoice.ReadOnly = true;
            this.GrdColInvoice.Text = "Invoice";
            this.GrdColInvoice.UseColumnTextForButtonValue = true;
            this.GrdColInvoice.Visible = false;
            this.GrdColInvoice.Width = 75;
            // 
            // grdColCreateCashMemo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColCreateCashMemo.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdColCreateCashMemo.Frozen = true;
            this.grdColCreateCashMemo.HeaderText = "Create Cash Memo";
            this.grdColCreateCashMemo.MinimumWidth = 8;
            this.grdColCreateCashMemo.Name = "grdColCreateCashMemo";
            this.grdColCreateCashMemo.ReadOnly = true;
            this.grdColCreateCashMemo.Text = "Cash Memo";
            this.grdColCreateCashMemo.UseColumnTextForButtonValue = true;
            this.grdColCreateCashMemo.Visible = false;
            this.grdColCreateCashMemo.Width = 120;
            // 
            // GrdColReNew
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColReNew.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColReNew.Frozen = true;
            this.GrdColReNew.HeaderText = "Renew";
            this.GrdColReNew.MinimumWidth = 8;
            this.GrdColReNew.Name = "GrdColReNew";
            this.GrdColReNew.ReadOnly = true;
            this.GrdColReNew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColReNew.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColReNew.Text = "Renew";
            this.GrdColReNew.UseColumnTextForButtonValue = true;
            this.GrdColReNew.Width = 75;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColEdit.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColEdit.Frozen = true;
            this.GrdColEdit.HeaderText = "Edit";
            this.GrdColEdit.MinimumWidth = 8;
            this.GrdColEdit.Name = "GrdColEdit";
            this.GrdColEdit.ReadOnly = true;
            this.GrdColEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColEdit.Text = "Edit";
            this.GrdColEdit.UseColumnTextForButtonValue = true;
            this.GrdColEdit.Width = 75;
            // 
            // grdColDelete
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColDelete.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdColDelete.Frozen = true;
            this.grdColDelete.HeaderText = "Delete";
            this.grdColDelete.MinimumWidth = 8;
            this.grdColDelete.Name = "grdColDelete";
            this.grdColDelete.ReadOnly = true;
            this.grdColDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColDelete.Text = "Delete";
            this.grdColDelete.UseColumnTextForButtonValue = true;
            this.grdColDelete.Width = 75;
            // 
            // grdColVehicleNo
            // 
            this.grdColVehicleNo.DataPropertyName = "VehicleNo";
            this.grdColVehicleNo.HeaderText = "Vehicle No";
            this.grdColVehicleNo.MinimumWidth = 8;
            this.grdColVehicleNo.Name = "grdColVehicleNo";
            this.grdColVehicleNo.ReadOnly = true;
            this.grdColVehicleNo.Width = 130;
            // 
            // grdColDeviceIMEI
            // 
            this.grdColDeviceIMEI.DataPropertyName = "DeviceIMEI";
            this.grdColDeviceIMEI.HeaderText = "Device IMEI";
            this.grdColDeviceIMEI.MinimumWidth = 8;
            this.grdColDeviceIMEI.Name = "grdColDeviceIMEI";
            this.grdColDeviceIMEI.ReadOnly = true;
            this.grdColDeviceIMEI.Width = 130;
            // 
            // grdColSIMNumber
            // 
            this.grdColSIMNumber.DataPropertyName = "SIMNumber";
            this.grdColSIMNumber.HeaderText = "SIM Number";
            this.grdColSIMNumber.MinimumWidth = 8;
            this.grdColSIMNumber.Name = "grdColSIMNumber";
            this.grdColSIMNumber.ReadOnly = true;
            this.grdColSIMNumber.Width = 130;
            // 
            // grdColSoftware
            // 
            this.grdColSoftware.DataPropertyName = "Software";
            this.grdColSoftware.HeaderText = "Software";
            this.grdColSoftware.MinimumWidth = 8;
            this.grdColSoftware.Name = "grdColSoftware";
            this.grdColSoftware.ReadOnly = true;
            this.grdColSoftware.Width = 150;
            // 
            // grdColInstallationDate
            // 
            this.grdColInstallationDate.DataPropertyName = "InstallationDate";
            dataGridViewCellStyle8.Format = "dd-MMM-yyyy";
            this.grdColInstallationDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdColInstallationDate.HeaderText = "Installation Date";
            this.grdColInstallationDate.MinimumWidth = 8;
            this.grdColInstallationDate.Name = "grdColInstallationDate";
            this.grdColInstallationDate.ReadOnly = true;
            this.grdColInstallationDate.Width = 130;
            // 
            // grdColExpiryDate
            // 
            this.grdColExpiryDate.DataPropertyName = "ExpiryDate";
            dataGridViewCellStyle9.Format = "dd-MMM-yyyy";
            this.grdColExpiryDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdColExpiryDate.HeaderText = "Expiry Date";
            this.grdColExpiryDate.MinimumWidth = 8;
            this.grdColExpiryDate.Name = "grdColExpiryDate";
            this.grdColExpiryDate.ReadOnly = true;
            this.grdColExpiryDate.Width = 130;
            // 
            // grdColCustomerMobile
            // 
            this.grdColCustomerMobile.DataPropertyName = "CustomerMobile";
            this.grdColCustomerMobile.HeaderText = "Mobile";
            this.grdColCustomerMobile.MinimumWidth = 8;
            this.grdColCustomerMobile.Name = "grdColCustomerMobile";
            this.grdColCustomerMobile.ReadOnly = true;
            this.grdColCustomerMobile.Width = 120;
            // 
            // grdColCustomerName
            // 
            this.grdColCustomerName.DataPropertyName = "CustomerName";
            this.grdColCustomerName.HeaderText = "Name";
            this.grdColCustomerName.MinimumWidth = 8;
            this.grdColCustomerName.Name = "grdColCustomerName";
            this.grdColCustomerName.ReadOnly = true;
            this.grdColCustomerName.Width = 120;
            // 
            // GrdColTypeOfSale
            // 
            this.GrdColTypeOfSale.DataPropertyName = "TypeOfSale";
            this.GrdColTypeOfSale.HeaderText = "Type Of Sale";
            this.GrdColTypeOfSale.MinimumWidth = 8;
            this.GrdColTypeOfSale.Name = "GrdColTypeOfSale";
            this.GrdColTypeOfSale.ReadOnly = true;
            this.GrdColTypeOfSale.Width = 150;
            // 
            // grdColRenewalOrSaleAmount
            // 
            this.grdColRenewalOrSaleAmount.DataPropertyName = "RenewalOrSaleAmount";
            this.grdColRenewalOrSaleAmount.HeaderText = "Renewal Amount";
            this.grdColRenewalOrSaleAmount.MinimumWidth = 8;
            this.grdColRenewalOrSaleAmount.Name = "grdColRenewalOrSaleAmount";
            this.grdColRenewalOrSaleAmount.ReadOnly = true;
            this.grdColRenewalOrSaleAmount.Width = 150;
            // 
            // grdColSalePaymentStatus
            // 
            this.grdColSalePaymentStatus.DataPropertyName = "SalePaymentStatus";
            this.grdColSalePaymentStatus.HeaderText = "Renewal Status";
            this.grdColSalePaymentStatus.MinimumWidth = 8;
            this.grdColSalePaymentStatus.Name = "grdColSalePaymentStatus";
            this.grdColSalePaymentStatus.ReadOnly = true;
            this.grdColSalePaymentStatus.Width = 150;
            // 
            // GrdColInstallationAmount
            // 
            this.GrdColInstallationAmount.DataPropertyName = "InstallationAmount";
            this.GrdColInstallationAmount.HeaderText = "Installation Amount";
            this.GrdColInstallationAmount.MinimumWidth = 8;
            this.GrdColInstallationAmount.Name = "GrdColInstallationAmount";
            this.GrdColInstallationAmount.ReadOnly = true;
            this.GrdColInstallationAmount.Width = 150;
            // 
            // grdColInstallationType
            // 
            this.grdColInstallationType.DataPropertyName = "InstallationType";
            this.grdColInstallationType.HeaderText = "InstallationType";
            this.grdColInstallationType.MinimumWidth = 8;
            this.grdColInstallationType.Name = "grdColInstallationType";
            this.grdColInstallationType.ReadOnly = true;
            this.grdColInstallationType.Width = 150;
            // 
            // GrdColDeviceModel
            // 
            this.GrdColDeviceModel.DataPropertyName = "DeviceModel";
            this.GrdColDeviceModel.HeaderText = "Device Model";
            this.GrdColDeviceModel.MinimumWidth = 8;
            this.GrdColDeviceModel.Name = "GrdColDeviceModel";
            this.GrdColDeviceModel.ReadOnly = true;
            this.GrdColDeviceModel.Width = 130;
            // 
            // grdColDeviceName
            // 
            this.grdColDeviceName.DataPropertyName = "DeviceName";
            this.grdColDeviceName.HeaderText = "Device Type";
            this.grdColDeviceName.MinimumWidth = 8;
            this.grdColDeviceName.Name = "grdColDeviceName";
            this.grdColDeviceName.ReadOnly = true;
            this.grdColDeviceName.Width = 130;
            // 
            // grdColSIMOperator
            // 
            this.grdColSIMOperator.DataPropertyName = "SIMOperator";
            this.grdColSIMOperator.HeaderText = "SIM Operator";
            this.grdColSIMOperator.MinimumWidth = 8;
            this.grdColSIMOperator.Name = "grdColSIMOperator";
            this.grdColSIMOperator.ReadOnly = true;
            this.grdColSIMOperator.Width = 130;
            // 
            // grdColVehicleName
            // 
            this.grdColVehicleName.DataPropertyName = "VehicleName";
            this.grdColVehicleName.HeaderText = "Vehicle Name";
            this.grdColVehicleName.MinimumWidth = 8;
            this.grdColVehicleName.Name = "grdColVehicleName";
            this.grdColVehicleName.ReadOnly = true;
            this.grdColVehicleName.Width = 150;
            // 
            // grdColVehicleType
            // 
            this.grdColVehicleType.DataPropertyName = "VehicleType";
            this.grdColVehicleType.HeaderText = "Vehicle Type";
            this.grdColVehicleType.MinimumWidth = 8;
            this.grdColVehicleType.Name = "grdColVehicleType";
            this.grdColVehicleType.ReadOnly = true;
            this.grdColVehicleType.Width = 130;
            // 
            // grdColSupplierId
            // 
            this.grdColSupplierId.DataPropertyName = "SupplierId";
            this.grdColSupplierId.HeaderText = "SupplierId";
            this.grdColSupplierId.MinimumWidth = 8;
            this.grdColSupplierId.Name = "grdColSupplierId";
            this.grdColSupplierId.ReadOnly = true;
            this.grdColSupplierId.Visible = false;
            this.grdColSupplierId.Width = 150;
            // 
            // grdColCustomerId
            // 
            this.grdColCustomerId.DataPropertyName = "CustomerId";
            this.grdColCustomerId.HeaderText = "Customer Id";
            this.grdColCustomerId.MinimumWidth = 8;
            this.grdColCustomerId.Name = "grdColCustomerId";
            this.grdColCustomerId.ReadOnly = true;
            this.grdColCustomerId.Visible = false;
            this.grdColCustomerId.Width = 150;
            // 
            // grdColCustomerUserId
            // 
            this.grdColCustomerUserId.DataPropertyName = "CustomerUserId";
            this.grdColCustomerUserId.HeaderText = "User Id";
            this.grdColCustomerUserId.MinimumWidth = 8;
            this.grdColCustomerUserId.Name = "grdColCustomerUserId";
            this.grdColCustomerUserId.ReadOnly = true;
            this.grdColCustomerUserId.Width = 120;
            // 
            // grdColSupplierBussinesName
            // 
            this.grdColSupplierBussinesName.DataPropertyName = "SupplierBussinesName";
            this.grdColSupplierBussinesName.HeaderText = "Supplier Name";
            this.grdColSupplierBussinesName.MinimumWidth = 8;
            this.grdColSupplierBussinesName.Name = "grdColSupplierBussinesName";
            this.grdColSupplierBussinesName.ReadOnly = true;
            this.grdColSupplierBussinesName.Width = 150;
            // 
            // grdColNotes
            // 
            this.grdColNotes.DataPropertyName = "Notes";
            this.grdColNotes.HeaderText = "Notes";
            this.grdColNotes.MinimumWidth = 8;
            this.grdColNotes.Name = "grdColNotes";
            this.grdColNotes.ReadOnly = true;
            this.grdColNotes.Width = 200;
            // 
            // grdColCreatedDate
            // 
            this.grdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle10.Format = "dd-MMM-yyyy";
            this.grdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdColCreatedDate.HeaderText = "Created Date";
            this.grdColCreatedDate.MinimumWidth = 8;
            this.grdColCreatedDate.Name = "grdColCreatedDate";
            this.grdColCreatedDate.ReadOnly = true;
            this.grdColCreatedDate.Width = 130;
            // 
            // grdColLastUpdatedDate
            // 
            this.grdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle11.Format = "dd-MMM-yyyy";
            this.grdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdColLastUpdatedDate.HeaderText = "Last Updated Date";
            this.grdColLastUpdatedDate.MinimumWidth = 8;
            this.grdColLastUpdatedDate.Name = "grdColLastUpdatedDate";
            this.grdColLastUpdatedDate.ReadOnly = true;
            this.grdColLastUpdatedDate.Width = 130;
            // 
            // grdColId
            // 
            this.grdColId.DataPropertyName = "Id";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grdColId.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdColId.HeaderText = "Id";
            this.grdColId.MinimumWidth = 8;
            this.grdColId.Name = "grdColId";
            this.grdColId.ReadOnly = true;
            this.grdColId.Width = 60;
            // 
            // grdColInstalledBy
            // 
            this.grdColInstalledBy.DataPropertyName = "InstalledBy";
            this.grdColInstalledBy.HeaderText = "Installed By";
            this.grdColInstalledBy.MinimumWidth = 8;
            this.grdColInstalledBy.Name = "grdColInstalledBy";
            this.grdColInstalledBy.ReadOnly = true;
            this.grdColInstalledBy.Visible = false;
            this.grdColInstalledBy.Width = 150;
            // 
            // grdColReffedBy
            // 
            this.grdColReffedBy.DataPropertyName = "ReferredBy";
            this.grdColReffedBy.HeaderText = "Reffered By";
            this.grdColReffedBy.MinimumWidth = 8;
            this.grdColReffedBy.Name = "grdColReffedBy";
            this.grdColReffedBy.ReadOnly = true;
            this.grdColReffedBy.Visible = false;
            this.grdColReffedBy.Width = 150;
            // 
            // grdColRefferedByName
            // 
            this.grdColRefferedByName.DataPropertyName = "ReferredByName";
            this.grdColRefferedByName.HeaderText = "Reffered By Name";
            this.grdColRefferedByName.MinimumWidth = 8;
            this.grdColRefferedByName.Name = "grdColRefferedByName";
            this.grdColRefferedByName.ReadOnly = true;
            this.grdColRefferedByName.Width = 150;
            // 
            // grdColInstalledByName
            // 
            this.grdColInstalledByName.DataPropertyName = "InstalledByName";
            this.grdColInstalledByName.HeaderText = "Installed by Name";
            this.grdColInstalledByName.MinimumWidth = 8;
            this.grdColInstalledByName.Name = "grdColInstalledByName";
            this.grdColInstalledByName.ReadOnly = true;
            this.grdColInstalledByName.Width = 150;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1696, 195);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 34);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmbExportType
            // 
            this.cmbExportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] {
            "Excel",
            "CSV"});
            this.cmbExportType.Location = new System.Drawing.Point(1507, 195);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new System.Drawing.Size(182, 33);
            this.cmbExportType.TabIndex = 13;
            // 
            // lblExportFormat
            // 
            this.lblExportFormat.AutoSize = true;
            this.lblExportFormat.Location = new System.Drawing.Point(1396, 198);
            this.lblExportFormat.Name = "lblExportFormat";
            this.lblExportFormat.Size = new System.Drawing.Size(100, 25);
            this.lblExportFormat.TabIndex = 12;
            this.lblExportFormat.Text = "Select Type";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(1649, 124);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 46;
            this.lblCount.Text = "Total Record";
            // dtplblExpiringFrom
            this.dtplblExpiringFrom.CustomFormat = "dd-MM-yyyy";
            this.dtplblExpiringFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtplblExpiringFrom.Location = new System.Drawing.Point(854, 184);
            this.dtplblExpiringFrom.Name = "dtplblExpiringFrom";
            this.dtplblExpiringFrom.Size = new System.Drawing.Size(151, 31);
            this.dtplblExpiringFrom.TabIndex = 47;
            // dtpExpiringTo
            this.dtpExpiringTo.CustomFormat = "dd-MM-yyyy";
            this.dtpExpiringTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiringTo.Location = new System.Drawing.Point(1049, 184);
            this.dtpExpiringTo.Name = "dtpExpiringTo";
            this.dtpExpiringTo.Size = new System.Drawing.Size(151, 31);
            this.dtpExpiringTo.TabIndex = 48;
            // lblExpiringFrom
            this.lblExpiringFrom.AutoSize = true;
            this.lblExpiringFrom.Location = new System.Drawing.Point(800, 188);
            this.lblExpiringFrom.Name = "lblExpiringFrom";
            this.lblExpiringFrom.Size = new System.Drawing.Size(54, 25);
            this.lblExpiringFrom.TabIndex = 49;
            this.lblExpiringFrom.Text = "From";
            // lblExpiringTo
            this.lblExpiringTo.AutoSize = true;
            this.lblExpiringTo.Location = new System.Drawing.Point(1012, 188);
            this.lblExpiringTo.Name = "lblExpiringTo";
            this.lblExpiringTo.Size = new System.Drawing.Size(30, 25);
            this.lblExpiringTo.TabIndex = 50;
            this.lblExpiringTo.Text = "To";

            // frmVehicleList
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1817, 791);
            this.Controls.Add(this.lblExpiringTo);
            this.Controls.Add(this.lblExpiringFrom);
            this.Controls.Add(this.dtpExpiringTo);
            this.Controls.Add(this.dtplblExpiringFrom);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.cmbExportType);
            this.Controls.Add(this.lblExportFormat);
            this.Controls.Add(this.grbBoxVehicleDetails);
            this.Controls.Add(this.btnCreateNewVehicle);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblSearchByField);
            this.Controls.Add(this.txtSearchByField);
            this.Controls.Add(this.cmboSearchBy);
            this.Controls.Add(this.lblSearchBy);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.cmboSearchFilter);
            this.Controls.Add(this.pnlVehicleExpired);
            this.Controls.Add(this.pnlVehicleExpiringIn7Days);
            this.Controls.Add(this.pnlVehicleExpiringThisMonth);
            this.Controls.Add(this.pnlTotalVehicle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVehicleList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle List";
            this.Load += new System.EventHandler(this.frmVehicleList_Load);
            this.pnlTotalVehicle.ResumeLayout(false);
            this.pnlTotalVehicle.PerformLayout();
            this.pnlVehicleExpiringIn7Days.ResumeLayout(false);
            this.pnlVehicleExpiringIn7Days.PerformLayout();
            this.pnlVehicleExpiringThisMonth.ResumeLayout(false);
            this.pnlVehicleExpiringThisMonth.PerformLayout();
            this.pnlVehicleExpired.ResumeLayout(false);
            this.pnlVehicleExpired.PerformLayout();
            this.grbBoxVehicleDetails.ResumeLayout(false);
            this.grbBoxVehicleDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehicleList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel pnlTotalVehicle;
        private System.Windows.Forms.Panel pnlVehicleExpiringIn7Days;
        private System.Windows.Forms.Panel pnlVehicleExpiringThisMonth;
        private System.Windows.Forms.Panel pnlVehicleExpired;
        private System.Windows.Forms.Label lblTotalVehicles;
        private System.Windows.Forms.Label lblTotalVehiclesCount;
        private System.Windows.Forms.Label lbllblVehiclsExpiringThisMonthCount;
        private System.Windows.Forms.Label lblVehiclsExpiringThisMonth;
        private System.Windows.Forms.Label lblVehiclesExpiringIn7DaysCount;
        private System.Windows.Forms.Label lblVehiclesExpiringIn7Days;
        private System.Windows.Forms.Label lblVehiclesExpiredCount;
        private System.Windows.Forms.Label lblVehiclesExpired;
        private System.Windows.Forms.ComboBox cmboSearchFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox txtSearchByField;
        private System.Windows.Forms.Label lblSearchByField;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSearchBy;
        private System.Windows.Forms.ComboBox cmboSearchBy;
        private System.Windows.Forms.Button btnCreateNewVehicle;
        private System.Windows.Forms.GroupBox grbBoxVehicleDetails;
        private System.Windows.Forms.DataGridView grdVehicleList;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmbExportType;
        private System.Windows.Forms.Label lblExportFormat;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColIsChecked;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColWhatsApp;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColInvoice;
        private System.Windows.Forms.DataGridViewButtonColumn grdColCreateCashMemo;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColReNew;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColEdit;
        private System.Windows.Forms.DataGridViewButtonColumn grdColDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColDeviceIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSIMNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSoftware;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInstallationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTypeOfSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColRenewalOrSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSalePaymentStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColInstallationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInstallationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColDeviceModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSIMOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColVehicleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColVehicleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSupplierId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSupplierBussinesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColLastUpdatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInstalledBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColReffedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColRefferedByName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInstalledByName;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DateTimePicker dtplblExpiringFrom;
        private System.Windows.Forms.DateTimePicker dtpExpiringTo;
        private System.Windows.Forms.Label lblExpiringFrom;
        private System.Windows.Forms.Label lblExpiringTo;
        private System.Windows.Forms.Button btnDeleteSelected;
        private System.Windows.Forms.CheckBox chkChecked;
    }
}
