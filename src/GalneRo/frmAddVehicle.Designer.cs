namespace GalneRo
{
    partial class frmAddVehicle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddVehicle));
            this.grpBoxVechicleDetails = new System.Windows.Forms.GroupBox();
            this.btnChooseRefferedBy = new System.Windows.Forms.Button();
            this.cmbRefferedBy = new System.Windows.Forms.ComboBox();
            this.lblReferredBy = new System.Windows.Forms.Label();
            this.cmbInstalledBy = new System.Windows.Forms.ComboBox();
            this.lblInstalledBy = new System.Windows.Forms.Label();
            this.lblInstallationAmount = new System.Windows.Forms.Label();
            this.txtInstallationAmount = new System.Windows.Forms.TextBox();
            this.cmbRenewalOrSalePaymentStatus = new System.Windows.Forms.ComboBox();
            this.lblRenewalOrSalePaymentStatus = new System.Windows.Forms.Label();
            this.lblSaleOrRenewalAmount = new System.Windows.Forms.Label();
            this.txtlSaleOrRenewalAmount = new System.Windows.Forms.TextBox();
            this.cmbTypeOfSale = new System.Windows.Forms.ComboBox();
            this.lblTypeOfSale = new System.Windows.Forms.Label();
            this.lblUploadMessage = new System.Windows.Forms.Label();
            this.cmboDeviceSupplier = new System.Windows.Forms.ComboBox();
            this.lblDeviceSupplier = new System.Windows.Forms.Label();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.dtpInstallationDate = new System.Windows.Forms.DateTimePicker();
            this.lblExpiryDate = new System.Windows.Forms.Label();
            this.lblInstallationDate = new System.Windows.Forms.Label();
            this.lblInstallationNotes = new System.Windows.Forms.Label();
            this.txtInstallationNotes = new System.Windows.Forms.TextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.cmboDeviceModel = new System.Windows.Forms.ComboBox();
            this.lbDeviceModel = new System.Windows.Forms.Label();
            this.lblSimNumber = new System.Windows.Forms.Label();
            this.txtSimNumber = new System.Windows.Forms.TextBox();
            this.lblIIMEINo = new System.Windows.Forms.Label();
            this.txtIEMINo = new System.Windows.Forms.TextBox();
            this.cmboSimOperator = new System.Windows.Forms.ComboBox();
            this.lblSimOperator = new System.Windows.Forms.Label();
            this.cmbSoftware = new System.Windows.Forms.ComboBox();
            this.lblVehicleNumber = new System.Windows.Forms.Label();
            this.txtVehicleNumber = new System.Windows.Forms.TextBox();
            this.lblSoftware = new System.Windows.Forms.Label();
            this.lblVehicleName = new System.Windows.Forms.Label();
            this.txtVehicleName = new System.Windows.Forms.TextBox();
            this.cmboVehicleType = new System.Windows.Forms.ComboBox();
            this.lblVehicleType = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.BtnSelectCustomer = new System.Windows.Forms.Button();
            this.btnAddVechicle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnImportVehicle = new System.Windows.Forms.Button();
            this.btnDownloadSample = new System.Windows.Forms.Button();
            this.grpBoxVechicleDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxVechicleDetails
            // 
            this.grpBoxVechicleDetails.Controls.Add(this.btnChooseRefferedBy);
            this.grpBoxVechicleDetails.Controls.Add(this.cmbRefferedBy);
            this.grpBoxVechicleDetails.Controls.Add(this.lblReferredBy);
            this.grpBoxVechicleDetails.Controls.Add(this.cmbInstalledBy);
            this.grpBoxVechicleDetails.Controls.Add(this.lblInstalledBy);
            this.grpBoxVechicleDetails.Controls.Add(this.lblInstallationAmount);
            this.grpBoxVechicleDetails.Controls.Add(this.txtInstallationAmount);
            this.grpBoxVechicleDetails.Controls.Add(this.cmbRenewalOrSalePaymentStatus);
            this.grpBoxVechicleDetails.Controls.Add(this.lblRenewalOrSalePaymentStatus);
            this.grpBoxVechicleDetails.Controls.Add(this.lblSaleOrRenewalAmount);
            this.grpBoxVechicleDetails.Controls.Add(this.txtlSaleOrRenewalAmount);
            this.grpBoxVechicleDetails.Controls.Add(this.cmbTypeOfSale);
            this.grpBoxVechicleDetails.Controls.Add(this.lblTypeOfSale);
            this.grpBoxVechicleDetails.Controls.Add(this.lblUploadMessage);
            this.grpBoxVechicleDetails.Controls.Add(this.cmboDeviceSupplier);
            this.grpBoxVechicleDetails.Controls.Add(this.lblDeviceSupplier);
            this.grpBoxVechicleDetails.Controls.Add(this.dtpExpiryDate);
            this.grpBoxVechicleDetails.Controls.Add(this.dtpInstallationDate);
            this.grpBoxVechicleDetails.Controls.Add(this.lblExpiryDate);
            this.grpBoxVechicleDetails.Controls.Add(this.lblInstallationDate);
            this.grpBoxVechicleDetails.Controls.Add(this.lblInstallationNotes);
            this.grpBoxVechicleDetails.Controls.Add(this.txtInstallationNotes);
            this.grpBoxVechicleDetails.Controls.Add(this.lblDeviceName);
            this.grpBoxVechicleDetails.Controls.Add(this.txtDeviceName);
            this.grpBoxVechicleDetails.Controls.Add(this.cmboDeviceModel);
            this.grpBoxVechicleDetails.Controls.Add(this.lbDeviceModel);
            this.grpBoxVechicleDetails.Controls.Add(this.lblSimNumber);
            this.grpBoxVechicleDetails.Controls.Add(this.txtSimNumber);
            this.grpBoxVechicleDetails.Controls.Add(this.lblIIMEINo);
            this.grpBoxVechicleDetails.Controls.Add(this.txtIEMINo);
            this.grpBoxVechicleDetails.Controls.Add(this.cmboSimOperator);
            this.grpBoxVechicleDetails.Controls.Add(this.lblSimOperator);
            this.grpBoxVechicleDetails.Controls.Add(this.cmbSoftware);
            this.grpBoxVechicleDetails.Controls.Add(this.lblVehicleNumber);
            this.grpBoxVechicleDetails.Controls.Add(this.txtVehicleNumber);
            this.grpBoxVechicleDetails.Controls.Add(this.lblSoftware);
            this.grpBoxVechicleDetails.Controls.Add(this.lblVehicleName);
            this.grpBoxVechicleDetails.Controls.Add(this.txtVehicleName);
            this.grpBoxVechicleDetails.Controls.Add(this.cmboVehicleType);
            this.grpBoxVechicleDetails.Controls.Add(this.lblVehicleType);
            this.grpBoxVechicleDetails.Controls.Add(this.lblMobile);
            this.grpBoxVechicleDetails.Controls.Add(this.txtMobile);
            this.grpBoxVechicleDetails.Controls.Add(this.lblCustomerName);
            this.grpBoxVechicleDetails.Controls.Add(this.txtCustomerName);
            this.grpBoxVechicleDetails.Controls.Add(this.BtnSelectCustomer);
            this.grpBoxVechicleDetails.Location = new System.Drawing.Point(12, 12);
            this.grpBoxVechicleDetails.Name = "grpBoxVechicleDetails";
            this.grpBoxVechicleDetails.Size = new System.Drawing.Size(1360, 481);
            this.grpBoxVechicleDetails.TabIndex = 0;
            this.grpBoxVechicleDetails.TabStop = false;
            this.grpBoxVechicleDetails.Text = "Vechicle Details";
            // 
            // btnChooseRefferedBy
            // 
            this.btnChooseRefferedBy.Location = new System.Drawing.Point(863, 293);
            this.btnChooseRefferedBy.Name = "btnChooseRefferedBy";
            this.btnChooseRefferedBy.Size = new System.Drawing.Size(171, 34);
            this.btnChooseRefferedBy.TabIndex = 21;
            this.btnChooseRefferedBy.Text = "Choose Customer";
            this.btnChooseRefferedBy.UseVisualStyleBackColor = true;
            this.btnChooseRefferedBy.Click += new System.EventHandler(this.btnChooseRefferedBy_Click);
            // 
            // cmbRefferedBy
            // 
            this.cmbRefferedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefferedBy.FormattingEnabled = true;
            this.cmbRefferedBy.Items.AddRange(new object[] {
            "JIO",
            "BSNL",
            "Airtel",
            "VI"});
            this.cmbRefferedBy.Location = new System.Drawing.Point(641, 295);
            this.cmbRefferedBy.Name = "cmbRefferedBy";
            this.cmbRefferedBy.Size = new System.Drawing.Size(206, 33);
            this.cmbRefferedBy.TabIndex = 20;
            // 
            // lblReferredBy
            // 
            this.lblReferredBy.AutoSize = true;
            this.lblReferredBy.Location = new System.Drawing.Point(413, 302);
            this.lblReferredBy.Name = "lblReferredBy";
            this.lblReferredBy.Size = new System.Drawing.Size(102, 25);
            this.lblReferredBy.TabIndex = 42;
            this.lblReferredBy.Text = "Referred By";
            // 
            // cmbInstalledBy
            // 
            this.cmbInstalledBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInstalledBy.FormattingEnabled = true;
            this.cmbInstalledBy.Items.AddRange(new object[] {
            "JIO",
            "BSNL",
            "Airtel",
            "VI"});
            this.cmbInstalledBy.Location = new System.Drawing.Point(168, 296);
            this.cmbInstalledBy.Name = "cmbInstalledBy";
            this.cmbInstalledBy.Size = new System.Drawing.Size(226, 33);
            this.cmbInstalledBy.TabIndex = 19;
            // 
            // lblInstalledBy
            // 
            this.lblInstalledBy.AutoSize = true;
            this.lblInstalledBy.Location = new System.Drawing.Point(11, 303);
            this.lblInstalledBy.Name = "lblInstalledBy";
            this.lblInstalledBy.Size = new System.Drawing.Size(102, 25);
            this.lblInstalledBy.TabIndex = 40;
            this.lblInstalledBy.Text = "Installed By";
            // 
            // lblInstallationAmount
            // 
            this.lblInstallationAmount.AutoSize = true;
            this.lblInstallationAmount.Location = new System.Drawing.Point(861, 260);
            this.lblInstallationAmount.Name = "lblInstallationAmount";
            this.lblInstallationAmount.Size = new System.Drawing.Size(173, 25);
            this.lblInstallationAmount.TabIndex = 38;
            this.lblInstallationAmount.Text = "Installation  Amount";
            // 
            // txtInstallationAmount
            // 
            this.txtInstallationAmount.Location = new System.Drawing.Point(1135, 256);
            this.txtInstallationAmount.Name = "txtInstallationAmount";
            this.txtInstallationAmount.Size = new System.Drawing.Size(204, 31);
            this.txtInstallationAmount.TabIndex = 18;
            // 
            // cmbRenewalOrSalePaymentStatus
            // 
            this.cmbRenewalOrSalePaymentStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRenewalOrSalePaymentStatus.FormattingEnabled = true;
            this.cmbRenewalOrSalePaymentStatus.Items.AddRange(new object[] {
            "Paid",
            "Unpaid"});
            this.cmbRenewalOrSalePaymentStatus.Location = new System.Drawing.Point(1135, 214);
            this.cmbRenewalOrSalePaymentStatus.Name = "cmbRenewalOrSalePaymentStatus";
            this.cmbRenewalOrSalePaymentStatus.Size = new System.Drawing.Size(206, 33);
            this.cmbRenewalOrSalePaymentStatus.TabIndex = 15;
            // 
            // lblRenewalOrSalePaymentStatus
            // 
            this.lblRenewalOrSalePaymentStatus.AutoSize = true;
            this.lblRenewalOrSalePaymentStatus.Location = new System.Drawing.Point(857, 222);
            this.lblRenewalOrSalePaymentStatus.Name = "lblRenewalOrSalePaymentStatus";
            this.lblRenewalOrSalePaymentStatus.Size = new System.Drawing.Size(269, 25);
            this.lblRenewalOrSalePaymentStatus.TabIndex = 36;
            this.lblRenewalOrSalePaymentStatus.Text = "New Installation  Payment Status";
            // 
            // lblSaleOrRenewalAmount
            // 
            this.lblSaleOrRenewalAmount.AutoSize = true;
            this.lblSaleOrRenewalAmount.Location = new System.Drawing.Point(410, 217);
            this.lblSaleOrRenewalAmount.Name = "lblSaleOrRenewalAmount";
            this.lblSaleOrRenewalAmount.Size = new System.Drawing.Size(213, 25);
            this.lblSaleOrRenewalAmount.TabIndex = 35;
            this.lblSaleOrRenewalAmount.Text = "New Installation  Amount";
            // 
            // txtlSaleOrRenewalAmount
            // 
            this.txtlSaleOrRenewalAmount.Location = new System.Drawing.Point(641, 213);
            this.txtlSaleOrRenewalAmount.Name = "txtlSaleOrRenewalAmount";
            this.txtlSaleOrRenewalAmount.Size = new System.Drawing.Size(206, 31);
            this.txtlSaleOrRenewalAmount.TabIndex = 14;
            // 
            // cmbTypeOfSale
            // 
            this.cmbTypeOfSale.FormattingEnabled = true;
            this.cmbTypeOfSale.Items.AddRange(new object[] {
            "New Installation",
            "Porting",
            "Renewal",
            "Other"});
            this.cmbTypeOfSale.Location = new System.Drawing.Point(168, 210);
            this.cmbTypeOfSale.Name = "cmbTypeOfSale";
            this.cmbTypeOfSale.Size = new System.Drawing.Size(226, 33);
            this.cmbTypeOfSale.TabIndex = 13;
            this.cmbTypeOfSale.SelectedIndexChanged += new System.EventHandler(this.cmbTypeOfSale_SelectedIndexChanged);
            // 
            // lblTypeOfSale
            // 
            this.lblTypeOfSale.AutoSize = true;
            this.lblTypeOfSale.Location = new System.Drawing.Point(11, 217);
            this.lblTypeOfSale.Name = "lblTypeOfSale";
            this.lblTypeOfSale.Size = new System.Drawing.Size(111, 25);
            this.lblTypeOfSale.TabIndex = 34;
            this.lblTypeOfSale.Text = "Type Of Sale";
            // 
            // lblUploadMessage
            // 
            this.lblUploadMessage.AutoSize = true;
            this.lblUploadMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUploadMessage.Location = new System.Drawing.Point(816, 334);
            this.lblUploadMessage.Name = "lblUploadMessage";
            this.lblUploadMessage.Size = new System.Drawing.Size(63, 25);
            this.lblUploadMessage.TabIndex = 30;
            this.lblUploadMessage.Text = "label1";
            this.lblUploadMessage.Visible = false;
            // 
            // cmboDeviceSupplier
            // 
            this.cmboDeviceSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboDeviceSupplier.FormattingEnabled = true;
            this.cmboDeviceSupplier.Location = new System.Drawing.Point(1135, 171);
            this.cmboDeviceSupplier.Name = "cmboDeviceSupplier";
            this.cmboDeviceSupplier.Size = new System.Drawing.Size(206, 33);
            this.cmboDeviceSupplier.TabIndex = 12;
            // 
            // lblDeviceSupplier
            // 
            this.lblDeviceSupplier.AutoSize = true;
            this.lblDeviceSupplier.Location = new System.Drawing.Point(857, 179);
            this.lblDeviceSupplier.Name = "lblDeviceSupplier";
            this.lblDeviceSupplier.Size = new System.Drawing.Size(134, 25);
            this.lblDeviceSupplier.TabIndex = 29;
            this.lblDeviceSupplier.Text = "Device Supplier";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.CustomFormat = "dd-MM-yyyy";
            this.dtpExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiryDate.Location = new System.Drawing.Point(641, 252);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(206, 31);
            this.dtpExpiryDate.TabIndex = 17;
            // 
            // dtpInstallationDate
            // 
            this.dtpInstallationDate.CustomFormat = "dd-MM-yyyy";
            this.dtpInstallationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInstallationDate.Location = new System.Drawing.Point(168, 253);
            this.dtpInstallationDate.Name = "dtpInstallationDate";
            this.dtpInstallationDate.Size = new System.Drawing.Size(226, 31);
            this.dtpInstallationDate.TabIndex = 16;
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.AutoSize = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(411, 258);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(101, 25);
            this.lblExpiryDate.TabIndex = 27;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // lblInstallationDate
            // 
            this.lblInstallationDate.AutoSize = true;
            this.lblInstallationDate.Location = new System.Drawing.Point(13, 258);
            this.lblInstallationDate.Name = "lblInstallationDate";
            this.lblInstallationDate.Size = new System.Drawing.Size(140, 25);
            this.lblInstallationDate.TabIndex = 26;
            this.lblInstallationDate.Text = "Installation Date";
            // 
            // lblInstallationNotes
            // 
            this.lblInstallationNotes.AutoSize = true;
            this.lblInstallationNotes.Location = new System.Drawing.Point(13, 348);
            this.lblInstallationNotes.Name = "lblInstallationNotes";
            this.lblInstallationNotes.Size = new System.Drawing.Size(150, 25);
            this.lblInstallationNotes.TabIndex = 22;
            this.lblInstallationNotes.Text = "Installation Notes";
            // 
            // txtInstallationNotes
            // 
            this.txtInstallationNotes.Location = new System.Drawing.Point(168, 346);
            this.txtInstallationNotes.Multiline = true;
            this.txtInstallationNotes.Name = "txtInstallationNotes";
            this.txtInstallationNotes.Size = new System.Drawing.Size(619, 107);
            this.txtInstallationNotes.TabIndex = 22;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(410, 174);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(106, 25);
            this.lblDeviceName.TabIndex = 23;
            this.lblDeviceName.Text = "Device Type";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Enabled = false;
            this.txtDeviceName.Location = new System.Drawing.Point(641, 170);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(206, 31);
            this.txtDeviceName.TabIndex = 11;
            // 
            // cmboDeviceModel
            // 
            this.cmboDeviceModel.FormattingEnabled = true;
            this.cmboDeviceModel.Items.AddRange(new object[] {
            "JIO",
            "BSNL",
            "Airtel",
            "VI"});
            this.cmboDeviceModel.Location = new System.Drawing.Point(168, 167);
            this.cmboDeviceModel.Name = "cmboDeviceModel";
            this.cmboDeviceModel.Size = new System.Drawing.Size(226, 33);
            this.cmboDeviceModel.TabIndex = 10;
            // 
            // lbDeviceModel
            // 
            this.lbDeviceModel.AutoSize = true;
            this.lbDeviceModel.Location = new System.Drawing.Point(11, 174);
            this.lbDeviceModel.Name = "lbDeviceModel";
            this.lbDeviceModel.Size = new System.Drawing.Size(120, 25);
            this.lbDeviceModel.TabIndex = 20;
            this.lbDeviceModel.Text = "Device Model";
            // 
            // lblSimNumber
            // 
            this.lblSimNumber.AutoSize = true;
            this.lblSimNumber.Location = new System.Drawing.Point(858, 129);
            this.lblSimNumber.Name = "lblSimNumber";
            this.lblSimNumber.Size = new System.Drawing.Size(113, 25);
            this.lblSimNumber.TabIndex = 19;
            this.lblSimNumber.Text = "SIM Number";
            // 
            // txtSimNumber
            // 
            this.txtSimNumber.Enabled = false;
            this.txtSimNumber.Location = new System.Drawing.Point(1135, 124);
            this.txtSimNumber.Name = "txtSimNumber";
            this.txtSimNumber.Size = new System.Drawing.Size(204, 31);
            this.txtSimNumber.TabIndex = 9;
            // 
            // lblIIMEINo
            // 
            this.lblIIMEINo.AutoSize = true;
            this.lblIIMEINo.Location = new System.Drawing.Point(407, 130);
            this.lblIIMEINo.Name = "lblIIMEINo";
            this.lblIIMEINo.Size = new System.Drawing.Size(133, 25);
            this.lblIIMEINo.TabIndex = 17;
            this.lblIIMEINo.Text = "Device IMEI No";
            // 
            // txtIEMINo
            // 
            this.txtIEMINo.Enabled = false;
            this.txtIEMINo.Location = new System.Drawing.Point(641, 125);
            this.txtIEMINo.Name = "txtIEMINo";
            this.txtIEMINo.Size = new System.Drawing.Size(206, 31);
            this.txtIEMINo.TabIndex = 8;
            // 
            // cmboSimOperator
            // 
            this.cmboSimOperator.FormattingEnabled = true;
            this.cmboSimOperator.Items.AddRange(new object[] {
            "JIO",
            "BSNL",
            "Airtel",
            "VI"});
            this.cmboSimOperator.Location = new System.Drawing.Point(168, 125);
            this.cmboSimOperator.Name = "cmboSimOperator";
            this.cmboSimOperator.Size = new System.Drawing.Size(226, 33);
            this.cmboSimOperator.TabIndex = 7;
            // 
            // lblSimOperator
            // 
            this.lblSimOperator.AutoSize = true;
            this.lblSimOperator.Location = new System.Drawing.Point(9, 132);
            this.lblSimOperator.Name = "lblSimOperator";
            this.lblSimOperator.Size = new System.Drawing.Size(120, 25);
            this.lblSimOperator.TabIndex = 14;
            this.lblSimOperator.Text = "SIM Operator";
            // 
            // cmbSoftware
            // 
            this.cmbSoftware.FormattingEnabled = true;
            this.cmbSoftware.Location = new System.Drawing.Point(1135, 35);
            this.cmbSoftware.Name = "cmbSoftware";
            this.cmbSoftware.Size = new System.Drawing.Size(206, 33);
            this.cmbSoftware.TabIndex = 3;
            // 
            // lblVehicleNumber
            // 
            this.lblVehicleNumber.AutoSize = true;
            this.lblVehicleNumber.Location = new System.Drawing.Point(860, 85);
            this.lblVehicleNumber.Name = "lblVehicleNumber";
            this.lblVehicleNumber.Size = new System.Drawing.Size(95, 25);
            this.lblVehicleNumber.TabIndex = 12;
            this.lblVehicleNumber.Text = "Vehicle No";
            // 
            // txtVehicleNumber
            // 
            this.txtVehicleNumber.Enabled = false;
            this.txtVehicleNumber.Location = new System.Drawing.Point(1135, 80);
            this.txtVehicleNumber.Name = "txtVehicleNumber";
            this.txtVehicleNumber.Size = new System.Drawing.Size(206, 31);
            this.txtVehicleNumber.TabIndex = 6;
            // 
            // lblSoftware
            // 
            this.lblSoftware.AutoSize = true;
            this.lblSoftware.Location = new System.Drawing.Point(857, 43);
            this.lblSoftware.Name = "lblSoftware";
            this.lblSoftware.Size = new System.Drawing.Size(82, 25);
            this.lblSoftware.TabIndex = 10;
            this.lblSoftware.Text = "Software";
            // 
            // lblVehicleName
            // 
            this.lblVehicleName.AutoSize = true;
            this.lblVehicleName.Location = new System.Drawing.Point(409, 86);
            this.lblVehicleName.Name = "lblVehicleName";
            this.lblVehicleName.Size = new System.Drawing.Size(118, 25);
            this.lblVehicleName.TabIndex = 8;
            this.lblVehicleName.Text = "Vehicle Name";
            // 
            // txtVehicleName
            // 
            this.txtVehicleName.Enabled = false;
            this.txtVehicleName.Location = new System.Drawing.Point(643, 81);
            this.txtVehicleName.Name = "txtVehicleName";
            this.txtVehicleName.Size = new System.Drawing.Size(206, 31);
            this.txtVehicleName.TabIndex = 5;
            // 
            // cmboVehicleType
            // 
            this.cmboVehicleType.FormattingEnabled = true;
            this.cmboVehicleType.Items.AddRange(new object[] {
            "Other",
            "2 Wheeler",
            "3 Wheeler",
            "4 Wheeler"});
            this.cmboVehicleType.Location = new System.Drawing.Point(168, 81);
            this.cmboVehicleType.Name = "cmboVehicleType";
            this.cmboVehicleType.Size = new System.Drawing.Size(226, 33);
            this.cmboVehicleType.TabIndex = 4;
            // 
            // lblVehicleType
            // 
            this.lblVehicleType.AutoSize = true;
            this.lblVehicleType.Location = new System.Drawing.Point(11, 88);
            this.lblVehicleType.Name = "lblVehicleType";
            this.lblVehicleType.Size = new System.Drawing.Size(108, 25);
            this.lblVehicleType.TabIndex = 5;
            this.lblVehicleType.Text = "Vehicle Type";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(525, 44);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(67, 25);
            this.lblMobile.TabIndex = 4;
            this.lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            this.txtMobile.Enabled = false;
            this.txtMobile.Location = new System.Drawing.Point(641, 39);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(206, 31);
            this.txtMobile.TabIndex = 2;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(196, 45);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(59, 25);
            this.lblCustomerName.TabIndex = 2;
            this.lblCustomerName.Text = "Name";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Location = new System.Drawing.Point(269, 40);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(179, 31);
            this.txtCustomerName.TabIndex = 1;
            // 
            // BtnSelectCustomer
            // 
            this.BtnSelectCustomer.Location = new System.Drawing.Point(12, 40);
            this.BtnSelectCustomer.Name = "BtnSelectCustomer";
            this.BtnSelectCustomer.Size = new System.Drawing.Size(171, 34);
            this.BtnSelectCustomer.TabIndex = 0;
            this.BtnSelectCustomer.Text = "Choose Customer";
            this.BtnSelectCustomer.UseVisualStyleBackColor = true;
            this.BtnSelectCustomer.Click += new System.EventHandler(this.BtnSelectCustomer_Click);
            // 
            // btnAddVechicle
            // 
            this.btnAddVechicle.Location = new System.Drawing.Point(187, 525);
            this.btnAddVechicle.Name = "btnAddVechicle";
            this.btnAddVechicle.Size = new System.Drawing.Size(164, 34);
            this.btnAddVechicle.TabIndex = 23;
            this.btnAddVechicle.Text = "Add Vechicle";
            this.btnAddVechicle.UseVisualStyleBackColor = true;
            this.btnAddVechicle.Click += new System.EventHandler(this.btnAddVechicle_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(379, 524);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(164, 34);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnImportVehicle
            // 
            this.btnImportVehicle.Location = new System.Drawing.Point(1010, 527);
            this.btnImportVehicle.Name = "btnImportVehicle";
            this.btnImportVehicle.Size = new System.Drawing.Size(136, 34);
            this.btnImportVehicle.TabIndex = 25;
            this.btnImportVehicle.Text = "Upload File";
            this.btnImportVehicle.UseVisualStyleBackColor = true;
            this.btnImportVehicle.Click += new System.EventHandler(this.btnImportVehicle_Click);
            // 
            // btnDownloadSample
            // 
            this.btnDownloadSample.Location = new System.Drawing.Point(1156, 526);
            this.btnDownloadSample.Name = "btnDownloadSample";
            this.btnDownloadSample.Size = new System.Drawing.Size(216, 34);
            this.btnDownloadSample.TabIndex = 26;
            this.btnDownloadSample.Text = "Download Sample File";
            this.btnDownloadSample.UseVisualStyleBackColor = true;
            this.btnDownloadSample.Click += new System.EventHandler(this.btnDownloadSample_Click);
            // 
            // frmAddVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 572);
            this.Controls.Add(this.btnDownloadSample);
            this.Controls.Add(this.btnImportVehicle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAddVechicle);
            this.Controls.Add(this.grpBoxVechicleDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddVehicle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Vehicle";
            this.Load += new System.EventHandler(this.frmAddVehicle_Load);
            this.grpBoxVechicleDetails.ResumeLayout(false);
            this.grpBoxVechicleDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpBoxVechicleDetails;
        private System.Windows.Forms.Button btnAddVechicle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button BtnSelectCustomer;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label lblMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label lblVehicleType;
        private System.Windows.Forms.ComboBox cmboVehicleType;
        private System.Windows.Forms.Label lblVehicleName;
        private System.Windows.Forms.TextBox txtVehicleName;
        private System.Windows.Forms.Label lblSoftware;
        private System.Windows.Forms.Label lblVehicleNumber;
        private System.Windows.Forms.TextBox txtVehicleNumber;
        private System.Windows.Forms.ComboBox cmbSoftware;
        private System.Windows.Forms.Label lblSimNumber;
        private System.Windows.Forms.TextBox txtSimNumber;
        private System.Windows.Forms.Label lblIIMEINo;
        private System.Windows.Forms.TextBox txtIEMINo;
        private System.Windows.Forms.ComboBox cmboSimOperator;
        private System.Windows.Forms.Label lblSimOperator;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.ComboBox cmboDeviceModel;
        private System.Windows.Forms.Label lbDeviceModel;
        private System.Windows.Forms.Label lblInstallationNotes;
        private System.Windows.Forms.TextBox txtInstallationNotes;
        private System.Windows.Forms.DateTimePicker dtpExpiryDate;
        private System.Windows.Forms.DateTimePicker dtpInstallationDate;
        private System.Windows.Forms.Label lblExpiryDate;
        private System.Windows.Forms.Label lblInstallationDate;
        private System.Windows.Forms.Button btnImportVehicle;
        private System.Windows.Forms.Button btnDownloadSample;
        private System.Windows.Forms.ComboBox cmboDeviceSupplier;
        private System.Windows.Forms.Label lblDeviceSupplier;
        private System.Windows.Forms.Label lblUploadMessage;
        private System.Windows.Forms.ComboBox cmbRenewalOrSalePaymentStatus;
        private System.Windows.Forms.Label lblRenewalOrSalePaymentStatus;
        private System.Windows.Forms.Label lblSaleOrRenewalAmount;
        private System.Windows.Forms.TextBox txtlSaleOrRenewalAmount;
        private System.Windows.Forms.ComboBox cmbTypeOfSale;
        private System.Windows.Forms.Label lblTypeOfSale;
        private System.Windows.Forms.TextBox txtInstallationAmount;
        private System.Windows.Forms.Label lblInstallationAmount;
        private System.Windows.Forms.ComboBox cmbRefferedBy;
        private System.Windows.Forms.Label lblReferredBy;
        private System.Windows.Forms.ComboBox cmbInstalledBy;
        private System.Windows.Forms.Label lblInstalledBy;
        private System.Windows.Forms.Button btnChooseRefferedBy;
    }
}
