namespace ExpenseTracker
{
    partial class frmInvoiceList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceList));
            this.grpBoxFilter = new System.Windows.Forms.GroupBox();
            this.lblSelectedInvoiceId = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmboMonth = new System.Windows.Forms.ComboBox();
            this.cmboDay = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblInvoiceOrQuotaionNum = new System.Windows.Forms.Label();
            this.txtInvoiceOrQuotaionNum = new System.Windows.Forms.TextBox();
            this.lblPaymentStatus = new System.Windows.Forms.Label();
            this.cmboInvoiceType = new System.Windows.Forms.ComboBox();
            this.cmboPaymentStatus = new System.Windows.Forms.ComboBox();
            this.grpBoxInvoiceList = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.ckhInventoryCheck = new System.Windows.Forms.CheckBox();
            this.cmboConvertInvoiceType = new System.Windows.Forms.ComboBox();
            this.btnConvertToInvoice = new System.Windows.Forms.Button();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.cmbFieldFilter = new System.Windows.Forms.ComboBox();
            this.lblSelectedFieldName = new System.Windows.Forms.Label();
            this.txtSearchField = new System.Windows.Forms.TextBox();
            this.grdInvoiceList = new System.Windows.Forms.DataGridView();
            this.lblFinacialYear = new System.Windows.Forms.Label();
            this.cmbFinacialYear = new System.Windows.Forms.ComboBox();
            this.grdColbtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColPrint = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColCancelInvoice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColAddDuePayment = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColBussinesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaidAMount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaymentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColIsCanceled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grdColInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColFinacialYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoicePrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceRefrenceKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceRefrenceValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColIsShippingSameAsBilling = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grdColPaymentMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColTermsAndConditions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColAdditionalNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColisRecuring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColRecurringType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColcustomRecuring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColrecurringOcurrance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColcycle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColisInfinite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColTotalTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCanceledDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCanceledReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBoxFilter.SuspendLayout();
            this.grpBoxInvoiceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxFilter
            // 
            this.grpBoxFilter.Controls.Add(this.lblSelectedInvoiceId);
            this.grpBoxFilter.Controls.Add(this.lblDay);
            this.grpBoxFilter.Controls.Add(this.lblMonth);
            this.grpBoxFilter.Controls.Add(this.cmboMonth);
            this.grpBoxFilter.Controls.Add(this.cmboDay);
            this.grpBoxFilter.Controls.Add(this.btnSearch);
            this.grpBoxFilter.Controls.Add(this.lblInvoiceOrQuotaionNum);
            this.grpBoxFilter.Controls.Add(this.txtInvoiceOrQuotaionNum);
            this.grpBoxFilter.Controls.Add(this.lblPaymentStatus);
            this.grpBoxFilter.Controls.Add(this.cmboInvoiceType);
            this.grpBoxFilter.Controls.Add(this.cmboPaymentStatus);
            this.grpBoxFilter.Location = new System.Drawing.Point(4, 48);
            this.grpBoxFilter.Name = "grpBoxFilter";
            this.grpBoxFilter.Size = new System.Drawing.Size(1433, 75);
            this.grpBoxFilter.TabIndex = 0;
            this.grpBoxFilter.TabStop = false;
            this.grpBoxFilter.Text = "Filters";
            // 
            // lblSelectedInvoiceId
            // 
            this.lblSelectedInvoiceId.AutoSize = true;
            this.lblSelectedInvoiceId.Location = new System.Drawing.Point(1280, 38);
            this.lblSelectedInvoiceId.Name = "lblSelectedInvoiceId";
            this.lblSelectedInvoiceId.Size = new System.Drawing.Size(150, 25);
            this.lblSelectedInvoiceId.TabIndex = 14;
            this.lblSelectedInvoiceId.Text = "SelectedInvoiceId";
            this.lblSelectedInvoiceId.Visible = false;
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Location = new System.Drawing.Point(654, 37);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(43, 25);
            this.lblDay.TabIndex = 13;
            this.lblDay.Text = "Day";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(441, 37);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(65, 25);
            this.lblMonth.TabIndex = 12;
            this.lblMonth.Text = "Month";
            // 
            // cmboMonth
            // 
            this.cmboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboMonth.FormattingEnabled = true;
            this.cmboMonth.Location = new System.Drawing.Point(515, 30);
            this.cmboMonth.Name = "cmboMonth";
            this.cmboMonth.Size = new System.Drawing.Size(120, 33);
            this.cmboMonth.TabIndex = 11;
            this.cmboMonth.SelectedIndexChanged += new System.EventHandler(this.cmboMonth_SelectedIndexChanged);
            // 
            // cmboDay
            // 
            this.cmboDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboDay.FormattingEnabled = true;
            this.cmboDay.Location = new System.Drawing.Point(710, 30);
            this.cmboDay.Name = "cmboDay";
            this.cmboDay.Size = new System.Drawing.Size(82, 33);
            this.cmboDay.TabIndex = 10;
            this.cmboDay.SelectedIndexChanged += new System.EventHandler(this.cmboDay_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1124, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 34);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblInvoiceOrQuotaionNum
            // 
            this.lblInvoiceOrQuotaionNum.AutoSize = true;
            this.lblInvoiceOrQuotaionNum.Location = new System.Drawing.Point(801, 37);
            this.lblInvoiceOrQuotaionNum.Name = "lblInvoiceOrQuotaionNum";
            this.lblInvoiceOrQuotaionNum.Size = new System.Drawing.Size(138, 25);
            this.lblInvoiceOrQuotaionNum.TabIndex = 4;
            this.lblInvoiceOrQuotaionNum.Text = "Invoice Number";
            // 
            // txtInvoiceOrQuotaionNum
            // 
            this.txtInvoiceOrQuotaionNum.Location = new System.Drawing.Point(984, 32);
            this.txtInvoiceOrQuotaionNum.Name = "txtInvoiceOrQuotaionNum";
            this.txtInvoiceOrQuotaionNum.Size = new System.Drawing.Size(125, 31);
            this.txtInvoiceOrQuotaionNum.TabIndex = 3;
            // 
            // lblPaymentStatus
            // 
            this.lblPaymentStatus.AutoSize = true;
            this.lblPaymentStatus.Location = new System.Drawing.Point(166, 37);
            this.lblPaymentStatus.Name = "lblPaymentStatus";
            this.lblPaymentStatus.Size = new System.Drawing.Size(133, 25);
            this.lblPaymentStatus.TabIndex = 2;
            this.lblPaymentStatus.Text = "Payment Status";
            // 
            // cmboInvoiceType
            // 
            this.cmboInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboInvoiceType.FormattingEnabled = true;
            this.cmboInvoiceType.Location = new System.Drawing.Point(8, 30);
            this.cmboInvoiceType.Name = "cmboInvoiceType";
            this.cmboInvoiceType.Size = new System.Drawing.Size(152, 33);
            this.cmboInvoiceType.TabIndex = 1;
            this.cmboInvoiceType.SelectedIndexChanged += new System.EventHandler(this.cmboInvoiceType_SelectedIndexChanged);
            // 
            // cmboPaymentStatus
            // 
            this.cmboPaymentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboPaymentStatus.FormattingEnabled = true;
            this.cmboPaymentStatus.Items.AddRange(new object[] { "--All--", "Paid", "Unpaid", "Partial Paid" });
            this.cmboPaymentStatus.Location = new System.Drawing.Point(307, 30);
            this.cmboPaymentStatus.Name = "cmboPaymentStatus";
            this.cmboPaymentStatus.Size = new System.Drawing.Size(122, 33);
            this.cmboPaymentStatus.TabIndex = 0;
            this.cmboPaymentStatus.SelectedIndexChanged += new System.EventHandler(this.cmboPaymentStatus_SelectedIndexChanged);
            // 
            // grpBoxInvoiceList
            // 
            this.grpBoxInvoiceList.Controls.Add(this.lblCount);
            this.grpBoxInvoiceList.Controls.Add(this.ckhInventoryCheck);
            this.grpBoxInvoiceList.Controls.Add(this.cmboConvertInvoiceType);
            this.grpBoxInvoiceList.Controls.Add(this.btnConvertToInvoice);
            this.grpBoxInvoiceList.Controls.Add(this.lblFieldName);
            this.grpBoxInvoiceList.Controls.Add(this.cmbFieldFilter);
            this.grpBoxInvoiceList.Controls.Add(this.lblSelectedFieldName);
            this.grpBoxInvoiceList.Controls.Add(this.txtSearchField);
            this.grpBoxInvoiceList.Controls.Add(this.grdInvoiceList);
            this.grpBoxInvoiceList.Location = new System.Drawing.Point(4, 125);
            this.grpBoxInvoiceList.Name = "grpBoxInvoiceList";
            this.grpBoxInvoiceList.Size = new System.Drawing.Size(1433, 519);
            this.grpBoxInvoiceList.TabIndex = 1;
            this.grpBoxInvoiceList.TabStop = false;
            this.grpBoxInvoiceList.Text = "Invoice List";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(697, 33);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 41;
            this.lblCount.Text = "Total Record";
            // 
            // ckhInventoryCheck
            // 
            this.ckhInventoryCheck.AutoSize = true;
            this.ckhInventoryCheck.Checked = true;
            this.ckhInventoryCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckhInventoryCheck.Location = new System.Drawing.Point(1254, 27);
            this.ckhInventoryCheck.Name = "ckhInventoryCheck";
            this.ckhInventoryCheck.Size = new System.Drawing.Size(165, 29);
            this.ckhInventoryCheck.TabIndex = 17;
            this.ckhInventoryCheck.Text = "Inventory Check";
            this.ckhInventoryCheck.UseVisualStyleBackColor = true;
            // 
            // cmboConvertInvoiceType
            // 
            this.cmboConvertInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboConvertInvoiceType.FormattingEnabled = true;
            this.cmboConvertInvoiceType.Items.AddRange(new object[] { "Invoice", "Cash Memo" });
            this.cmboConvertInvoiceType.Location = new System.Drawing.Point(1075, 25);
            this.cmboConvertInvoiceType.Name = "cmboConvertInvoiceType";
            this.cmboConvertInvoiceType.Size = new System.Drawing.Size(170, 33);
            this.cmboConvertInvoiceType.TabIndex = 16;
            // 
            // btnConvertToInvoice
            // 
            this.btnConvertToInvoice.Location = new System.Drawing.Point(936, 25);
            this.btnConvertToInvoice.Name = "btnConvertToInvoice";
            this.btnConvertToInvoice.Size = new System.Drawing.Size(131, 34);
            this.btnConvertToInvoice.TabIndex = 15;
            this.btnConvertToInvoice.Text = "Convert To";
            this.btnConvertToInvoice.UseVisualStyleBackColor = true;
            this.btnConvertToInvoice.Visible = false;
            this.btnConvertToInvoice.Click += new System.EventHandler(this.btnConvertToInvoice_Click);
            // 
            // lblFieldName
            // 
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Location = new System.Drawing.Point(11, 38);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(49, 25);
            this.lblFieldName.TabIndex = 14;
            this.lblFieldName.Text = "Field";
            // 
            // cmbFieldFilter
            // 
            this.cmbFieldFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldFilter.FormattingEnabled = true;
            this.cmbFieldFilter.Items.AddRange(new object[] { "CustomerName", "BussinesName", "Email", "PaymentMode", "BillingGST", "ShipingGST", "ShipingMobile", "BillingMobile" });
            this.cmbFieldFilter.Location = new System.Drawing.Point(71, 30);
            this.cmbFieldFilter.Name = "cmbFieldFilter";
            this.cmbFieldFilter.Size = new System.Drawing.Size(182, 33);
            this.cmbFieldFilter.TabIndex = 13;
            this.cmbFieldFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFieldFilter_SelectedIndexChanged);
            // 
            // lblSelectedFieldName
            // 
            this.lblSelectedFieldName.AutoSize = true;
            this.lblSelectedFieldName.Location = new System.Drawing.Point(281, 34);
            this.lblSelectedFieldName.Name = "lblSelectedFieldName";
            this.lblSelectedFieldName.Size = new System.Drawing.Size(96, 25);
            this.lblSelectedFieldName.TabIndex = 12;
            this.lblSelectedFieldName.Text = "FieldName";
            // 
            // txtSearchField
            // 
            this.txtSearchField.Location = new System.Drawing.Point(485, 30);
            this.txtSearchField.Name = "txtSearchField";
            this.txtSearchField.Size = new System.Drawing.Size(152, 31);
            this.txtSearchField.TabIndex = 11;
            this.txtSearchField.TextChanged += new System.EventHandler(this.txtSearchField_TextChanged);
            // 
            // grdInvoiceList
            // 
            this.grdInvoiceList.AllowUserToAddRows = false;
            this.grdInvoiceList.AllowUserToDeleteRows = false;
            this.grdInvoiceList.ColumnHeadersHeight = 34;
            this.grdInvoiceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.grdColbtnEdit,
                this.grdColPrint,
                this.grdColCancelInvoice,
                this.grdColAddDuePayment,
                this.grdColId,
                this.grdColInvoiceNumber,
                this.grdColCustomerType,
                this.grdColCustomerName,
                this.grdColBussinesName,
                this.grdColTotalAmount,
                this.grdColPaidAMount,
                this.grdColPaymentStatus,
                this.grdColIsCanceled,
                this.grdColInvoiceDate,
                this.grdColInvoiceDueDate,
                this.grdColEmail,
                this.grdColFinacialYear,
                this.grdColYear,
                this.grdColMonth,
                this.grdColDay,
                this.grdColInvoiceType,
                this.grdColInvoicePrefix,
                this.grdColInvoiceRefrenceKey,
                this.grdColInvoiceRefrenceValue,
                this.grdColIsShippingSameAsBilling,
                this.grdColPaymentMode,
                this.grdColTermsAndConditions,
                this.grdColAdditionalNotes,
                this.grdColisRecuring,
                this.grdColRecurringType,
                this.grdColcustomRecuring,
                this.grdColrecurringOcurrance,
                this.grdColcycle,
                this.grdColisInfinite,
                this.grdColTotalTax,
                this.grdColCanceledDate,
                this.grdColCanceledReason,
                this.grdColCreatedDate,
                this.grdColLastUpdatedDate
            });
            this.grdInvoiceList.Location = new System.Drawing.Point(8, 69);
            this.grdInvoiceList.Name = "grdInvoiceList";
            this.grdInvoiceList.ReadOnly = true;
            this.grdInvoiceList.RowHeadersWidth = 62;
            this.grdInvoiceList.Size = new System.Drawing.Size(1417, 444);
            this.grdInvoiceList.TabIndex = 0;
            this.grdInvoiceList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInvoiceList_CellContentClick);
            // 
            // lblFinacialYear
            // 
            this.lblFinacialYear.AutoSize = true;
            this.lblFinacialYear.Location = new System.Drawing.Point(27, 14);
            this.lblFinacialYear.Name = "lblFinacialYear";
            this.lblFinacialYear.Size = new System.Drawing.Size(106, 25);
            this.lblFinacialYear.TabIndex = 12;
            this.lblFinacialYear.Text = "Finacial Year";
            // 
            // cmbFinacialYear
            // 
            this.cmbFinacialYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinacialYear.FormattingEnabled = true;
            this.cmbFinacialYear.Location = new System.Drawing.Point(138, 9);
            this.cmbFinacialYear.Name = "cmbFinacialYear";
            this.cmbFinacialYear.Size = new System.Drawing.Size(139, 33);
            this.cmbFinacialYear.TabIndex = 2;
            this.cmbFinacialYear.SelectedIndexChanged += new System.EventHandler(this.cmbFinacialYear_SelectedIndexChanged);
            // 
            // grdColbtnEdit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColbtnEdit.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdColbtnEdit.Frozen = true;
            this.grdColbtnEdit.HeaderText = "Edit";
            this.grdColbtnEdit.MinimumWidth = 8;
            this.grdColbtnEdit.Name = "grdColbtnEdit";
            this.grdColbtnEdit.ReadOnly = true;
            this.grdColbtnEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColbtnEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColbtnEdit.Text = "Edit";
            this.grdColbtnEdit.UseColumnTextForButtonValue = true;
            this.grdColbtnEdit.Width = 70;
            // 
            // grdColPrint
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColPrint.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdColPrint.HeaderText = "Print";
            this.grdColPrint.MinimumWidth = 8;
            this.grdColPrint.Name = "grdColPrint";
            this.grdColPrint.ReadOnly = true;
            this.grdColPrint.Text = "Print";
            this.grdColPrint.UseColumnTextForButtonValue = true;
            this.grdColPrint.Width = 70;
            // 
            // grdColCancelInvoice
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColCancelInvoice.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdColCancelInvoice.HeaderText = "Cancel";
            this.grdColCancelInvoice.MinimumWidth = 8;
            this.grdColCancelInvoice.Name = "grdColCancelInvoice";
            this.grdColCancelInvoice.ReadOnly = true;
            this.grdColCancelInvoice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColCancelInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColCancelInvoice.Text = "Cancel";
            this.grdColCancelInvoice.UseColumnTextForButtonValue = true;
            this.grdColCancelInvoice.Width = 70;
            // 
            // grdColAddDuePayment
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdColAddDuePayment.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdColAddDuePayment.HeaderText = "Add Payment";
            this.grdColAddDuePayment.MinimumWidth = 8;
            this.grdColAddDuePayment.Name = "grdColAddDuePayment";
            this.grdColAddDuePayment.ReadOnly = true;
            this.grdColAddDuePayment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColAddDuePayment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColAddDuePayment.Text = "Add Payment";
            this.grdColAddDuePayment.UseColumnTextForButtonValue = true;
            this.grdColAddDuePayment.Width = 150;
            // 
            // grdColId
            // 
            this.grdColId.DataPropertyName = "Id";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColId.DefaultCellStyle = dataGridViewCellStyle9;
            this.grdColId.HeaderText = "Id";
            this.grdColId.MinimumWidth = 8;
            this.grdColId.Name = "grdColId";
            this.grdColId.ReadOnly = true;
            this.grdColId.Width = 80;
            // 
            // grdColInvoiceNumber
            // 
            this.grdColInvoiceNumber.DataPropertyName = "InvoiceNumber";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColInvoiceNumber.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdColInvoiceNumber.HeaderText = "Number";
            this.grdColInvoiceNumber.MinimumWidth = 8;
            this.grdColInvoiceNumber.Name = "grdColInvoiceNumber";
            this.grdColInvoiceNumber.ReadOnly = true;
            this.grdColInvoiceNumber.Width = 200;
            // 
            // grdColCustomerType
            // 
            this.grdColCustomerType.DataPropertyName = "CustomerType";
            this.grdColCustomerType.HeaderText = "Customer Type";
            this.grdColCustomerType.MinimumWidth = 8;
            this.grdColCustomerType.Name = "grdColCustomerType";
            this.grdColCustomerType.ReadOnly = true;
            this.grdColCustomerType.Visible = false;
            this.grdColCustomerType.Width = 150;
            // 
            // grdColCustomerName
            // 
            this.grdColCustomerName.DataPropertyName = "CustomerName";
            this.grdColCustomerName.HeaderText = "Name";
            this.grdColCustomerName.MinimumWidth = 8;
            this.grdColCustomerName.Name = "grdColCustomerName";
            this.grdColCustomerName.ReadOnly = true;
            this.grdColCustomerName.Width = 160;
            // 
            // grdColBussinesName
            // 
            this.grdColBussinesName.DataPropertyName = "BussinesName";
            this.grdColBussinesName.HeaderText = "Bussines Name";
            this.grdColBussinesName.MinimumWidth = 8;
            this.grdColBussinesName.Name = "grdColBussinesName";
            this.grdColBussinesName.ReadOnly = true;
            this.grdColBussinesName.Width = 170;
            // 
            // grdColTotalAmount
            // 
            this.grdColTotalAmount.DataPropertyName = "TotalAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColTotalAmount.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdColTotalAmount.HeaderText = "Total Amount";
            this.grdColTotalAmount.MinimumWidth = 8;
            this.grdColTotalAmount.Name = "grdColTotalAmount";
            this.grdColTotalAmount.ReadOnly = true;
            this.grdColTotalAmount.Width = 150;
            // 
            // grdColPaidAMount
            // 
            this.grdColPaidAMount.DataPropertyName = "PaidAMount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColPaidAMount.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdColPaidAMount.HeaderText = "Paid Amount";
            this.grdColPaidAMount.MinimumWidth = 8;
            this.grdColPaidAMount.Name = "grdColPaidAMount";
            this.grdColPaidAMount.ReadOnly = true;
            this.grdColPaidAMount.Width = 150;
            // 
            // grdColPaymentStatus
            // 
            this.grdColPaymentStatus.DataPropertyName = "PaymentStatus";
            this.grdColPaymentStatus.HeaderText = "Payment Status";
            this.grdColPaymentStatus.MinimumWidth = 8;
            this.grdColPaymentStatus.Name = "grdColPaymentStatus";
            this.grdColPaymentStatus.ReadOnly = true;
            this.grdColPaymentStatus.Width = 150;
            // 
            // grdColIsCanceled
            // 
            this.grdColIsCanceled.DataPropertyName = "IsCanceled";
            this.grdColIsCanceled.HeaderText = "Is Canceled";
            this.grdColIsCanceled.MinimumWidth = 8;
            this.grdColIsCanceled.Name = "grdColIsCanceled";
            this.grdColIsCanceled.ReadOnly = true;
            this.grdColIsCanceled.Width = 150;
            // 
            // grdColInvoiceDate
            // 
            this.grdColInvoiceDate.DataPropertyName = "InvoiceDate";
            dataGridViewCellStyle13.Format = "dd-MMM-yyyy";
            this.grdColInvoiceDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdColInvoiceDate.HeaderText = "Date";
            this.grdColInvoiceDate.MinimumWidth = 8;
            this.grdColInvoiceDate.Name = "grdColInvoiceDate";
            this.grdColInvoiceDate.ReadOnly = true;
            this.grdColInvoiceDate.Width = 150;
            // 
            // grdColInvoiceDueDate
            // 
            this.grdColInvoiceDueDate.DataPropertyName = "InvoiceDueDate";
            dataGridViewCellStyle14.Format = "dd-MMM-yyyy";
            this.grdColInvoiceDueDate.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdColInvoiceDueDate.HeaderText = "Due Date";
            this.grdColInvoiceDueDate.MinimumWidth = 8;
            this.grdColInvoiceDueDate.Name = "grdColInvoiceDueDate";
            this.grdColInvoiceDueDate.ReadOnly = true;
            this.grdColInvoiceDueDate.Width = 150;
            // 
            // grdColEmail
            // 
            this.grdColEmail.DataPropertyName = "Email";
            this.grdColEmail.HeaderText = "Email";
            this.grdColEmail.MinimumWidth = 8;
            this.grdColEmail.Name = "grdColEmail";
            this.grdColEmail.ReadOnly = true;
            this.grdColEmail.Width = 120;
            // 
            // grdColFinacialYear
            // 
            this.grdColFinacialYear.DataPropertyName = "FinacialYear";
            this.grdColFinacialYear.HeaderText = "Finacial Year";
            this.grdColFinacialYear.MinimumWidth = 8;
            this.grdColFinacialYear.Name = "grdColFinacialYear";
            this.grdColFinacialYear.ReadOnly = true;
            this.grdColFinacialYear.Visible = false;
            this.grdColFinacialYear.Width = 150;
            // 
            // grdColYear
            // 
            this.grdColYear.DataPropertyName = "Year";
            this.grdColYear.HeaderText = "Year";
            this.grdColYear.MinimumWidth = 8;
            this.grdColYear.Name = "grdColYear";
            this.grdColYear.ReadOnly = true;
            this.grdColYear.Visible = false;
            this.grdColYear.Width = 150;
            // 
            // grdColMonth
            // 
            this.grdColMonth.DataPropertyName = "Month";
            this.grdColMonth.HeaderText = "Month";
            this.grdColMonth.MinimumWidth = 8;
            this.grdColMonth.Name = "grdColMonth";
            this.grdColMonth.ReadOnly = true;
            this.grdColMonth.Visible = false;
            this.grdColMonth.Width = 150;
            // 
            // grdColDay
            // 
            this.grdColDay.DataPropertyName = "Day";
            this.grdColDay.HeaderText = "Day";
            this.grdColDay.MinimumWidth = 8;
            this.grdColDay.Name = "grdColDay";
            this.grdColDay.ReadOnly = true;
            this.grdColDay.Visible = false;
            this.grdColDay.Width = 150;
            // 
            // grdColInvoiceType
            // 
            this.grdColInvoiceType.DataPropertyName = "InvoiceType";
            this.grdColInvoiceType.HeaderText = "Invoice Type";
            this.grdColInvoiceType.MinimumWidth = 8;
            this.grdColInvoiceType.Name = "grdColInvoiceType";
            this.grdColInvoiceType.ReadOnly = true;
            this.grdColInvoiceType.Visible = false;
            this.grdColInvoiceType.Width = 150;
            // 
            // grdColInvoicePrefix
            // 
            this.grdColInvoicePrefix.DataPropertyName = "InvoicePrefix";
            this.grdColInvoicePrefix.HeaderText = "InvoicePrefix";
            this.grdColInvoicePrefix.MinimumWidth = 8;
            this.grdColInvoicePrefix.Name = "grdColInvoicePrefix";
            this.grdColInvoicePrefix.ReadOnly = true;
            this.grdColInvoicePrefix.Visible = false;
            this.grdColInvoicePrefix.Width = 150;
            // 
            // grdColInvoiceRefrenceKey
            // 
            this.grdColInvoiceRefrenceKey.DataPropertyName = "InvoiceRefrenceKey";
            this.grdColInvoiceRefrenceKey.HeaderText = "Refrence Key";
            this.grdColInvoiceRefrenceKey.MinimumWidth = 8;
            this.grdColInvoiceRefrenceKey.Name = "grdColInvoiceRefrenceKey";
            this.grdColInvoiceRefrenceKey.ReadOnly = true;
            this.grdColInvoiceRefrenceKey.Width = 140;
            // 
            // grdColInvoiceRefrenceValue
            // 
            this.grdColInvoiceRefrenceValue.DataPropertyName = "InvoiceRefrenceValue";
            this.grdColInvoiceRefrenceValue.HeaderText = "Refrence Value";
            this.grdColInvoiceRefrenceValue.MinimumWidth = 8;
            this.grdColInvoiceRefrenceValue.Name = "grdColInvoiceRefrenceValue";
            this.grdColInvoiceRefrenceValue.ReadOnly = true;
            this.grdColInvoiceRefrenceValue.Width = 70;
            // 
            // grdColIsShippingSameAsBilling
            // 
            this.grdColIsShippingSameAsBilling.DataPropertyName = "IsShippingSameAsBilling";
            this.grdColIsShippingSameAsBilling.HeaderText = "IsShipping Same As Billing";
            this.grdColIsShippingSameAsBilling.MinimumWidth = 8;
            this.grdColIsShippingSameAsBilling.Name = "grdColIsShippingSameAsBilling";
            this.grdColIsShippingSameAsBilling.ReadOnly = true;
            this.grdColIsShippingSameAsBilling.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdColIsShippingSameAsBilling.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.grdColIsShippingSameAsBilling.Width = 150;
            // 
            // grdColPaymentMode
            // 
            this.grdColPaymentMode.DataPropertyName = "PaymentMode";
            this.grdColPaymentMode.HeaderText = "Payment Mode";
            this.grdColPaymentMode.MinimumWidth = 8;
            this.grdColPaymentMode.Name = "grdColPaymentMode";
            this.grdColPaymentMode.ReadOnly = true;
            this.grdColPaymentMode.Width = 150;
            // 
            // grdColTermsAndConditions
            // 
            this.grdColTermsAndConditions.DataPropertyName = "TermsAndConditions";
            this.grdColTermsAndConditions.HeaderText = "Terms And Conditions";
            this.grdColTermsAndConditions.MinimumWidth = 8;
            this.grdColTermsAndConditions.Name = "grdColTermsAndConditions";
            this.grdColTermsAndConditions.ReadOnly = true;
            this.grdColTermsAndConditions.Width = 180;
            // 
            // grdColAdditionalNotes
            // 
            this.grdColAdditionalNotes.DataPropertyName = "AdditionalNotes";
            this.grdColAdditionalNotes.HeaderText = "Additional Notes";
            this.grdColAdditionalNotes.MinimumWidth = 8;
            this.grdColAdditionalNotes.Name = "grdColAdditionalNotes";
            this.grdColAdditionalNotes.ReadOnly = true;
            this.grdColAdditionalNotes.Width = 150;
            // 
            // grdColisRecuring
            // 
            this.grdColisRecuring.DataPropertyName = "isRecuring";
            this.grdColisRecuring.HeaderText = "isRecuring";
            this.grdColisRecuring.MinimumWidth = 8;
            this.grdColisRecuring.Name = "grdColisRecuring";
            this.grdColisRecuring.ReadOnly = true;
            this.grdColisRecuring.Visible = false;
            this.grdColisRecuring.Width = 150;
            // 
            // grdColRecurringType
            // 
            this.grdColRecurringType.DataPropertyName = "RecurringType";
            this.grdColRecurringType.HeaderText = "Recurring Type";
            this.grdColRecurringType.MinimumWidth = 8;
            this.grdColRecurringType.Name = "grdColRecurringType";
            this.grdColRecurringType.ReadOnly = true;
            this.grdColRecurringType.Visible = false;
            this.grdColRecurringType.Width = 150;
            // 
            // grdColcustomRecuring
            // 
            this.grdColcustomRecuring.DataPropertyName = "customRecuring";
            this.grdColcustomRecuring.HeaderText = "custom Recuring";
            this.grdColcustomRecuring.MinimumWidth = 8;
            this.grdColcustomRecuring.Name = "grdColcustomRecuring";
            this.grdColcustomRecuring.ReadOnly = true;
            this.grdColcustomRecuring.Visible = false;
            this.grdColcustomRecuring.Width = 150;
            // 
            // grdColrecurringOcurrance
            // 
            this.grdColrecurringOcurrance.DataPropertyName = "recurringOcurrance";
            this.grdColrecurringOcurrance.HeaderText = "Recurring Ocurrance";
            this.grdColrecurringOcurrance.MinimumWidth = 8;
            this.grdColrecurringOcurrance.Name = "grdColrecurringOcurrance";
            this.grdColrecurringOcurrance.ReadOnly = true;
            this.grdColrecurringOcurrance.Visible = false;
            this.grdColrecurringOcurrance.Width = 150;
            // 
            // grdColcycle
            // 
            this.grdColcycle.DataPropertyName = "cycle";
            this.grdColcycle.HeaderText = "Cycle";
            this.grdColcycle.MinimumWidth = 8;
            this.grdColcycle.Name = "grdColcycle";
            this.grdColcycle.ReadOnly = true;
            this.grdColcycle.Visible = false;
            this.grdColcycle.Width = 150;
            // 
            // grdColisInfinite
            // 
            this.grdColisInfinite.DataPropertyName = "isInfinite";
            this.grdColisInfinite.HeaderText = "Is Infinite";
            this.grdColisInfinite.MinimumWidth = 8;
            this.grdColisInfinite.Name = "grdColisInfinite";
            this.grdColisInfinite.ReadOnly = true;
            this.grdColisInfinite.Visible = false;
            this.grdColisInfinite.Width = 150;
            // 
            // grdColTotalTax
            // 
            this.grdColTotalTax.DataPropertyName = "TotalTax";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColTotalTax.DefaultCellStyle = dataGridViewCellStyle15;
            this.grdColTotalTax.HeaderText = "Total Tax";
            this.grdColTotalTax.MinimumWidth = 8;
            this.grdColTotalTax.Name = "grdColTotalTax";
            this.grdColTotalTax.ReadOnly = true;
            this.grdColTotalTax.Width = 150;
            // 
            // grdColCanceledDate
            // 
            this.grdColCanceledDate.DataPropertyName = "CanceledDate";
            dataGridViewCellStyle16.Format = "dd-MMM-yyyy";
            this.grdColCanceledDate.DefaultCellStyle = dataGridViewCellStyle16;
            this.grdColCanceledDate.HeaderText = "Canceled Date";
            this.grdColCanceledDate.MinimumWidth = 8;
            this.grdColCanceledDate.Name = "grdColCanceledDate";
            this.grdColCanceledDate.ReadOnly = true;
            this.grdColCanceledDate.Width = 150;
            // 
            // grdColCanceledReason
            // 
            this.grdColCanceledReason.DataPropertyName = "CanceledReason";
            this.grdColCanceledReason.HeaderText = "Canceled Reason";
            this.grdColCanceledReason.MinimumWidth = 8;
            this.grdColCanceledReason.Name = "grdColCanceledReason";
            this.grdColCanceledReason.ReadOnly = true;
            this.grdColCanceledReason.Width = 200;
            // 
            // grdColCreatedDate
            // 
            this.grdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle17.Format = "dd-MMM-yyyy";
            this.grdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle17;
            this.grdColCreatedDate.HeaderText = "Created Date";
            this.grdColCreatedDate.MinimumWidth = 8;
            this.grdColCreatedDate.Name = "grdColCreatedDate";
            this.grdColCreatedDate.ReadOnly = true;
            this.grdColCreatedDate.Width = 150;
            // 
            // grdColLastUpdatedDate
            // 
            this.grdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle18.Format = "dd-MMM-yyyy";
            this.grdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.grdColLastUpdatedDate.HeaderText = "Last Updated Date";
            this.grdColLastUpdatedDate.MinimumWidth = 8;
            this.grdColLastUpdatedDate.Name = "grdColLastUpdatedDate";
            this.grdColLastUpdatedDate.ReadOnly = true;
            this.grdColLastUpdatedDate.Width = 150;
            // 
            // frmInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1441, 650);
            this.Controls.Add(this.lblFinacialYear);
            this.Controls.Add(this.cmbFinacialYear);
            this.Controls.Add(this.grpBoxInvoiceList);
            this.Controls.Add(this.grpBoxFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvoiceList";
            this.Text = "Invoice List";
            this.Load += new System.EventHandler(this.frmInvoiceList_Load);
            this.grpBoxFilter.ResumeLayout(false);
            this.grpBoxFilter.PerformLayout();
            this.grpBoxInvoiceList.ResumeLayout(false);
            this.grpBoxInvoiceList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoiceList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpBoxFilter;
        private System.Windows.Forms.GroupBox grpBoxInvoiceList;
        private System.Windows.Forms.ComboBox cmboPaymentStatus;
        private System.Windows.Forms.DataGridView grdInvoiceList;
        private System.Windows.Forms.ComboBox cmboInvoiceType;
        private System.Windows.Forms.Label lblPaymentStatus;
        private System.Windows.Forms.TextBox txtInvoiceOrQuotaionNum;
        private System.Windows.Forms.Label lblInvoiceOrQuotaionNum;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtSearchField;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.ComboBox cmbFieldFilter;
        private System.Windows.Forms.Label lblSelectedFieldName;
        private System.Windows.Forms.ComboBox cmboMonth;
        private System.Windows.Forms.ComboBox cmboDay;
        private System.Windows.Forms.ComboBox cmbFinacialYear;
        private System.Windows.Forms.Label lblFinacialYear;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Button btnConvertToInvoice;
        private System.Windows.Forms.ComboBox cmboConvertInvoiceType;
        private System.Windows.Forms.CheckBox ckhInventoryCheck;
        private System.Windows.Forms.Label lblSelectedInvoiceId;
        private System.Windows.Forms.DataGridViewButtonColumn grdColbtnEdit;
        private System.Windows.Forms.DataGridViewButtonColumn grdColPrint;
        private System.Windows.Forms.DataGridViewButtonColumn grdColCancelInvoice;
        private System.Windows.Forms.DataGridViewButtonColumn grdColAddDuePayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColBussinesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaidAMount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grdColIsCanceled;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColFinacialYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoicePrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceRefrenceKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceRefrenceValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grdColIsShippingSameAsBilling;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColTermsAndConditions;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColAdditionalNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColisRecuring;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColRecurringType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColcustomRecuring;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColrecurringOcurrance;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColcycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColisInfinite;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColTotalTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCanceledDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCanceledReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColLastUpdatedDate;
        private System.Windows.Forms.Label lblCount;
    }
}
