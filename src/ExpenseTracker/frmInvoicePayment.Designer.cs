namespace ExpenseTracker
{
    partial class frmInvoicePayment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoicePayment));
            this.grpBoxPaymentDetails = new System.Windows.Forms.GroupBox();
            this.lblDueAmount = new System.Windows.Forms.Label();
            this.lblPaidAmount = new System.Windows.Forms.Label();
            this.lblTotalInvoiceAmount = new System.Windows.Forms.Label();
            this.lblPaymentReceivedDate = new System.Windows.Forms.Label();
            this.dtpPaymentRecievedDate = new System.Windows.Forms.DateTimePicker();
            this.btnAddPayment = new System.Windows.Forms.Button();
            this.lbPaymentDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblPaymentRecievedAmount = new System.Windows.Forms.Label();
            this.lblPaymentMode = new System.Windows.Forms.Label();
            this.lblInvoiceNumber = new System.Windows.Forms.Label();
            this.txtInvoicePaymentAmount = new System.Windows.Forms.TextBox();
            this.cmboPaymentMode = new System.Windows.Forms.ComboBox();
            this.txtInvoiceNumber = new System.Windows.Forms.TextBox();
            this.grpBoxPaymentList = new System.Windows.Forms.GroupBox();
            this.grdInvoicePaymentList = new System.Windows.Forms.DataGridView();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColInvoiceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaymentMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaymentDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColPaymentRecieveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBoxPaymentDetails.SuspendLayout();
            this.grpBoxPaymentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoicePaymentList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxPaymentDetails
            // 
            this.grpBoxPaymentDetails.Controls.Add(this.lblDueAmount);
            this.grpBoxPaymentDetails.Controls.Add(this.lblPaidAmount);
            this.grpBoxPaymentDetails.Controls.Add(this.lblTotalInvoiceAmount);
            this.grpBoxPaymentDetails.Controls.Add(this.lblPaymentReceivedDate);
            this.grpBoxPaymentDetails.Controls.Add(this.dtpPaymentRecievedDate);
            this.grpBoxPaymentDetails.Controls.Add(this.btnAddPayment);
            this.grpBoxPaymentDetails.Controls.Add(this.lbPaymentDescription);
            this.grpBoxPaymentDetails.Controls.Add(this.txtDescription);
            this.grpBoxPaymentDetails.Controls.Add(this.lblPaymentRecievedAmount);
            this.grpBoxPaymentDetails.Controls.Add(this.lblPaymentMode);
            this.grpBoxPaymentDetails.Controls.Add(this.lblInvoiceNumber);
            this.grpBoxPaymentDetails.Controls.Add(this.txtInvoicePaymentAmount);
            this.grpBoxPaymentDetails.Controls.Add(this.cmboPaymentMode);
            this.grpBoxPaymentDetails.Controls.Add(this.txtInvoiceNumber);
            this.grpBoxPaymentDetails.Location = new System.Drawing.Point(12, 5);
            this.grpBoxPaymentDetails.Name = "grpBoxPaymentDetails";
            this.grpBoxPaymentDetails.Size = new System.Drawing.Size(1336, 167);
            this.grpBoxPaymentDetails.TabIndex = 0;
            this.grpBoxPaymentDetails.TabStop = false;
            this.grpBoxPaymentDetails.Text = "Payment Details";
            // 
            // lblDueAmount
            // 
            this.lblDueAmount.AutoSize = true;
            this.lblDueAmount.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblDueAmount.Location = new System.Drawing.Point(1097, 121);
            this.lblDueAmount.Name = "lblDueAmount";
            this.lblDueAmount.Size = new System.Drawing.Size(143, 30);
            this.lblDueAmount.TabIndex = 13;
            this.lblDueAmount.Text = "Due Amount";
            // 
            // lblPaidAmount
            // 
            this.lblPaidAmount.AutoSize = true;
            this.lblPaidAmount.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblPaidAmount.Location = new System.Drawing.Point(869, 120);
            this.lblPaidAmount.Name = "lblPaidAmount";
            this.lblPaidAmount.Size = new System.Drawing.Size(147, 30);
            this.lblPaidAmount.TabIndex = 12;
            this.lblPaidAmount.Text = "Paid Amount";
            // 
            // lblTotalInvoiceAmount
            // 
            this.lblTotalInvoiceAmount.AutoSize = true;
            this.lblTotalInvoiceAmount.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotalInvoiceAmount.Location = new System.Drawing.Point(867, 76);
            this.lblTotalInvoiceAmount.Name = "lblTotalInvoiceAmount";
            this.lblTotalInvoiceAmount.Size = new System.Drawing.Size(233, 30);
            this.lblTotalInvoiceAmount.TabIndex = 11;
            this.lblTotalInvoiceAmount.Text = "Total Invoice Amount";
            // 
            // lblPaymentReceivedDate
            // 
            this.lblPaymentReceivedDate.AutoSize = true;
            this.lblPaymentReceivedDate.Location = new System.Drawing.Point(941, 36);
            this.lblPaymentReceivedDate.Name = "lblPaymentReceivedDate";
            this.lblPaymentReceivedDate.Size = new System.Drawing.Size(140, 25);
            this.lblPaymentReceivedDate.TabIndex = 10;
            this.lblPaymentReceivedDate.Text = "Recieve Amount";
            // 
            // dtpPaymentRecievedDate
            // 
            this.dtpPaymentRecievedDate.CustomFormat = "dd/MM/yyyy";
            this.dtpPaymentRecievedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPaymentRecievedDate.Location = new System.Drawing.Point(1092, 30);
            this.dtpPaymentRecievedDate.Name = "dtpPaymentRecievedDate";
            this.dtpPaymentRecievedDate.Size = new System.Drawing.Size(161, 31);
            this.dtpPaymentRecievedDate.TabIndex = 9;
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Location = new System.Drawing.Point(700, 115);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(112, 34);
            this.btnAddPayment.TabIndex = 8;
            this.btnAddPayment.Text = "Add";
            this.btnAddPayment.UseVisualStyleBackColor = true;
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            // 
            // lbPaymentDescription
            // 
            this.lbPaymentDescription.AutoSize = true;
            this.lbPaymentDescription.Location = new System.Drawing.Point(8, 120);
            this.lbPaymentDescription.Name = "lbPaymentDescription";
            this.lbPaymentDescription.Size = new System.Drawing.Size(102, 25);
            this.lbPaymentDescription.TabIndex = 7;
            this.lbPaymentDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(152, 73);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(530, 76);
            this.txtDescription.TabIndex = 6;
            // 
            // lblPaymentRecievedAmount
            // 
            this.lblPaymentRecievedAmount.AutoSize = true;
            this.lblPaymentRecievedAmount.Location = new System.Drawing.Point(631, 36);
            this.lblPaymentRecievedAmount.Name = "lblPaymentRecievedAmount";
            this.lblPaymentRecievedAmount.Size = new System.Drawing.Size(140, 25);
            this.lblPaymentRecievedAmount.TabIndex = 5;
            this.lblPaymentRecievedAmount.Text = "Recieve Amount";
            // 
            // lblPaymentMode
            // 
            this.lblPaymentMode.AutoSize = true;
            this.lblPaymentMode.Location = new System.Drawing.Point(279, 36);
            this.lblPaymentMode.Name = "lblPaymentMode";
            this.lblPaymentMode.Size = new System.Drawing.Size(132, 25);
            this.lblPaymentMode.TabIndex = 4;
            this.lblPaymentMode.Text = "Payment Mode";
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.AutoSize = true;
            this.lblInvoiceNumber.Location = new System.Drawing.Point(8, 36);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(138, 25);
            this.lblInvoiceNumber.TabIndex = 3;
            this.lblInvoiceNumber.Text = "Invoice Number";
            // 
            // txtInvoicePaymentAmount
            // 
            this.txtInvoicePaymentAmount.Location = new System.Drawing.Point(777, 30);
            this.txtInvoicePaymentAmount.Name = "txtInvoicePaymentAmount";
            this.txtInvoicePaymentAmount.Size = new System.Drawing.Size(150, 31);
            this.txtInvoicePaymentAmount.TabIndex = 2;
            // 
            // cmboPaymentMode
            // 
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
            this.cmboPaymentMode.Location = new System.Drawing.Point(422, 28);
            this.cmboPaymentMode.Name = "cmboPaymentMode";
            this.cmboPaymentMode.Size = new System.Drawing.Size(182, 33);
            this.cmboPaymentMode.TabIndex = 1;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Enabled = false;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(152, 30);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(111, 31);
            this.txtInvoiceNumber.TabIndex = 0;
            // 
            // grpBoxPaymentList
            // 
            this.grpBoxPaymentList.Controls.Add(this.grdInvoicePaymentList);
            this.grpBoxPaymentList.Location = new System.Drawing.Point(12, 178);
            this.grpBoxPaymentList.Name = "grpBoxPaymentList";
            this.grpBoxPaymentList.Size = new System.Drawing.Size(1336, 264);
            this.grpBoxPaymentList.TabIndex = 1;
            this.grpBoxPaymentList.TabStop = false;
            this.grpBoxPaymentList.Text = "Payment List";
            // 
            // grdInvoicePaymentList
            // 
            this.grdInvoicePaymentList.AllowUserToAddRows = false;
            this.grdInvoicePaymentList.AllowUserToDeleteRows = false;
            this.grdInvoicePaymentList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInvoicePaymentList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColId,
            this.grdColType,
            this.grdColInvoiceNumber,
            this.grdColPaymentMode,
            this.grdColPaymentAmount,
            this.grdColPaymentDescription,
            this.grdColPaymentRecieveDate,
            this.grdColCreatedDate});
            this.grdInvoicePaymentList.Location = new System.Drawing.Point(8, 30);
            this.grdInvoicePaymentList.Name = "grdInvoicePaymentList";
            this.grdInvoicePaymentList.ReadOnly = true;
            this.grdInvoicePaymentList.RowHeadersWidth = 62;
            this.grdInvoicePaymentList.Size = new System.Drawing.Size(1322, 228);
            this.grdInvoicePaymentList.TabIndex = 0;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Width = 50;
            // 
            // grdColType
            // 
            this.grdColType.DataPropertyName = "InvoiceType";
            this.grdColType.HeaderText = "Type";
            this.grdColType.MinimumWidth = 8;
            this.grdColType.Name = "grdColType";
            this.grdColType.ReadOnly = true;
            this.grdColType.Width = 110;
            // 
            // grdColInvoiceNumber
            // 
            this.grdColInvoiceNumber.DataPropertyName = "InvoiceNumber";
            this.grdColInvoiceNumber.HeaderText = "Number";
            this.grdColInvoiceNumber.MinimumWidth = 8;
            this.grdColInvoiceNumber.Name = "grdColInvoiceNumber";
            this.grdColInvoiceNumber.ReadOnly = true;
            this.grdColInvoiceNumber.Width = 50;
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
            // grdColPaymentAmount
            // 
            this.grdColPaymentAmount.DataPropertyName = "PaymentAmount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.grdColPaymentAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdColPaymentAmount.HeaderText = "Payment Amount";
            this.grdColPaymentAmount.MinimumWidth = 8;
            this.grdColPaymentAmount.Name = "grdColPaymentAmount";
            this.grdColPaymentAmount.ReadOnly = true;
            this.grdColPaymentAmount.Width = 150;
            // 
            // grdColPaymentDescription
            // 
            this.grdColPaymentDescription.DataPropertyName = "PaymentDescription";
            this.grdColPaymentDescription.HeaderText = "Payment Description";
            this.grdColPaymentDescription.MinimumWidth = 8;
            this.grdColPaymentDescription.Name = "grdColPaymentDescription";
            this.grdColPaymentDescription.ReadOnly = true;
            this.grdColPaymentDescription.Width = 300;
            // 
            // grdColPaymentRecieveDate
            // 
            this.grdColPaymentRecieveDate.DataPropertyName = "PaymentRecieveDate";
            dataGridViewCellStyle2.Format = "dd-MMM-yyyy";
            this.grdColPaymentRecieveDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdColPaymentRecieveDate.HeaderText = "Payment Recieve Date";
            this.grdColPaymentRecieveDate.MinimumWidth = 8;
            this.grdColPaymentRecieveDate.Name = "grdColPaymentRecieveDate";
            this.grdColPaymentRecieveDate.ReadOnly = true;
            this.grdColPaymentRecieveDate.Width = 150;
            // 
            // grdColCreatedDate
            // 
            this.grdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle3.Format = "dd-MMM-yyyy";
            this.grdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdColCreatedDate.HeaderText = "CreatedDate";
            this.grdColCreatedDate.MinimumWidth = 8;
            this.grdColCreatedDate.Name = "grdColCreatedDate";
            this.grdColCreatedDate.ReadOnly = true;
            this.grdColCreatedDate.Width = 150;
            // 
            // frmInvoicePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 458);
            this.Controls.Add(this.grpBoxPaymentList);
            this.Controls.Add(this.grpBoxPaymentDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvoicePayment";
            this.Text = "Invoice Payment";
            this.Load += new System.EventHandler(this.frmInvoicePayment_Load);
            this.grpBoxPaymentDetails.ResumeLayout(false);
            this.grpBoxPaymentDetails.PerformLayout();
            this.grpBoxPaymentList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvoicePaymentList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpBoxPaymentDetails;
        private System.Windows.Forms.GroupBox grpBoxPaymentList;
        private System.Windows.Forms.DateTimePicker dtpPaymentRecievedDate;
        private System.Windows.Forms.Button btnAddPayment;
        private System.Windows.Forms.Label lbPaymentDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblPaymentRecievedAmount;
        private System.Windows.Forms.Label lblPaymentMode;
        private System.Windows.Forms.Label lblInvoiceNumber;
        private System.Windows.Forms.TextBox txtInvoicePaymentAmount;
        private System.Windows.Forms.ComboBox cmboPaymentMode;
        private System.Windows.Forms.TextBox txtInvoiceNumber;
        private System.Windows.Forms.Label lblPaymentReceivedDate;
        private System.Windows.Forms.DataGridView grdInvoicePaymentList;
        private System.Windows.Forms.Label lblPaidAmount;
        private System.Windows.Forms.Label lblTotalInvoiceAmount;
        private System.Windows.Forms.Label lblDueAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColType;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColInvoiceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColPaymentRecieveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedDate;
    }
}
