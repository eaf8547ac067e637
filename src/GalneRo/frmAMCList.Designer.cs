namespace GalneRo
{
    partial class frmAMCList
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
            this.cmbExportType = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblExportFormat = new System.Windows.Forms.Label();
            this.grdReminderList = new System.Windows.Forms.DataGridView();
            this.lblTotalRemindersCount = new System.Windows.Forms.Label();
            this.lblTotalReminders = new System.Windows.Forms.Label();
            this.lblRemindersExpiringIn7DaysCount = new System.Windows.Forms.Label();
            this.lblRemindersExpiringIn7Days = new System.Windows.Forms.Label();
            this.lblRemindersExpiringThisMonthCount = new System.Windows.Forms.Label();
            this.lblRemindersExpiringThisMonth = new System.Windows.Forms.Label();
            this.grbBoxReminderDetails = new System.Windows.Forms.GroupBox();
            this.lblRemindersOverdueCount = new System.Windows.Forms.Label();
            this.btnCreateNewVehicle = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSearchByField = new System.Windows.Forms.Label();
            this.txtSearchByField = new System.Windows.Forms.TextBox();
            this.cmboSearchBy = new System.Windows.Forms.ComboBox();
            this.lblSearchBy = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cmboSearchFilter = new System.Windows.Forms.ComboBox();
            this.pnlRemindersExpiringIn7Days = new System.Windows.Forms.Panel();
            this.pnlRemindersExpiringThisMonth = new System.Windows.Forms.Panel();
            this.pnlTotalReminders = new System.Windows.Forms.Panel();
            this.lblRemindersOverdue = new System.Windows.Forms.Label();
            this.pnlRemindersOverdue = new System.Windows.Forms.Panel();
            this.GrdColInvoice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColCreateCashMemo = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColWhatsApp = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColReNew = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColReminderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaidAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColDueAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColServiceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColServiceId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColSerialNoOrCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderList)).BeginInit();
            this.grbBoxReminderDetails.SuspendLayout();
            this.pnlRemindersExpiringIn7Days.SuspendLayout();
            this.pnlRemindersExpiringThisMonth.SuspendLayout();
            this.pnlTotalReminders.SuspendLayout();
            this.pnlRemindersOverdue.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbExportType
            // 
            this.cmbExportType.FormattingEnabled = true;
            this.cmbExportType.Items.AddRange(new object[] {
            "Excel",
            "CSV"});
            this.cmbExportType.Location = new System.Drawing.Point(1488, 190);
            this.cmbExportType.Name = "cmbExportType";
            this.cmbExportType.Size = new System.Drawing.Size(182, 33);
            this.cmbExportType.TabIndex = 29;
            this.cmbExportType.Text = "CSV";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1690, 190);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 34);
            this.btnExport.TabIndex = 30;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblExportFormat
            // 
            this.lblExportFormat.AutoSize = true;
            this.lblExportFormat.Location = new System.Drawing.Point(1377, 193);
            this.lblExportFormat.Name = "lblExportFormat";
            this.lblExportFormat.Size = new System.Drawing.Size(100, 25);
            this.lblExportFormat.TabIndex = 28;
            this.lblExportFormat.Text = "Select Type";
            // 
            // grdReminderList
            // 
            this.grdReminderList.AllowUserToAddRows = false;
            this.grdReminderList.AllowUserToDeleteRows = false;
            this.grdReminderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReminderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColInvoice,
            this.grdColCreateCashMemo,
            this.GrdColWhatsApp,
            this.GrdColReNew,
            this.GrdColEdit,
            this.grdColDelete,
            this.grdColId,
            this.grdColCustomerId,
            this.grdColCustomerName,
            this.grdColCustomerMobile,
            this.grdColProductName,
            this.GrdColProductId,
            this.grdColReminderType,
            this.grdColTotalAmount,
            this.grdColPaidAmount,
            this.grdColDueAmount,
            this.grdColServiceName,
            this.grdColServiceId,
            this.grdColSerialNoOrCode,
            this.grdColNotes,
            this.grdColStartDate,
            this.grdColExpiryDate,
            this.grdColCreatedDate,
            this.grdColLastUpdatedDate});
            this.grdReminderList.Location = new System.Drawing.Point(6, 30);
            this.grdReminderList.MultiSelect = false;
            this.grdReminderList.Name = "grdReminderList";
            this.grdReminderList.ReadOnly = true;
            this.grdReminderList.RowHeadersWidth = 62;
            this.grdReminderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReminderList.Size = new System.Drawing.Size(1781, 522);
            this.grdReminderList.TabIndex = 0;
            this.grdReminderList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReminderList_CellContentClick);
            // 
            // lblTotalRemindersCount
            // 
            this.lblTotalRemindersCount.AutoSize = true;
            this.lblTotalRemindersCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalRemindersCount.Location = new System.Drawing.Point(105, 69);
            this.lblTotalRemindersCount.Name = "lblTotalRemindersCount";
            this.lblTotalRemindersCount.Size = new System.Drawing.Size(28, 32);
            this.lblTotalRemindersCount.TabIndex = 1;
            this.lblTotalRemindersCount.Text = "0";
            // 
            // lblTotalReminders
            // 
            this.lblTotalReminders.AutoSize = true;
            this.lblTotalReminders.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotalReminders.Location = new System.Drawing.Point(76, 18);
            this.lblTotalReminders.Name = "lblTotalReminders";
            this.lblTotalReminders.Size = new System.Drawing.Size(165, 28);
            this.lblTotalReminders.TabIndex = 0;
            this.lblTotalReminders.Text = "Total Reminders";
            // 
            // lblRemindersExpiringIn7DaysCount
            // 
            this.lblRemindersExpiringIn7DaysCount.AutoSize = true;
            this.lblRemindersExpiringIn7DaysCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblRemindersExpiringIn7DaysCount.Location = new System.Drawing.Point(101, 69);
            this.lblRemindersExpiringIn7DaysCount.Name = "lblRemindersExpiringIn7DaysCount";
            this.lblRemindersExpiringIn7DaysCount.Size = new System.Drawing.Size(28, 32);
            this.lblRemindersExpiringIn7DaysCount.TabIndex = 5;
            this.lblRemindersExpiringIn7DaysCount.Text = "0";
            // 
            // lblRemindersExpiringIn7Days
            // 
            this.lblRemindersExpiringIn7Days.AutoSize = true;
            this.lblRemindersExpiringIn7Days.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblRemindersExpiringIn7Days.Location = new System.Drawing.Point(15, 18);
            this.lblRemindersExpiringIn7Days.Name = "lblRemindersExpiringIn7Days";
            this.lblRemindersExpiringIn7Days.Size = new System.Drawing.Size(250, 28);
            this.lblRemindersExpiringIn7Days.TabIndex = 4;
            this.lblRemindersExpiringIn7Days.Text = "Reminders Due In 7 Days";
            // 
            // lblRemindersExpiringThisMonthCount
            // 
            this.lblRemindersExpiringThisMonthCount.AutoSize = true;
            this.lblRemindersExpiringThisMonthCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblRemindersExpiringThisMonthCount.Location = new System.Drawing.Point(91, 69);
            this.lblRemindersExpiringThisMonthCount.Name = "lblRemindersExpiringThisMonthCount";
            this.lblRemindersExpiringThisMonthCount.Size = new System.Drawing.Size(28, 32);
            this.lblRemindersExpiringThisMonthCount.TabIndex = 3;
            this.lblRemindersExpiringThisMonthCount.Text = "0";
            // 
            // lblRemindersExpiringThisMonth
            // 
            this.lblRemindersExpiringThisMonth.AutoSize = true;
            this.lblRemindersExpiringThisMonth.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblRemindersExpiringThisMonth.Location = new System.Drawing.Point(19, 18);
            this.lblRemindersExpiringThisMonth.Name = "lblRemindersExpiringThisMonth";
            this.lblRemindersExpiringThisMonth.Size = new System.Drawing.Size(270, 28);
            this.lblRemindersExpiringThisMonth.TabIndex = 2;
            this.lblRemindersExpiringThisMonth.Text = "Reminders Due This Month";
            // 
            // grbBoxReminderDetails
            // 
            this.grbBoxReminderDetails.Controls.Add(this.grdReminderList);
            this.grbBoxReminderDetails.Location = new System.Drawing.Point(11, 222);
            this.grbBoxReminderDetails.Name = "grbBoxReminderDetails";
            this.grbBoxReminderDetails.Size = new System.Drawing.Size(1794, 561);
            this.grbBoxReminderDetails.TabIndex = 27;
            this.grbBoxReminderDetails.TabStop = false;
            this.grbBoxReminderDetails.Text = "Reminders Details List";
            // 
            // lblRemindersOverdueCount
            // 
            this.lblRemindersOverdueCount.AutoSize = true;
            this.lblRemindersOverdueCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblRemindersOverdueCount.Location = new System.Drawing.Point(104, 69);
            this.lblRemindersOverdueCount.Name = "lblRemindersOverdueCount";
            this.lblRemindersOverdueCount.Size = new System.Drawing.Size(28, 32);
            this.lblRemindersOverdueCount.TabIndex = 7;
            this.lblRemindersOverdueCount.Text = "0";
            // 
            // btnCreateNewVehicle
            // 
            this.btnCreateNewVehicle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCreateNewVehicle.Location = new System.Drawing.Point(1558, 12);
            this.btnCreateNewVehicle.Name = "btnCreateNewVehicle";
            this.btnCreateNewVehicle.Size = new System.Drawing.Size(210, 67);
            this.btnCreateNewVehicle.TabIndex = 26;
            this.btnCreateNewVehicle.Text = "Add New Reminder";
            this.btnCreateNewVehicle.UseVisualStyleBackColor = true;
            this.btnCreateNewVehicle.Click += new System.EventHandler(this.btnCreateNewVehicle_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1039, 166);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(112, 34);
            this.btnSearch.TabIndex = 25;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchByField
            // 
            this.lblSearchByField.AutoSize = true;
            this.lblSearchByField.Location = new System.Drawing.Point(700, 172);
            this.lblSearchByField.Name = "lblSearchByField";
            this.lblSearchByField.Size = new System.Drawing.Size(96, 25);
            this.lblSearchByField.TabIndex = 24;
            this.lblSearchByField.Text = "Mobile No";
            // 
            // txtSearchByField
            // 
            this.txtSearchByField.Location = new System.Drawing.Point(857, 169);
            this.txtSearchByField.Name = "txtSearchByField";
            this.txtSearchByField.Size = new System.Drawing.Size(169, 31);
            this.txtSearchByField.TabIndex = 23;
            // 
            // cmboSearchBy
            // 
            this.cmboSearchBy.FormattingEnabled = true;
            this.cmboSearchBy.Items.AddRange(new object[] {
            "Mobile",
            "SerialNoOrCode"});
            this.cmboSearchBy.Location = new System.Drawing.Point(510, 168);
            this.cmboSearchBy.Name = "cmboSearchBy";
            this.cmboSearchBy.Size = new System.Drawing.Size(175, 33);
            this.cmboSearchBy.TabIndex = 22;
            this.cmboSearchBy.SelectedIndexChanged += new System.EventHandler(this.cmboSearchBy_SelectedIndexChanged);
            // 
            // lblSearchBy
            // 
            this.lblSearchBy.AutoSize = true;
            this.lblSearchBy.Location = new System.Drawing.Point(408, 174);
            this.lblSearchBy.Name = "lblSearchBy";
            this.lblSearchBy.Size = new System.Drawing.Size(88, 25);
            this.lblSearchBy.TabIndex = 21;
            this.lblSearchBy.Text = "Search By";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(11, 177);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(101, 25);
            this.lblFilter.TabIndex = 20;
            this.lblFilter.Text = "Select Filter";
            // 
            // cmboSearchFilter
            // 
            this.cmboSearchFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSearchFilter.FormattingEnabled = true;
            this.cmboSearchFilter.Items.AddRange(new object[] {
            "Reminders Due This Month",
            "Reminders Due In 7 days",
            "Reminders Overdue",
            "Total Reminders"});
            this.cmboSearchFilter.Location = new System.Drawing.Point(128, 171);
            this.cmboSearchFilter.Name = "cmboSearchFilter";
            this.cmboSearchFilter.Size = new System.Drawing.Size(266, 33);
            this.cmboSearchFilter.TabIndex = 19;
            this.cmboSearchFilter.SelectedIndexChanged += new System.EventHandler(this.cmboSearchFilter_SelectedIndexChanged);
            // 
            // pnlRemindersExpiringIn7Days
            // 
            this.pnlRemindersExpiringIn7Days.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.pnlRemindersExpiringIn7Days.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemindersExpiringIn7Days.Controls.Add(this.lblRemindersExpiringIn7DaysCount);
            this.pnlRemindersExpiringIn7Days.Controls.Add(this.lblRemindersExpiringIn7Days);
            this.pnlRemindersExpiringIn7Days.Location = new System.Drawing.Point(864, 8);
            this.pnlRemindersExpiringIn7Days.Name = "pnlRemindersExpiringIn7Days";
            this.pnlRemindersExpiringIn7Days.Size = new System.Drawing.Size(300, 136);
            this.pnlRemindersExpiringIn7Days.TabIndex = 16;
            // 
            // pnlRemindersExpiringThisMonth
            // 
            this.pnlRemindersExpiringThisMonth.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.pnlRemindersExpiringThisMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemindersExpiringThisMonth.Controls.Add(this.lblRemindersExpiringThisMonthCount);
            this.pnlRemindersExpiringThisMonth.Controls.Add(this.lblRemindersExpiringThisMonth);
            this.pnlRemindersExpiringThisMonth.Location = new System.Drawing.Point(521, 8);
            this.pnlRemindersExpiringThisMonth.Name = "pnlRemindersExpiringThisMonth";
            this.pnlRemindersExpiringThisMonth.Size = new System.Drawing.Size(300, 136);
            this.pnlRemindersExpiringThisMonth.TabIndex = 17;
            // 
            // pnlTotalReminders
            // 
            this.pnlTotalReminders.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.pnlTotalReminders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotalReminders.Controls.Add(this.lblTotalRemindersCount);
            this.pnlTotalReminders.Controls.Add(this.lblTotalReminders);
            this.pnlTotalReminders.Location = new System.Drawing.Point(178, 8);
            this.pnlTotalReminders.Name = "pnlTotalReminders";
            this.pnlTotalReminders.Size = new System.Drawing.Size(300, 136);
            this.pnlTotalReminders.TabIndex = 15;
            // 
            // lblRemindersOverdue
            // 
            this.lblRemindersOverdue.AutoSize = true;
            this.lblRemindersOverdue.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblRemindersOverdue.Location = new System.Drawing.Point(56, 18);
            this.lblRemindersOverdue.Name = "lblRemindersOverdue";
            this.lblRemindersOverdue.Size = new System.Drawing.Size(198, 28);
            this.lblRemindersOverdue.TabIndex = 6;
            this.lblRemindersOverdue.Text = "Reminders Overdue";
            // 
            // pnlRemindersOverdue
            // 
            this.pnlRemindersOverdue.BackColor = System.Drawing.Color.Red;
            this.pnlRemindersOverdue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRemindersOverdue.Controls.Add(this.lblRemindersOverdueCount);
            this.pnlRemindersOverdue.Controls.Add(this.lblRemindersOverdue);
            this.pnlRemindersOverdue.Location = new System.Drawing.Point(1207, 8);
            this.pnlRemindersOverdue.Name = "pnlRemindersOverdue";
            this.pnlRemindersOverdue.Size = new System.Drawing.Size(300, 136);
            this.pnlRemindersOverdue.TabIndex = 18;
            // 
            // GrdColInvoice
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColInvoice.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColInvoice.Frozen = true;
            this.GrdColInvoice.HeaderText = "Create Invoice";
            this.GrdColInvoice.MinimumWidth = 8;
            this.GrdColInvoice.Name = "GrdColInvoice";
            this.GrdColInvoice.ReadOnly = true;
            this.GrdColInvoice.Text = "Invoice";
            this.GrdColInvoice.UseColumnTextForButtonValue = true;
            this.GrdColInvoice.Visible = false;
            this.GrdColInvoice.Width = 120;
            // 
            // grdColCreateCashMemo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColCreateCashMemo.DefaultCellStyle = dataGridViewCellStyle2;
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
            // GrdColWhatsApp
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.GrdColWhatsApp.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColWhatsApp.Frozen = true;
            this.GrdColWhatsApp.HeaderText = "Whats App";
            this.GrdColWhatsApp.MinimumWidth = 8;
            this.GrdColWhatsApp.Name = "GrdColWhatsApp";
            this.GrdColWhatsApp.ReadOnly = true;
            this.GrdColWhatsApp.Text = "Whats App";
            this.GrdColWhatsApp.ToolTipText = "Whats App";
            this.GrdColWhatsApp.UseColumnTextForButtonValue = true;
            this.GrdColWhatsApp.Width = 150;
            // 
            // GrdColReNew
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColReNew.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColReNew.Frozen = true;
            this.GrdColReNew.HeaderText = "Renew";
            this.GrdColReNew.MinimumWidth = 8;
            this.GrdColReNew.Name = "GrdColReNew";
            this.GrdColReNew.ReadOnly = true;
            this.GrdColReNew.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColReNew.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColReNew.Text = "Renew";
            this.GrdColReNew.UseColumnTextForButtonValue = true;
            this.GrdColReNew.Width = 80;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColEdit.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColEdit.Frozen = true;
            this.GrdColEdit.HeaderText = "Edit";
            this.GrdColEdit.MinimumWidth = 8;
            this.GrdColEdit.Name = "GrdColEdit";
            this.GrdColEdit.ReadOnly = true;
            this.GrdColEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdColEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.GrdColEdit.Text = "Edit";
            this.GrdColEdit.UseColumnTextForButtonValue = true;
            this.GrdColEdit.Width = 80;
            // 
            // grdColDelete
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColDelete.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdColDelete.Frozen = true;
            this.grdColDelete.HeaderText = "Delete";
            this.grdColDelete.MinimumWidth = 8;
            this.grdColDelete.Name = "grdColDelete";
            this.grdColDelete.ReadOnly = true;
            this.grdColDelete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColDelete.Text = "Delete";
            this.grdColDelete.UseColumnTextForButtonValue = true;
            this.grdColDelete.Width = 80;
            // 
            // grdColId
            // 
            this.grdColId.DataPropertyName = "Id";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColId.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdColId.HeaderText = "Id";
            this.grdColId.MinimumWidth = 8;
            this.grdColId.Name = "grdColId";
            this.grdColId.ReadOnly = true;
            this.grdColId.Width = 60;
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
            // grdColCustomerName
            // 
            this.grdColCustomerName.DataPropertyName = "CustomerName";
            this.grdColCustomerName.HeaderText = "Name";
            this.grdColCustomerName.MinimumWidth = 8;
            this.grdColCustomerName.Name = "grdColCustomerName";
            this.grdColCustomerName.ReadOnly = true;
            this.grdColCustomerName.Width = 120;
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
            // grdColProductName
            // 
            this.grdColProductName.DataPropertyName = "ProductName";
            this.grdColProductName.HeaderText = "Product";
            this.grdColProductName.MinimumWidth = 8;
            this.grdColProductName.Name = "grdColProductName";
            this.grdColProductName.ReadOnly = true;
            this.grdColProductName.Width = 150;
            // 
            // GrdColProductId
            // 
            this.GrdColProductId.DataPropertyName = "ProductId";
            this.GrdColProductId.HeaderText = "Product Id";
            this.GrdColProductId.MinimumWidth = 8;
            this.GrdColProductId.Name = "GrdColProductId";
            this.GrdColProductId.ReadOnly = true;
            this.GrdColProductId.Visible = false;
            this.GrdColProductId.Width = 150;
            // 
            // grdColReminderType
            // 
            this.grdColReminderType.DataPropertyName = "ReminderType";
            this.grdColReminderType.HeaderText = "Reminder Type";
            this.grdColReminderType.MinimumWidth = 8;
            this.grdColReminderType.Name = "grdColReminderType";
            this.grdColReminderType.ReadOnly = true;
            this.grdColReminderType.Width = 130;
            // 
            // grdColTotalAmount
            // 
            this.grdColTotalAmount.DataPropertyName = "TotalAmount";
            this.grdColTotalAmount.HeaderText = "Amount";
            this.grdColTotalAmount.MinimumWidth = 8;
            this.grdColTotalAmount.Name = "grdColTotalAmount";
            this.grdColTotalAmount.ReadOnly = true;
            this.grdColTotalAmount.Width = 150;
            // 
            // grdColPaidAmount
            // 
            this.grdColPaidAmount.DataPropertyName = "PaidAmount";
            this.grdColPaidAmount.HeaderText = "Paid Amount";
            this.grdColPaidAmount.MinimumWidth = 8;
            this.grdColPaidAmount.Name = "grdColPaidAmount";
            this.grdColPaidAmount.ReadOnly = true;
            this.grdColPaidAmount.Width = 150;
            // 
            // grdColDueAmount
            // 
            this.grdColDueAmount.DataPropertyName = "DueAmount";
            this.grdColDueAmount.HeaderText = "Due Amount";
            this.grdColDueAmount.MinimumWidth = 8;
            this.grdColDueAmount.Name = "grdColDueAmount";
            this.grdColDueAmount.ReadOnly = true;
            this.grdColDueAmount.Width = 150;
            // 
            // grdColServiceName
            // 
            this.grdColServiceName.DataPropertyName = "ServiceName";
            this.grdColServiceName.HeaderText = "Service Name";
            this.grdColServiceName.MinimumWidth = 8;
            this.grdColServiceName.Name = "grdColServiceName";
            this.grdColServiceName.ReadOnly = true;
            this.grdColServiceName.Width = 150;
            // 
            // grdColServiceId
            // 
            this.grdColServiceId.DataPropertyName = "ServiceId";
            this.grdColServiceId.HeaderText = "ServiceId";
            this.grdColServiceId.MinimumWidth = 8;
            this.grdColServiceId.Name = "grdColServiceId";
            this.grdColServiceId.ReadOnly = true;
            this.grdColServiceId.Visible = false;
            this.grdColServiceId.Width = 130;
            // 
            // grdColSerialNoOrCode
            // 
            this.grdColSerialNoOrCode.DataPropertyName = "SerialNoOrCode";
            this.grdColSerialNoOrCode.HeaderText = "Serial No Or Code";
            this.grdColSerialNoOrCode.MinimumWidth = 8;
            this.grdColSerialNoOrCode.Name = "grdColSerialNoOrCode";
            this.grdColSerialNoOrCode.ReadOnly = true;
            this.grdColSerialNoOrCode.Width = 150;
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
            // grdColStartDate
            // 
            this.grdColStartDate.DataPropertyName = "StartDate";
            dataGridViewCellStyle8.Format = "dd-MMM-yyyy";
            this.grdColStartDate.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdColStartDate.HeaderText = "Start Date";
            this.grdColStartDate.MinimumWidth = 8;
            this.grdColStartDate.Name = "grdColStartDate";
            this.grdColStartDate.ReadOnly = true;
            this.grdColStartDate.Width = 130;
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
            // frmAMCList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1817, 791);
            this.Controls.Add(this.cmbExportType);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblExportFormat);
            this.Controls.Add(this.grbBoxReminderDetails);
            this.Controls.Add(this.btnCreateNewVehicle);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblSearchByField);
            this.Controls.Add(this.txtSearchByField);
            this.Controls.Add(this.cmboSearchBy);
            this.Controls.Add(this.lblSearchBy);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.cmboSearchFilter);
            this.Controls.Add(this.pnlRemindersExpiringIn7Days);
            this.Controls.Add(this.pnlRemindersExpiringThisMonth);
            this.Controls.Add(this.pnlTotalReminders);
            this.Controls.Add(this.pnlRemindersOverdue);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAMCList";
            this.Text = "Reminders List";
            this.Load += new System.EventHandler(this.frmAMCList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdReminderList)).EndInit();
            this.grbBoxReminderDetails.ResumeLayout(false);
            this.pnlRemindersExpiringIn7Days.ResumeLayout(false);
            this.pnlRemindersExpiringIn7Days.PerformLayout();
            this.pnlRemindersExpiringThisMonth.ResumeLayout(false);
            this.pnlRemindersExpiringThisMonth.PerformLayout();
            this.pnlTotalReminders.ResumeLayout(false);
            this.pnlTotalReminders.PerformLayout();
            this.pnlRemindersOverdue.ResumeLayout(false);
            this.pnlRemindersOverdue.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbExportType;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblExportFormat;
        private System.Windows.Forms.DataGridView grdReminderList;
        private System.Windows.Forms.Label lblTotalRemindersCount;
        private System.Windows.Forms.Label lblTotalReminders;
        private System.Windows.Forms.Label lblRemindersExpiringIn7DaysCount;
        private System.Windows.Forms.Label lblRemindersExpiringIn7Days;
        private System.Windows.Forms.Label lblRemindersExpiringThisMonthCount;
        private System.Windows.Forms.Label lblRemindersExpiringThisMonth;
        private System.Windows.Forms.GroupBox grbBoxReminderDetails;
        private System.Windows.Forms.Label lblRemindersOverdueCount;
        private System.Windows.Forms.Button btnCreateNewVehicle;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSearchByField;
        private System.Windows.Forms.TextBox txtSearchByField;
        private System.Windows.Forms.ComboBox cmboSearchBy;
        private System.Windows.Forms.Label lblSearchBy;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cmboSearchFilter;
        private System.Windows.Forms.Panel pnlRemindersExpiringIn7Days;
        private System.Windows.Forms.Panel pnlRemindersExpiringThisMonth;
        private System.Windows.Forms.Panel pnlTotalReminders;
        private System.Windows.Forms.Label lblRemindersOverdue;
        private System.Windows.Forms.Panel pnlRemindersOverdue;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColInvoice;
        private System.Windows.Forms.DataGridViewButtonColumn grdColCreateCashMemo;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColWhatsApp;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColReNew;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColEdit;
        private System.Windows.Forms.DataGridViewButtonColumn grdColDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColReminderType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaidAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColDueAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColServiceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColServiceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColSerialNoOrCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColLastUpdatedDate;
    }
}
