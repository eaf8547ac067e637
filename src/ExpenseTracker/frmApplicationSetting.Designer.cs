namespace ExpenseTracker
{
    partial class frmApplicationSetting
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApplicationSetting));
            txtBussinesName = new TextBox();
            lblBussinesName = new Label();
            chkGstAvailble = new CheckBox();
            txtGSTNo = new TextBox();
            lblGSTNo = new Label();
            lblMobile = new Label();
            txtMobile = new TextBox();
            lblPhone = new Label();
            txtPhone = new TextBox();
            lblEmail = new Label();
            txtEmail = new TextBox();
            lblWebsite = new Label();
            txtWebsite = new TextBox();
            grpBussinesDetails = new GroupBox();
            lblReTypePassword = new Label();
            txtReTypePassword = new TextBox();
            btnChangePassword = new Button();
            lblUserId = new Label();
            txtUserId = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            grpAddress = new GroupBox();
            lblAddress = new Label();
            txtAddress = new TextBox();
            lblState = new Label();
            cmboState = new ComboBox();
            lblPinCode = new Label();
            txtPinCode = new TextBox();
            lblCity = new Label();
            txtCity = new TextBox();
            grbBankDetails = new GroupBox();
            lblAccountType = new Label();
            lblIFSC = new Label();
            lblAccountNumber = new Label();
            lblAccountHolder = new Label();
            lblBranchAddress = new Label();
            lblBankName = new Label();
            rdoCurrent = new RadioButton();
            rdoSaving = new RadioButton();
            txtIFSCCode = new TextBox();
            txtAccountHolder = new TextBox();
            txtAccountNumber = new TextBox();
            txtBranchAddress = new TextBox();
            txtBankName = new TextBox();
            lblSignature = new Label();
            btnBrowseSignature = new Button();
            btnBrowseLogo = new Button();
            lblLogo = new Label();
            txtLocation = new TextBox();
            lblLocation = new Label();
            btnLocationBrowse = new Button();
            btnSave = new Button();
            btnCancel = new Button();
            pcboxLogo = new PictureBox();
            pcBoxSignature = new PictureBox();
            lblLogoPath = new Label();
            lblSignatureFilePath = new Label();
            grpBussinesDetails.SuspendLayout();
            grpAddress.SuspendLayout();
            grbBankDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcboxLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcBoxSignature).BeginInit();
            SuspendLayout();
            // 
            // txtBussinesName
            // 
            txtBussinesName.Location = new Point(149, 29);
            txtBussinesName.Name = "txtBussinesName";
            txtBussinesName.Size = new Size(455, 31);
            txtBussinesName.TabIndex = 0;
            // 
            // lblBussinesName
            // 
            lblBussinesName.AutoSize = true;
            lblBussinesName.Location = new Point(12, 35);
            lblBussinesName.Name = "lblBussinesName";
            lblBussinesName.Size = new Size(131, 25);
            lblBussinesName.TabIndex = 1;
            lblBussinesName.Text = "Bussines Name";
            // 
            // chkGstAvailble
            // 
            chkGstAvailble.AutoSize = true;
            chkGstAvailble.Checked = true;
            chkGstAvailble.CheckState = CheckState.Checked;
            chkGstAvailble.Location = new Point(619, 25);
            chkGstAvailble.Name = "chkGstAvailble";
            chkGstAvailble.Size = new Size(145, 29);
            chkGstAvailble.TabIndex = 1;
            chkGstAvailble.Text = "GST Available";
            chkGstAvailble.UseVisualStyleBackColor = true;
            chkGstAvailble.CheckedChanged += chkGstAvailble_CheckedChanged;
            // 
            // txtGSTNo
            // 
            txtGSTNo.Location = new Point(1016, 26);
            txtGSTNo.Name = "txtGSTNo";
            txtGSTNo.Size = new Size(197, 31);
            txtGSTNo.TabIndex = 2;
            // 
            // lblGSTNo
            // 
            lblGSTNo.AutoSize = true;
            lblGSTNo.Location = new Point(930, 35);
            lblGSTNo.Name = "lblGSTNo";
            lblGSTNo.Size = new Size(72, 25);
            lblGSTNo.TabIndex = 4;
            lblGSTNo.Text = "GST No";
            // 
            // lblMobile
            // 
            lblMobile.AutoSize = true;
            lblMobile.Location = new Point(12, 72);
            lblMobile.Name = "lblMobile";
            lblMobile.Size = new Size(67, 25);
            lblMobile.TabIndex = 6;
            lblMobile.Text = "Mobile";
            // 
            // txtMobile
            // 
            txtMobile.Location = new Point(150, 66);
            txtMobile.Name = "txtMobile";
            txtMobile.Size = new Size(166, 31);
            txtMobile.TabIndex = 3;
            // 
            // lblPhone
            // 
            lblPhone.AutoSize = true;
            lblPhone.Location = new Point(330, 72);
            lblPhone.Name = "lblPhone";
            lblPhone.Size = new Size(62, 25);
            lblPhone.TabIndex = 8;
            lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            txtPhone.Location = new Point(452, 66);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(152, 31);
            txtPhone.TabIndex = 4;
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.Location = new Point(948, 69);
            lblEmail.Name = "lblEmail";
            lblEmail.Size = new Size(54, 25);
            lblEmail.TabIndex = 10;
            lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(1016, 63);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(197, 31);
            txtEmail.TabIndex = 6;
            // 
            // lblWebsite
            // 
            lblWebsite.AutoSize = true;
            lblWebsite.Location = new Point(619, 72);
            lblWebsite.Name = "lblWebsite";
            lblWebsite.Size = new Size(75, 25);
            lblWebsite.TabIndex = 12;
            lblWebsite.Text = "Website";
            // 
            // txtWebsite
            // 
            txtWebsite.Location = new Point(781, 63);
            txtWebsite.Name = "txtWebsite";
            txtWebsite.Size = new Size(150, 31);
            txtWebsite.TabIndex = 5;
            // 
            // grpBussinesDetails
            // 
            grpBussinesDetails.Controls.Add(lblReTypePassword);
            grpBussinesDetails.Controls.Add(txtReTypePassword);
            grpBussinesDetails.Controls.Add(btnChangePassword);
            grpBussinesDetails.Controls.Add(lblUserId);
            grpBussinesDetails.Controls.Add(txtUserId);
            grpBussinesDetails.Controls.Add(lblPassword);
            grpBussinesDetails.Controls.Add(txtPassword);
            grpBussinesDetails.Controls.Add(txtEmail);
            grpBussinesDetails.Controls.Add(txtBussinesName);
            grpBussinesDetails.Controls.Add(lblBussinesName);
            grpBussinesDetails.Controls.Add(lblWebsite);
            grpBussinesDetails.Controls.Add(chkGstAvailble);
            grpBussinesDetails.Controls.Add(txtWebsite);
            grpBussinesDetails.Controls.Add(txtGSTNo);
            grpBussinesDetails.Controls.Add(lblEmail);
            grpBussinesDetails.Controls.Add(lblGSTNo);
            grpBussinesDetails.Controls.Add(txtMobile);
            grpBussinesDetails.Controls.Add(lblPhone);
            grpBussinesDetails.Controls.Add(lblMobile);
            grpBussinesDetails.Controls.Add(txtPhone);
            grpBussinesDetails.Location = new Point(12, 3);
            grpBussinesDetails.Name = "grpBussinesDetails";
            grpBussinesDetails.Size = new Size(1228, 166);
            grpBussinesDetails.TabIndex = 15;
            grpBussinesDetails.TabStop = false;
            grpBussinesDetails.Text = "Bussines Details";
            // 
            // lblReTypePassword
            // 
            lblReTypePassword.AutoSize = true;
            lblReTypePassword.Location = new Point(619, 109);
            lblReTypePassword.Name = "lblReTypePassword";
            lblReTypePassword.Size = new Size(148, 25);
            lblReTypePassword.TabIndex = 21;
            lblReTypePassword.Text = "ReType Password";
            // 
            // txtReTypePassword
            // 
            txtReTypePassword.Location = new Point(781, 104);
            txtReTypePassword.Name = "txtReTypePassword";
            txtReTypePassword.PasswordChar = '*';
            txtReTypePassword.Size = new Size(150, 31);
            txtReTypePassword.TabIndex = 9;
            // 
            // btnChangePassword
            // 
            btnChangePassword.Location = new Point(987, 104);
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Size = new Size(220, 34);
            btnChangePassword.TabIndex = 10;
            btnChangePassword.Text = "Change Password";
            btnChangePassword.UseVisualStyleBackColor = true;
            btnChangePassword.Click += btnChangePassword_Click;
            // 
            // lblUserId
            // 
            lblUserId.AutoSize = true;
            lblUserId.Location = new Point(12, 109);
            lblUserId.Name = "lblUserId";
            lblUserId.Size = new Size(68, 25);
            lblUserId.TabIndex = 18;
            lblUserId.Text = "User Id";
            // 
            // txtUserId
            // 
            txtUserId.Location = new Point(149, 106);
            txtUserId.Name = "txtUserId";
            txtUserId.Size = new Size(167, 31);
            txtUserId.TabIndex = 7;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(330, 111);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(87, 25);
            lblPassword.TabIndex = 16;
            lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(454, 105);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(150, 31);
            txtPassword.TabIndex = 8;
            // 
            // grpAddress
            // 
            grpAddress.Controls.Add(lblAddress);
            grpAddress.Controls.Add(txtAddress);
            grpAddress.Controls.Add(lblState);
            grpAddress.Controls.Add(cmboState);
            grpAddress.Controls.Add(lblPinCode);
            grpAddress.Controls.Add(txtPinCode);
            grpAddress.Controls.Add(lblCity);
            grpAddress.Controls.Add(txtCity);
            grpAddress.Location = new Point(12, 177);
            grpAddress.Name = "grpAddress";
            grpAddress.Size = new Size(606, 274);
            grpAddress.TabIndex = 16;
            grpAddress.TabStop = false;
            grpAddress.Text = "Address";
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Location = new Point(12, 153);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new Size(77, 25);
            lblAddress.TabIndex = 22;
            lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            txtAddress.Location = new Point(165, 153);
            txtAddress.Multiline = true;
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(371, 99);
            txtAddress.TabIndex = 14;
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Location = new Point(12, 40);
            lblState.Name = "lblState";
            lblState.Size = new Size(51, 25);
            lblState.TabIndex = 20;
            lblState.Text = "State";
            // 
            // cmboState
            // 
            cmboState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmboState.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmboState.FormattingEnabled = true;
            cmboState.Location = new Point(165, 32);
            cmboState.Name = "cmboState";
            cmboState.Size = new Size(369, 33);
            cmboState.TabIndex = 11;
            // 
            // lblPinCode
            // 
            lblPinCode.AutoSize = true;
            lblPinCode.Location = new Point(12, 111);
            lblPinCode.Name = "lblPinCode";
            lblPinCode.Size = new Size(87, 25);
            lblPinCode.TabIndex = 18;
            lblPinCode.Text = "PIN Code";
            // 
            // txtPinCode
            // 
            txtPinCode.Location = new Point(165, 111);
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Size = new Size(369, 31);
            txtPinCode.TabIndex = 13;
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Location = new Point(12, 74);
            lblCity.Name = "lblCity";
            lblCity.Size = new Size(42, 25);
            lblCity.TabIndex = 16;
            lblCity.Text = "City";
            // 
            // txtCity
            // 
            txtCity.Location = new Point(165, 71);
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(369, 31);
            txtCity.TabIndex = 12;
            // 
            // grbBankDetails
            // 
            grbBankDetails.Controls.Add(lblAccountType);
            grbBankDetails.Controls.Add(lblIFSC);
            grbBankDetails.Controls.Add(lblAccountNumber);
            grbBankDetails.Controls.Add(lblAccountHolder);
            grbBankDetails.Controls.Add(lblBranchAddress);
            grbBankDetails.Controls.Add(lblBankName);
            grbBankDetails.Controls.Add(rdoCurrent);
            grbBankDetails.Controls.Add(rdoSaving);
            grbBankDetails.Controls.Add(txtIFSCCode);
            grbBankDetails.Controls.Add(txtAccountHolder);
            grbBankDetails.Controls.Add(txtAccountNumber);
            grbBankDetails.Controls.Add(txtBranchAddress);
            grbBankDetails.Controls.Add(txtBankName);
            grbBankDetails.Location = new Point(642, 177);
            grbBankDetails.Name = "grbBankDetails";
            grbBankDetails.Size = new Size(598, 274);
            grbBankDetails.TabIndex = 17;
            grbBankDetails.TabStop = false;
            grbBankDetails.Text = "Bank Details";
            // 
            // lblAccountType
            // 
            lblAccountType.AutoSize = true;
            lblAccountType.Location = new Point(11, 223);
            lblAccountType.Name = "lblAccountType";
            lblAccountType.Size = new Size(119, 25);
            lblAccountType.TabIndex = 23;
            lblAccountType.Text = "Account Type";
            // 
            // lblIFSC
            // 
            lblIFSC.AutoSize = true;
            lblIFSC.Location = new Point(11, 187);
            lblIFSC.Name = "lblIFSC";
            lblIFSC.Size = new Size(47, 25);
            lblIFSC.TabIndex = 22;
            lblIFSC.Text = "IFSC";
            // 
            // lblAccountNumber
            // 
            lblAccountNumber.AutoSize = true;
            lblAccountNumber.Location = new Point(11, 148);
            lblAccountNumber.Name = "lblAccountNumber";
            lblAccountNumber.Size = new Size(147, 25);
            lblAccountNumber.TabIndex = 21;
            lblAccountNumber.Text = "Account Number";
            // 
            // lblAccountHolder
            // 
            lblAccountHolder.AutoSize = true;
            lblAccountHolder.Location = new Point(11, 114);
            lblAccountHolder.Name = "lblAccountHolder";
            lblAccountHolder.Size = new Size(136, 25);
            lblAccountHolder.TabIndex = 20;
            lblAccountHolder.Text = "Account Holder";
            // 
            // lblBranchAddress
            // 
            lblBranchAddress.AutoSize = true;
            lblBranchAddress.Location = new Point(11, 77);
            lblBranchAddress.Name = "lblBranchAddress";
            lblBranchAddress.Size = new Size(135, 25);
            lblBranchAddress.TabIndex = 19;
            lblBranchAddress.Text = "Branch Address";
            // 
            // lblBankName
            // 
            lblBankName.AutoSize = true;
            lblBankName.Location = new Point(11, 40);
            lblBankName.Name = "lblBankName";
            lblBankName.Size = new Size(102, 25);
            lblBankName.TabIndex = 18;
            lblBankName.Text = "Bank Name";
            // 
            // rdoCurrent
            // 
            rdoCurrent.AutoSize = true;
            rdoCurrent.Checked = true;
            rdoCurrent.Location = new Point(163, 223);
            rdoCurrent.Name = "rdoCurrent";
            rdoCurrent.Size = new Size(95, 29);
            rdoCurrent.TabIndex = 20;
            rdoCurrent.TabStop = true;
            rdoCurrent.Text = "Current";
            rdoCurrent.UseVisualStyleBackColor = true;
            // 
            // rdoSaving
            // 
            rdoSaving.AutoSize = true;
            rdoSaving.Location = new Point(264, 223);
            rdoSaving.Name = "rdoSaving";
            rdoSaving.Size = new Size(90, 29);
            rdoSaving.TabIndex = 21;
            rdoSaving.Text = "Saving";
            rdoSaving.UseVisualStyleBackColor = true;
            // 
            // txtIFSCCode
            // 
            txtIFSCCode.Location = new Point(163, 181);
            txtIFSCCode.Name = "txtIFSCCode";
            txtIFSCCode.Size = new Size(191, 31);
            txtIFSCCode.TabIndex = 19;
            // 
            // txtAccountHolder
            // 
            txtAccountHolder.Location = new Point(163, 108);
            txtAccountHolder.Name = "txtAccountHolder";
            txtAccountHolder.Size = new Size(377, 31);
            txtAccountHolder.TabIndex = 17;
            // 
            // txtAccountNumber
            // 
            txtAccountNumber.Location = new Point(163, 142);
            txtAccountNumber.Name = "txtAccountNumber";
            txtAccountNumber.Size = new Size(377, 31);
            txtAccountNumber.TabIndex = 18;
            // 
            // txtBranchAddress
            // 
            txtBranchAddress.Location = new Point(163, 71);
            txtBranchAddress.Name = "txtBranchAddress";
            txtBranchAddress.Size = new Size(377, 31);
            txtBranchAddress.TabIndex = 16;
            // 
            // txtBankName
            // 
            txtBankName.Location = new Point(163, 34);
            txtBankName.Name = "txtBankName";
            txtBankName.Size = new Size(377, 31);
            txtBankName.TabIndex = 15;
            // 
            // lblSignature
            // 
            lblSignature.AutoSize = true;
            lblSignature.Location = new Point(12, 514);
            lblSignature.Name = "lblSignature";
            lblSignature.Size = new Size(87, 25);
            lblSignature.TabIndex = 23;
            lblSignature.Text = "Signature";
            // 
            // btnBrowseSignature
            // 
            btnBrowseSignature.Location = new Point(177, 514);
            btnBrowseSignature.Name = "btnBrowseSignature";
            btnBrowseSignature.Size = new Size(112, 34);
            btnBrowseSignature.TabIndex = 25;
            btnBrowseSignature.Text = "Browse";
            btnBrowseSignature.UseVisualStyleBackColor = true;
            btnBrowseSignature.Click += btnBrowseSignature_Click;
            // 
            // btnBrowseLogo
            // 
            btnBrowseLogo.Location = new Point(713, 471);
            btnBrowseLogo.Name = "btnBrowseLogo";
            btnBrowseLogo.Size = new Size(112, 34);
            btnBrowseLogo.TabIndex = 24;
            btnBrowseLogo.Text = "Browse";
            btnBrowseLogo.UseVisualStyleBackColor = true;
            btnBrowseLogo.Click += btnBrowseLogo_Click;
            // 
            // lblLogo
            // 
            lblLogo.AutoSize = true;
            lblLogo.Location = new Point(654, 471);
            lblLogo.Name = "lblLogo";
            lblLogo.Size = new Size(53, 25);
            lblLogo.TabIndex = 26;
            lblLogo.Text = "Logo";
            // 
            // txtLocation
            // 
            txtLocation.Location = new Point(177, 465);
            txtLocation.Name = "txtLocation";
            txtLocation.Size = new Size(251, 31);
            txtLocation.TabIndex = 22;
            // 
            // lblLocation
            // 
            lblLocation.AutoSize = true;
            lblLocation.Location = new Point(12, 471);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new Size(142, 25);
            lblLocation.TabIndex = 28;
            lblLocation.Text = "Upload Location";
            // 
            // btnLocationBrowse
            // 
            btnLocationBrowse.Location = new Point(434, 462);
            btnLocationBrowse.Name = "btnLocationBrowse";
            btnLocationBrowse.Size = new Size(112, 34);
            btnLocationBrowse.TabIndex = 23;
            btnLocationBrowse.Text = "Browse";
            btnLocationBrowse.UseVisualStyleBackColor = true;
            btnLocationBrowse.Click += btnLocationBrowse_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(493, 651);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(112, 34);
            btnSave.TabIndex = 26;
            btnSave.Text = "Edit";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(624, 651);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(112, 34);
            btnCancel.TabIndex = 27;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // pcboxLogo
            // 
            pcboxLogo.Location = new Point(904, 471);
            pcboxLogo.Name = "pcboxLogo";
            pcboxLogo.Size = new Size(278, 140);
            pcboxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            pcboxLogo.TabIndex = 29;
            pcboxLogo.TabStop = false;
            // 
            // pcBoxSignature
            // 
            pcBoxSignature.Location = new Point(342, 514);
            pcBoxSignature.Name = "pcBoxSignature";
            pcBoxSignature.Size = new Size(278, 107);
            pcBoxSignature.SizeMode = PictureBoxSizeMode.StretchImage;
            pcBoxSignature.TabIndex = 30;
            pcBoxSignature.TabStop = false;
            // 
            // lblLogoPath
            // 
            lblLogoPath.AutoSize = true;
            lblLogoPath.Location = new Point(666, 528);
            lblLogoPath.Name = "lblLogoPath";
            lblLogoPath.Size = new Size(123, 25);
            lblLogoPath.TabIndex = 31;
            lblLogoPath.Text = "Logo File Path";
            lblLogoPath.Visible = false;
            // 
            // lblSignatureFilePath
            // 
            lblSignatureFilePath.AutoSize = true;
            lblSignatureFilePath.Location = new Point(24, 560);
            lblSignatureFilePath.Name = "lblSignatureFilePath";
            lblSignatureFilePath.Size = new Size(181, 25);
            lblSignatureFilePath.TabIndex = 32;
            lblSignatureFilePath.Text = "Signature Image Path";
            lblSignatureFilePath.Visible = false;
            // 
            // frmApplicationSetting
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1252, 704);
            Controls.Add(lblSignatureFilePath);
            Controls.Add(lblLogoPath);
            Controls.Add(pcBoxSignature);
            Controls.Add(pcboxLogo);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(btnLocationBrowse);
            Controls.Add(txtLocation);
            Controls.Add(lblLocation);
            Controls.Add(btnBrowseLogo);
            Controls.Add(lblLogo);
            Controls.Add(btnBrowseSignature);
            Controls.Add(lblSignature);
            Controls.Add(grbBankDetails);
            Controls.Add(grpAddress);
            Controls.Add(grpBussinesDetails);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmApplicationSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Application Setting";
            Load += frmApplicationSetting_Load;
            grpBussinesDetails.ResumeLayout(false);
            grpBussinesDetails.PerformLayout();
            grpAddress.ResumeLayout(false);
            grpAddress.PerformLayout();
            grbBankDetails.ResumeLayout(false);
            grbBankDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcboxLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcBoxSignature).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox txtBussinesName;
        private Label lblBussinesName;
        private CheckBox chkGstAvailble;
        private TextBox txtGSTNo;
        private Label lblGSTNo;
        private Label lblMobile;
        private TextBox txtMobile;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblWebsite;
        private TextBox txtWebsite;
        private GroupBox grpBussinesDetails;
        private GroupBox grpAddress;
        private GroupBox grbBankDetails;
        private TextBox txtIFSCCode;
        private TextBox txtAccountHolder;
        private TextBox txtAccountNumber;
        private TextBox txtBranchAddress;
        private TextBox txtBankName;
        private Label lblAccountType;
        private Label lblIFSC;
        private Label lblAccountNumber;
        private Label lblAccountHolder;
        private Label lblBranchAddress;
        private Label lblBankName;
        private RadioButton rdoCurrent;
        private RadioButton rdoSaving;
        private Label lblPinCode;
        private TextBox txtPinCode;
        private Label lblCity;
        private TextBox txtCity;
        private Label lblState;
        private ComboBox cmboState;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblSignature;
        private Button btnBrowseSignature;
        private Button btnBrowseLogo;
        private Label lblLogo;
        private TextBox txtLocation;
        private Label lblLocation;
        private Button btnLocationBrowse;
        private Button btnSave;
        private Button btnCancel;
        private PictureBox pcboxLogo;
        private PictureBox pcBoxSignature;
        private Label lblLogoPath;
        private Label lblSignatureFilePath;
        private Label lblPassword;
        private TextBox txtPassword;
        private Label lblUserId;
        private TextBox txtUserId;
        private Button btnChangePassword;
        private Label lblReTypePassword;
        private TextBox txtReTypePassword;
    }
}
