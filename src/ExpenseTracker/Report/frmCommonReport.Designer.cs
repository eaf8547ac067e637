namespace ExpenseTracker.Report
{
    partial class frmCommonReport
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommonReport));
            cmboFilter = new GroupBox();
            lblCount = new Label();
            lblTotalAmount = new Label();
            cmboPaymentStatus = new ComboBox();
            lblPaymentStatus = new Label();
            chkCanceled = new CheckBox();
            dtpPickerTo = new DateTimePicker();
            dtpPickerFrom = new DateTimePicker();
            lblTo = new Label();
            lblFrom = new Label();
            btnSearch = new Button();
            lblFinacialYear = new Label();
            cmboFinacialYear = new ComboBox();
            cmboDateRange = new ComboBox();
            cmboType = new ComboBox();
            lblType = new Label();
            cmboInvoiceList = new GroupBox();
            btnExport = new Button();
            cmbExportType = new ComboBox();
            lblExportFormat = new Label();
            grdInvoiceReport = new DataGridView();
            grdColInvoiceNo = new DataGridViewTextBoxColumn();
            grdColCompanyName = new DataGridViewTextBoxColumn();
            grdColCustomerName = new DataGridViewTextBoxColumn();
            GrdColAmount = new DataGridViewTextBoxColumn();
            grdColTotalTax = new DataGridViewTextBoxColumn();
            grdColInvoiceDate = new DataGridViewTextBoxColumn();
            grdColDueDate = new DataGridViewTextBoxColumn();
            grdColCustomerGST = new DataGridViewTextBoxColumn();
            grdColCustomerState = new DataGridViewTextBoxColumn();
            grdColStatus = new DataGridViewTextBoxColumn();
            grdColIsCanceled = new DataGridViewCheckBoxColumn();
            cmboFilter.SuspendLayout();
            cmboInvoiceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdInvoiceReport).BeginInit();
            SuspendLayout();
            // 
            // cmboFilter
            // 
            cmboFilter.Controls.Add(lblTotalAmount);
            cmboFilter.Controls.Add(cmboPaymentStatus);
            cmboFilter.Controls.Add(lblPaymentStatus);
            cmboFilter.Controls.Add(chkCanceled);
            cmboFilter.Controls.Add(dtpPickerTo);
            cmboFilter.Controls.Add(dtpPickerFrom);
            cmboFilter.Controls.Add(lblTo);
            cmboFilter.Controls.Add(lblFrom);
            cmboFilter.Controls.Add(btnSearch);
            cmboFilter.Controls.Add(lblFinacialYear);
            cmboFilter.Controls.Add(cmboFinacialYear);
            cmboFilter.Controls.Add(cmboDateRange);
            cmboFilter.Controls.Add(cmboType);
            cmboFilter.Controls.Add(lblType);
            cmboFilter.Location = new Point(12, 5);
            cmboFilter.Name = "cmboFilter";
            cmboFilter.Size = new Size(1375, 119);
            cmboFilter.TabIndex = 0;
            cmboFilter.TabStop = false;
            cmboFilter.Text = "Filter";
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblCount.Location = new Point(1217, 23);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(119, 25);
            lblCount.TabIndex = 47;
            lblCount.Text = "Total Record";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            lblTotalAmount.Location = new Point(712, 79);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(153, 30);
            lblTotalAmount.TabIndex = 18;
            lblTotalAmount.Text = "Total Amount";
            // 
            // cmboPaymentStatus
            // 
            cmboPaymentStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboPaymentStatus.FormattingEnabled = true;
            cmboPaymentStatus.Items.AddRange(new object[] { "Paid", "Unpaid", "Partial Paid" });
            cmboPaymentStatus.Location = new Point(165, 75);
            cmboPaymentStatus.Name = "cmboPaymentStatus";
            cmboPaymentStatus.Size = new Size(140, 33);
            cmboPaymentStatus.TabIndex = 17;
            // 
            // lblPaymentStatus
            // 
            lblPaymentStatus.AutoSize = true;
            lblPaymentStatus.Location = new Point(14, 83);
            lblPaymentStatus.Name = "lblPaymentStatus";
            lblPaymentStatus.Size = new Size(133, 25);
            lblPaymentStatus.TabIndex = 16;
            lblPaymentStatus.Text = "Payment Status";
            // 
            // chkCanceled
            // 
            chkCanceled.AutoSize = true;
            chkCanceled.Location = new Point(372, 79);
            chkCanceled.Name = "chkCanceled";
            chkCanceled.Size = new Size(109, 29);
            chkCanceled.TabIndex = 15;
            chkCanceled.Text = "Canceled";
            chkCanceled.UseVisualStyleBackColor = true;
            // 
            // dtpPickerTo
            // 
            dtpPickerTo.CustomFormat = "dd/MM/yyyy";
            dtpPickerTo.Format = DateTimePickerFormat.Custom;
            dtpPickerTo.Location = new Point(999, 25);
            dtpPickerTo.Name = "dtpPickerTo";
            dtpPickerTo.Size = new Size(152, 31);
            dtpPickerTo.TabIndex = 14;
            dtpPickerTo.ValueChanged += dtpPickerTo_ValueChanged;
            // 
            // dtpPickerFrom
            // 
            dtpPickerFrom.CustomFormat = "dd/MM/yyyy";
            dtpPickerFrom.Format = DateTimePickerFormat.Custom;
            dtpPickerFrom.Location = new Point(788, 27);
            dtpPickerFrom.Name = "dtpPickerFrom";
            dtpPickerFrom.Size = new Size(152, 31);
            dtpPickerFrom.TabIndex = 13;
            dtpPickerFrom.ValueChanged += dtpPickerFrom_ValueChanged;
            // 
            // lblTo
            // 
            lblTo.AutoSize = true;
            lblTo.Location = new Point(961, 31);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(30, 25);
            lblTo.TabIndex = 12;
            lblTo.Text = "To";
            // 
            // lblFrom
            // 
            lblFrom.AutoSize = true;
            lblFrom.Location = new Point(726, 31);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(54, 25);
            lblFrom.TabIndex = 11;
            lblFrom.Text = "From";
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(504, 74);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(112, 34);
            btnSearch.TabIndex = 10;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // lblFinacialYear
            // 
            lblFinacialYear.AutoSize = true;
            lblFinacialYear.Location = new Point(10, 34);
            lblFinacialYear.Name = "lblFinacialYear";
            lblFinacialYear.Size = new Size(106, 25);
            lblFinacialYear.TabIndex = 8;
            lblFinacialYear.Text = "Finacial Year";
            // 
            // cmboFinacialYear
            // 
            cmboFinacialYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboFinacialYear.FormattingEnabled = true;
            cmboFinacialYear.Location = new Point(162, 26);
            cmboFinacialYear.Name = "cmboFinacialYear";
            cmboFinacialYear.Size = new Size(143, 33);
            cmboFinacialYear.TabIndex = 4;
            cmboFinacialYear.SelectedIndexChanged += cmboFinacialYear_SelectedIndexChanged;
            // 
            // cmboDateRange
            // 
            cmboDateRange.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboDateRange.FormattingEnabled = true;
            cmboDateRange.Items.AddRange(new object[] { "--All--", "Last Month", "Current Month", "Custom" });
            cmboDateRange.Location = new Point(571, 26);
            cmboDateRange.Name = "cmboDateRange";
            cmboDateRange.Size = new Size(144, 33);
            cmboDateRange.TabIndex = 3;
            cmboDateRange.SelectedIndexChanged += cmboDateRange_SelectedIndexChanged;
            // 
            // cmboType
            // 
            cmboType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboType.FormattingEnabled = true;
            cmboType.Items.AddRange(new object[] { "Invoice", "Quotation", "Performa Invoice", "Cash Memo" });
            cmboType.Location = new Point(370, 26);
            cmboType.Name = "cmboType";
            cmboType.Size = new Size(185, 33);
            cmboType.TabIndex = 2;
            cmboType.SelectedIndexChanged += cmboType_SelectedIndexChanged;
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Location = new Point(313, 34);
            lblType.Name = "lblType";
            lblType.Size = new Size(49, 25);
            lblType.TabIndex = 1;
            lblType.Text = "Type";
            // 
            // cmboInvoiceList
            // 
            cmboInvoiceList.Controls.Add(lblCount);
            cmboInvoiceList.Controls.Add(btnExport);
            cmboInvoiceList.Controls.Add(cmbExportType);
            cmboInvoiceList.Controls.Add(lblExportFormat);
            cmboInvoiceList.Controls.Add(grdInvoiceReport);
            cmboInvoiceList.Location = new Point(12, 130);
            cmboInvoiceList.Name = "cmboInvoiceList";
            cmboInvoiceList.Size = new Size(1375, 537);
            cmboInvoiceList.TabIndex = 1;
            cmboInvoiceList.TabStop = false;
            cmboInvoiceList.Text = "Invoice List";
            // 
            // btnExport
            // 
            btnExport.Location = new Point(1251, 486);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(112, 34);
            btnExport.TabIndex = 7;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnExport_Click;
            // 
            // cmbExportType
            // 
            cmbExportType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbExportType.FormattingEnabled = true;
            cmbExportType.Items.AddRange(new object[] { "Excel", "CSV" });
            cmbExportType.Location = new Point(1059, 486);
            cmbExportType.Name = "cmbExportType";
            cmbExportType.Size = new Size(182, 33);
            cmbExportType.TabIndex = 6;
            // 
            // lblExportFormat
            // 
            lblExportFormat.AutoSize = true;
            lblExportFormat.Location = new Point(948, 489);
            lblExportFormat.Name = "lblExportFormat";
            lblExportFormat.Size = new Size(100, 25);
            lblExportFormat.TabIndex = 5;
            lblExportFormat.Text = "Select Type";
            // 
            // grdInvoiceReport
            // 
            grdInvoiceReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdInvoiceReport.Columns.AddRange(new DataGridViewColumn[] { grdColInvoiceNo, grdColCompanyName, grdColCustomerName, GrdColAmount, grdColTotalTax, grdColInvoiceDate, grdColDueDate, grdColCustomerGST, grdColCustomerState, grdColStatus, grdColIsCanceled });
            grdInvoiceReport.Location = new Point(10, 55);
            grdInvoiceReport.Name = "grdInvoiceReport";
            grdInvoiceReport.RowHeadersWidth = 62;
            grdInvoiceReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdInvoiceReport.Size = new Size(1361, 419);
            grdInvoiceReport.TabIndex = 0;
            // 
            // grdColInvoiceNo
            // 
            grdColInvoiceNo.DataPropertyName = "InvoiceNo";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.BottomRight;
            grdColInvoiceNo.DefaultCellStyle = dataGridViewCellStyle1;
            grdColInvoiceNo.HeaderText = "Invoice No";
            grdColInvoiceNo.MinimumWidth = 8;
            grdColInvoiceNo.Name = "grdColInvoiceNo";
            grdColInvoiceNo.Width = 200;
            // 
            // grdColCompanyName
            // 
            grdColCompanyName.DataPropertyName = "CompanyName";
            grdColCompanyName.HeaderText = "Company Name";
            grdColCompanyName.MinimumWidth = 8;
            grdColCompanyName.Name = "grdColCompanyName";
            grdColCompanyName.Width = 250;
            // 
            // grdColCustomerName
            // 
            grdColCustomerName.DataPropertyName = "CustomerName";
            grdColCustomerName.HeaderText = "Customer Name";
            grdColCustomerName.MinimumWidth = 8;
            grdColCustomerName.Name = "grdColCustomerName";
            grdColCustomerName.Width = 180;
            // 
            // GrdColAmount
            // 
            GrdColAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColAmount.DefaultCellStyle = dataGridViewCellStyle2;
            GrdColAmount.HeaderText = "Amount";
            GrdColAmount.MinimumWidth = 8;
            GrdColAmount.Name = "GrdColAmount";
            GrdColAmount.Width = 150;
            // 
            // grdColTotalTax
            // 
            grdColTotalTax.DataPropertyName = "TotalTax";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.BottomRight;
            grdColTotalTax.DefaultCellStyle = dataGridViewCellStyle3;
            grdColTotalTax.HeaderText = "Total Tax";
            grdColTotalTax.MinimumWidth = 8;
            grdColTotalTax.Name = "grdColTotalTax";
            grdColTotalTax.Width = 70;
            // 
            // grdColInvoiceDate
            // 
            grdColInvoiceDate.DataPropertyName = "InvoiceDate";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            grdColInvoiceDate.DefaultCellStyle = dataGridViewCellStyle4;
            grdColInvoiceDate.HeaderText = "Invoice Date";
            grdColInvoiceDate.MinimumWidth = 8;
            grdColInvoiceDate.Name = "grdColInvoiceDate";
            grdColInvoiceDate.Width = 150;
            // 
            // grdColDueDate
            // 
            grdColDueDate.DataPropertyName = "DueDate";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            grdColDueDate.DefaultCellStyle = dataGridViewCellStyle5;
            grdColDueDate.HeaderText = "Due Date";
            grdColDueDate.MinimumWidth = 8;
            grdColDueDate.Name = "grdColDueDate";
            grdColDueDate.Width = 150;
            // 
            // grdColCustomerGST
            // 
            grdColCustomerGST.DataPropertyName = "CustomerGST";
            grdColCustomerGST.HeaderText = "Customer GST";
            grdColCustomerGST.MinimumWidth = 8;
            grdColCustomerGST.Name = "grdColCustomerGST";
            grdColCustomerGST.Width = 150;
            // 
            // grdColCustomerState
            // 
            grdColCustomerState.DataPropertyName = "CustomerState";
            grdColCustomerState.HeaderText = "Customer State";
            grdColCustomerState.MinimumWidth = 8;
            grdColCustomerState.Name = "grdColCustomerState";
            grdColCustomerState.Width = 150;
            // 
            // grdColStatus
            // 
            grdColStatus.DataPropertyName = "Status";
            grdColStatus.HeaderText = "Status";
            grdColStatus.MinimumWidth = 8;
            grdColStatus.Name = "grdColStatus";
            grdColStatus.Width = 80;
            // 
            // grdColIsCanceled
            // 
            grdColIsCanceled.DataPropertyName = "IsCanceled";
            grdColIsCanceled.HeaderText = "Is Canceled";
            grdColIsCanceled.MinimumWidth = 8;
            grdColIsCanceled.Name = "grdColIsCanceled";
            grdColIsCanceled.Width = 150;
            // 
            // frmCommonReport
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1391, 679);
            Controls.Add(cmboInvoiceList);
            Controls.Add(cmboFilter);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCommonReport";
            Text = "Report";
            Load += frmCommonReport_Load;
            cmboFilter.ResumeLayout(false);
            cmboFilter.PerformLayout();
            cmboInvoiceList.ResumeLayout(false);
            cmboInvoiceList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdInvoiceReport).EndInit();
            ResumeLayout(false);
        }

        private GroupBox cmboFilter;
        private GroupBox cmboInvoiceList;
        private DataGridView grdInvoiceReport;
        private Label lblType;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Label lblExportFormat;
        private ComboBox cmboType;
        private ComboBox cmboDateRange;
        private ComboBox cmboFinacialYear;
        private Label lblFinacialYear;
        private Button btnSearch;
        private Label lblTo;
        private Label lblFrom;
        private DateTimePicker dtpPickerFrom;
        private DateTimePicker dtpPickerTo;
        private CheckBox chkCanceled;
        private Label lblPaymentStatus;
        private ComboBox cmboPaymentStatus;
        private Label lblTotalAmount;
        private DataGridViewTextBoxColumn grdColInvoiceNo;
        private DataGridViewTextBoxColumn grdColCompanyName;
        private DataGridViewTextBoxColumn grdColCustomerName;
        private DataGridViewTextBoxColumn GrdColAmount;
        private DataGridViewTextBoxColumn grdColTotalTax;
        private DataGridViewTextBoxColumn grdColInvoiceDate;
        private DataGridViewTextBoxColumn grdColDueDate;
        private DataGridViewTextBoxColumn grdColCustomerGST;
        private DataGridViewTextBoxColumn grdColCustomerState;
        private DataGridViewTextBoxColumn grdColStatus;
        private DataGridViewCheckBoxColumn grdColIsCanceled;
        private Label lblCount;
    }
}
