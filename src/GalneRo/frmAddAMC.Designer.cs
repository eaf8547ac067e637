namespace GalneRo
{
    partial class frmAddAMC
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
            btnReminder = new System.Windows.Forms.Button();
            btnCreateService = new System.Windows.Forms.Button();
            lblNotes = new System.Windows.Forms.Label();
            cmboServiceName = new System.Windows.Forms.ComboBox();
            lblUploadMessage = new System.Windows.Forms.Label();
            dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            dtpStartDate = new System.Windows.Forms.DateTimePicker();
            lblExpiryDate = new System.Windows.Forms.Label();
            lblStartDate = new System.Windows.Forms.Label();
            txtNotes = new System.Windows.Forms.TextBox();
            cmbProductName = new System.Windows.Forms.ComboBox();
            lblserialNo = new System.Windows.Forms.Label();
            btnImportVehicle = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            txtserialNo = new System.Windows.Forms.TextBox();
            lblProductName = new System.Windows.Forms.Label();
            cmboReminderType = new System.Windows.Forms.ComboBox();
            lblReminderType = new System.Windows.Forms.Label();
            lblMobile = new System.Windows.Forms.Label();
            txtMobile = new System.Windows.Forms.TextBox();
            lblCustomerName = new System.Windows.Forms.Label();
            txtCustomerName = new System.Windows.Forms.TextBox();
            BtnSelectCustomer = new System.Windows.Forms.Button();
            btnDownloadSample = new System.Windows.Forms.Button();
            lblServiceName = new System.Windows.Forms.Label();
            grpBoxAddDetails = new System.Windows.Forms.GroupBox();
            lblDueAmount = new System.Windows.Forms.Label();
            txtDueAmount = new System.Windows.Forms.TextBox();
            lblPaidAmount = new System.Windows.Forms.Label();
            txtPaidAmount = new System.Windows.Forms.TextBox();
            lblTotalAmount = new System.Windows.Forms.Label();
            txtTotalAmount = new System.Windows.Forms.TextBox();
            grpBoxAddDetails.SuspendLayout();
            SuspendLayout();
            // 
            // btnReminder
            // 
            btnReminder.Location = new System.Drawing.Point(189, 390);
            btnReminder.Name = "btnReminder";
            btnReminder.Size = new System.Drawing.Size(164, 34);
            btnReminder.TabIndex = 14;
            btnReminder.Text = "Add Reminder";
            btnReminder.UseVisualStyleBackColor = true;
            btnReminder.Click += btnReminder_Click;
            // 
            // btnCreateService
            // 
            btnCreateService.Location = new System.Drawing.Point(792, 81);
            btnCreateService.Name = "btnCreateService";
            btnCreateService.Size = new System.Drawing.Size(53, 34);
            btnCreateService.TabIndex = 6;
            btnCreateService.Text = "+";
            btnCreateService.UseVisualStyleBackColor = true;
            btnCreateService.Click += btnCreateService_Click;
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.Location = new System.Drawing.Point(13, 221);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new System.Drawing.Size(59, 25);
            lblNotes.TabIndex = 32;
            lblNotes.Text = "Notes";
            // 
            // cmboServiceName
            // 
            cmboServiceName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmboServiceName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmboServiceName.FormattingEnabled = true;
            cmboServiceName.Items.AddRange(new object[] { "JIO", "BSNL", "Airtel", "VI" });
            cmboServiceName.Location = new System.Drawing.Point(581, 80);
            cmboServiceName.Name = "cmboServiceName";
            cmboServiceName.Size = new System.Drawing.Size(206, 33);
            cmboServiceName.TabIndex = 5;
            // 
            // lblUploadMessage
            // 
            lblUploadMessage.AutoSize = true;
            lblUploadMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            lblUploadMessage.Location = new System.Drawing.Point(817, 195);
            lblUploadMessage.Name = "lblUploadMessage";
            lblUploadMessage.Size = new System.Drawing.Size(63, 25);
            lblUploadMessage.TabIndex = 30;
            lblUploadMessage.Text = "label1";
            lblUploadMessage.Visible = false;
            // 
            // dtpExpiryDate
            // 
            dtpExpiryDate.CustomFormat = "dd-MM-yyyy";
            dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpExpiryDate.Location = new System.Drawing.Point(581, 124);
            dtpExpiryDate.Name = "dtpExpiryDate";
            dtpExpiryDate.Size = new System.Drawing.Size(206, 31);
            dtpExpiryDate.TabIndex = 9;
            // 
            // dtpStartDate
            // 
            dtpStartDate.CustomFormat = "dd-MM-yyyy";
            dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpStartDate.Location = new System.Drawing.Point(168, 125);
            dtpStartDate.Name = "dtpStartDate";
            dtpStartDate.Size = new System.Drawing.Size(226, 31);
            dtpStartDate.TabIndex = 8;
            // 
            // lblExpiryDate
            // 
            lblExpiryDate.AutoSize = true;
            lblExpiryDate.Location = new System.Drawing.Point(438, 130);
            lblExpiryDate.Name = "lblExpiryDate";
            lblExpiryDate.Size = new System.Drawing.Size(101, 25);
            lblExpiryDate.TabIndex = 27;
            lblExpiryDate.Text = "Expiry Date";
            // 
            // lblStartDate
            // 
            lblStartDate.AutoSize = true;
            lblStartDate.Location = new System.Drawing.Point(13, 130);
            lblStartDate.Name = "lblStartDate";
            lblStartDate.Size = new System.Drawing.Size(90, 25);
            lblStartDate.TabIndex = 26;
            lblStartDate.Text = "Start Date";
            // 
            // txtNotes
            // 
            txtNotes.Location = new System.Drawing.Point(168, 221);
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new System.Drawing.Size(619, 125);
            txtNotes.TabIndex = 13;
            // 
            // cmbProductName
            // 
            cmbProductName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbProductName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbProductName.FormattingEnabled = true;
            cmbProductName.Location = new System.Drawing.Point(1111, 35);
            cmbProductName.Name = "cmbProductName";
            cmbProductName.Size = new System.Drawing.Size(206, 33);
            cmbProductName.TabIndex = 3;
            // 
            // lblserialNo
            // 
            lblserialNo.AutoSize = true;
            lblserialNo.Location = new System.Drawing.Point(887, 85);
            lblserialNo.Name = "lblserialNo";
            lblserialNo.Size = new System.Drawing.Size(132, 25);
            lblserialNo.TabIndex = 12;
            lblserialNo.Text = "Serial No/Code";
            // 
            // btnImportVehicle
            // 
            btnImportVehicle.Location = new System.Drawing.Point(869, 393);
            btnImportVehicle.Name = "btnImportVehicle";
            btnImportVehicle.Size = new System.Drawing.Size(136, 34);
            btnImportVehicle.TabIndex = 16;
            btnImportVehicle.Text = "Upload File";
            btnImportVehicle.UseVisualStyleBackColor = true;
            btnImportVehicle.Click += btnImportVehicle_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(374, 390);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(164, 34);
            btnClose.TabIndex = 15;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // txtserialNo
            // 
            txtserialNo.Enabled = false;
            txtserialNo.Location = new System.Drawing.Point(1111, 80);
            txtserialNo.Name = "txtserialNo";
            txtserialNo.Size = new System.Drawing.Size(206, 31);
            txtserialNo.TabIndex = 7;
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Location = new System.Drawing.Point(884, 43);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(126, 25);
            lblProductName.TabIndex = 10;
            lblProductName.Text = "Product Name";
            // 
            // cmboReminderType
            // 
            cmboReminderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmboReminderType.FormattingEnabled = true;
            cmboReminderType.Items.AddRange(new object[] { "Renewal ", "Warranty ", "Rental", "Expiration", "Collection", "Other" });
            cmboReminderType.Location = new System.Drawing.Point(168, 81);
            cmboReminderType.Name = "cmboReminderType";
            cmboReminderType.Size = new System.Drawing.Size(226, 33);
            cmboReminderType.TabIndex = 4;
            cmboReminderType.SelectedIndexChanged += cmboReminderType_SelectedIndexChanged;
            // 
            // lblReminderType
            // 
            lblReminderType.AutoSize = true;
            lblReminderType.Location = new System.Drawing.Point(11, 88);
            lblReminderType.Name = "lblReminderType";
            lblReminderType.Size = new System.Drawing.Size(129, 25);
            lblReminderType.TabIndex = 5;
            lblReminderType.Text = "Reminder Type";
            // 
            // lblMobile
            // 
            lblMobile.AutoSize = true;
            lblMobile.Location = new System.Drawing.Point(486, 44);
            lblMobile.Name = "lblMobile";
            lblMobile.Size = new System.Drawing.Size(67, 25);
            lblMobile.TabIndex = 4;
            lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            txtMobile.Enabled = false;
            txtMobile.Location = new System.Drawing.Point(581, 39);
            txtMobile.Name = "txtMobile";
            txtMobile.Size = new System.Drawing.Size(265, 31);
            txtMobile.TabIndex = 2;
            // 
            // lblCustomerName
            // 
            lblCustomerName.AutoSize = true;
            lblCustomerName.Location = new System.Drawing.Point(196, 45);
            lblCustomerName.Name = "lblCustomerName";
            lblCustomerName.Size = new System.Drawing.Size(59, 25);
            lblCustomerName.TabIndex = 2;
            lblCustomerName.Text = "Name";
            // 
            // txtCustomerName
            // 
            txtCustomerName.Enabled = false;
            txtCustomerName.Location = new System.Drawing.Point(269, 40);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.Size = new System.Drawing.Size(179, 31);
            txtCustomerName.TabIndex = 1;
            // 
            // BtnSelectCustomer
            // 
            BtnSelectCustomer.Location = new System.Drawing.Point(12, 40);
            BtnSelectCustomer.Name = "BtnSelectCustomer";
            BtnSelectCustomer.Size = new System.Drawing.Size(171, 34);
            BtnSelectCustomer.TabIndex = 0;
            BtnSelectCustomer.Text = "Choose Customer";
            BtnSelectCustomer.UseVisualStyleBackColor = true;
            BtnSelectCustomer.Click += BtnSelectCustomer_Click;
            // 
            // btnDownloadSample
            // 
            btnDownloadSample.Location = new System.Drawing.Point(1015, 392);
            btnDownloadSample.Name = "btnDownloadSample";
            btnDownloadSample.Size = new System.Drawing.Size(216, 34);
            btnDownloadSample.TabIndex = 18;
            btnDownloadSample.Text = "Download Sample File";
            btnDownloadSample.UseVisualStyleBackColor = true;
            btnDownloadSample.Click += btnDownloadSample_Click;
            // 
            // lblServiceName
            // 
            lblServiceName.AutoSize = true;
            lblServiceName.Location = new System.Drawing.Point(436, 86);
            lblServiceName.Name = "lblServiceName";
            lblServiceName.Size = new System.Drawing.Size(119, 25);
            lblServiceName.TabIndex = 8;
            lblServiceName.Text = "Service Name";
            // 
            // grpBoxAddDetails
            // 
            grpBoxAddDetails.Controls.Add(lblDueAmount);
            grpBoxAddDetails.Controls.Add(txtDueAmount);
            grpBoxAddDetails.Controls.Add(lblPaidAmount);
            grpBoxAddDetails.Controls.Add(txtPaidAmount);
            grpBoxAddDetails.Controls.Add(lblTotalAmount);
            grpBoxAddDetails.Controls.Add(txtTotalAmount);
            grpBoxAddDetails.Controls.Add(btnCreateService);
            grpBoxAddDetails.Controls.Add(lblNotes);
            grpBoxAddDetails.Controls.Add(cmboServiceName);
            grpBoxAddDetails.Controls.Add(lblUploadMessage);
            grpBoxAddDetails.Controls.Add(dtpExpiryDate);
            grpBoxAddDetails.Controls.Add(dtpStartDate);
            grpBoxAddDetails.Controls.Add(lblExpiryDate);
            grpBoxAddDetails.Controls.Add(lblStartDate);
            grpBoxAddDetails.Controls.Add(txtNotes);
            grpBoxAddDetails.Controls.Add(cmbProductName);
            grpBoxAddDetails.Controls.Add(lblserialNo);
            grpBoxAddDetails.Controls.Add(txtserialNo);
            grpBoxAddDetails.Controls.Add(lblProductName);
            grpBoxAddDetails.Controls.Add(lblServiceName);
            grpBoxAddDetails.Controls.Add(cmboReminderType);
            grpBoxAddDetails.Controls.Add(lblReminderType);
            grpBoxAddDetails.Controls.Add(lblMobile);
            grpBoxAddDetails.Controls.Add(txtMobile);
            grpBoxAddDetails.Controls.Add(lblCustomerName);
            grpBoxAddDetails.Controls.Add(txtCustomerName);
            grpBoxAddDetails.Controls.Add(BtnSelectCustomer);
            grpBoxAddDetails.Location = new System.Drawing.Point(12, 13);
            grpBoxAddDetails.Name = "grpBoxAddDetails";
            grpBoxAddDetails.Size = new System.Drawing.Size(1337, 371);
            grpBoxAddDetails.TabIndex = 14;
            grpBoxAddDetails.TabStop = false;
            grpBoxAddDetails.Text = "Add Reminder Details";
            // 
            // lblDueAmount
            // 
            lblDueAmount.AutoSize = true;
            lblDueAmount.Location = new System.Drawing.Point(440, 174);
            lblDueAmount.Name = "lblDueAmount";
            lblDueAmount.Size = new System.Drawing.Size(119, 25);
            lblDueAmount.TabIndex = 38;
            lblDueAmount.Text = "Due Amount ";
            // 
            // txtDueAmount
            // 
            txtDueAmount.Enabled = false;
            txtDueAmount.Location = new System.Drawing.Point(581, 169);
            txtDueAmount.Name = "txtDueAmount";
            txtDueAmount.Size = new System.Drawing.Size(206, 31);
            txtDueAmount.TabIndex = 12;
            txtDueAmount.Text = "0";
            txtDueAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaidAmount
            // 
            lblPaidAmount.AutoSize = true;
            lblPaidAmount.Location = new System.Drawing.Point(19, 175);
            lblPaidAmount.Name = "lblPaidAmount";
            lblPaidAmount.Size = new System.Drawing.Size(120, 25);
            lblPaidAmount.TabIndex = 36;
            lblPaidAmount.Text = "Paid Amount ";
            // 
            // txtPaidAmount
            // 
            txtPaidAmount.Location = new System.Drawing.Point(168, 170);
            txtPaidAmount.Name = "txtPaidAmount";
            txtPaidAmount.Size = new System.Drawing.Size(226, 31);
            txtPaidAmount.TabIndex = 11;
            txtPaidAmount.Text = "0";
            txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPaidAmount.TextChanged += txtPaidAmount_TextChanged;
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Location = new System.Drawing.Point(887, 130);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new System.Drawing.Size(188, 25);
            lblTotalAmount.TabIndex = 34;
            lblTotalAmount.Text = "Total Renewal Amount";
            // 
            // txtTotalAmount
            // 
            txtTotalAmount.Location = new System.Drawing.Point(1111, 125);
            txtTotalAmount.Name = "txtTotalAmount";
            txtTotalAmount.Size = new System.Drawing.Size(206, 31);
            txtTotalAmount.TabIndex = 10;
            txtTotalAmount.Text = "0";
            txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotalAmount.TextChanged += txtTotalAmount_TextChanged;
            // 
            // frmAddAMC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1361, 442);
            Controls.Add(btnReminder);
            Controls.Add(btnImportVehicle);
            Controls.Add(btnClose);
            Controls.Add(btnDownloadSample);
            Controls.Add(grpBoxAddDetails);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAddAMC";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Reminder Details";
            Load += frmAddAMC_Load;
            grpBoxAddDetails.ResumeLayout(false);
            grpBoxAddDetails.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnReminder;
        private System.Windows.Forms.Button btnCreateService;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.ComboBox cmboServiceName;
        private System.Windows.Forms.Label lblUploadMessage;
        private System.Windows.Forms.DateTimePicker dtpExpiryDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblExpiryDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.ComboBox cmbProductName;
        private System.Windows.Forms.Label lblserialNo;
        private System.Windows.Forms.Button btnImportVehicle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtserialNo;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.ComboBox cmboReminderType;
        private System.Windows.Forms.Label lblReminderType;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button BtnSelectCustomer;
        private System.Windows.Forms.Button btnDownloadSample;
        private System.Windows.Forms.Label lblServiceName;
        private System.Windows.Forms.GroupBox grpBoxAddDetails;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblDueAmount;
        private System.Windows.Forms.TextBox txtDueAmount;
        private System.Windows.Forms.Label lblPaidAmount;
        private System.Windows.Forms.TextBox txtPaidAmount;
    }
}
