namespace ExpenseTracker
{
    partial class frmActivation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivation));
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtLicenseFile = new System.Windows.Forms.TextBox();
            this.LblLicenseKey = new System.Windows.Forms.Label();
            this.btnActivation = new System.Windows.Forms.Button();
            this.btnGetMacAddress = new System.Windows.Forms.Button();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.grpBoxActivation = new System.Windows.Forms.GroupBox();
            this.gboxGetMacAddress = new System.Windows.Forms.GroupBox();
            this.lblSopport = new System.Windows.Forms.Label();
            this.gboxLicenseInfo = new System.Windows.Forms.GroupBox();
            this.txtAssignedEmail = new System.Windows.Forms.TextBox();
            this.lblLicenseAssignedMail = new System.Windows.Forms.Label();
            this.txtLicenseAssignTo = new System.Windows.Forms.TextBox();
            this.txtLicenseValidity = new System.Windows.Forms.TextBox();
            this.txtLicenseType = new System.Windows.Forms.TextBox();
            this.lblLicenseAssignTo = new System.Windows.Forms.Label();
            this.lblLicenseValidity = new System.Windows.Forms.Label();
            this.lblLicenseType = new System.Windows.Forms.Label();
            this.grpBoxActivation.SuspendLayout();
            this.gboxGetMacAddress.SuspendLayout();
            this.gboxLicenseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(659, 39);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(112, 34);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtLicenseFile
            // 
            this.txtLicenseFile.Location = new System.Drawing.Point(353, 43);
            this.txtLicenseFile.Name = "txtLicenseFile";
            this.txtLicenseFile.Size = new System.Drawing.Size(290, 31);
            this.txtLicenseFile.TabIndex = 1;
            // 
            // LblLicenseKey
            // 
            this.LblLicenseKey.AutoSize = true;
            this.LblLicenseKey.Location = new System.Drawing.Point(194, 43);
            this.LblLicenseKey.Name = "LblLicenseKey";
            this.LblLicenseKey.Size = new System.Drawing.Size(132, 25);
            this.LblLicenseKey.TabIndex = 2;
            this.LblLicenseKey.Text = "License Key File";
            // 
            // btnActivation
            // 
            this.btnActivation.Location = new System.Drawing.Point(432, 95);
            this.btnActivation.Name = "btnActivation";
            this.btnActivation.Size = new System.Drawing.Size(135, 34);
            this.btnActivation.TabIndex = 3;
            this.btnActivation.Text = "Activate";
            this.btnActivation.UseVisualStyleBackColor = true;
            this.btnActivation.Click += new System.EventHandler(this.btnActivation_Click);
            // 
            // btnGetMacAddress
            // 
            this.btnGetMacAddress.Location = new System.Drawing.Point(41, 38);
            this.btnGetMacAddress.Name = "btnGetMacAddress";
            this.btnGetMacAddress.Size = new System.Drawing.Size(131, 34);
            this.btnGetMacAddress.TabIndex = 4;
            this.btnGetMacAddress.Text = "Get Token";
            this.btnGetMacAddress.UseVisualStyleBackColor = true;
            this.btnGetMacAddress.Click += new System.EventHandler(this.btnGetMacAddress_Click);
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Location = new System.Drawing.Point(180, 40);
            this.txtMacAddress.Multiline = true;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(857, 127);
            this.txtMacAddress.TabIndex = 5;
            // 
            // grpBoxActivation
            // 
            this.grpBoxActivation.Controls.Add(this.txtLicenseFile);
            this.grpBoxActivation.Controls.Add(this.btnBrowse);
            this.grpBoxActivation.Controls.Add(this.LblLicenseKey);
            this.grpBoxActivation.Controls.Add(this.btnActivation);
            this.grpBoxActivation.Location = new System.Drawing.Point(12, 387);
            this.grpBoxActivation.Name = "grpBoxActivation";
            this.grpBoxActivation.Size = new System.Drawing.Size(1110, 150);
            this.grpBoxActivation.TabIndex = 6;
            this.grpBoxActivation.TabStop = false;
            this.grpBoxActivation.Text = "Activation";
            // 
            // gboxGetMacAddress
            // 
            this.gboxGetMacAddress.Controls.Add(this.lblSopport);
            this.gboxGetMacAddress.Controls.Add(this.txtMacAddress);
            this.gboxGetMacAddress.Controls.Add(this.btnGetMacAddress);
            this.gboxGetMacAddress.Location = new System.Drawing.Point(12, 143);
            this.gboxGetMacAddress.Name = "gboxGetMacAddress";
            this.gboxGetMacAddress.Size = new System.Drawing.Size(1116, 238);
            this.gboxGetMacAddress.TabIndex = 7;
            this.gboxGetMacAddress.TabStop = false;
            this.gboxGetMacAddress.Text = "Get Mac Address";
            // 
            // lblSopport
            // 
            this.lblSopport.AutoSize = true;
            this.lblSopport.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblSopport.Location = new System.Drawing.Point(6, 188);
            this.lblSopport.Name = "lblSopport";
            this.lblSopport.Size = new System.Drawing.Size(1055, 28);
            this.lblSopport.TabIndex = 6;
            this.lblSopport.Text = "Please call our support team, contact at 555-0100 and provide the above token to get the activation key.";
            // 
            // gboxLicenseInfo
            // 
            this.gboxLicenseInfo.Controls.Add(this.txtAssignedEmail);
            this.gboxLicenseInfo.Controls.Add(this.lblLicenseAssignedMail);
            this.gboxLicenseInfo.Controls.Add(this.txtLicenseAssignTo);
            this.gboxLicenseInfo.Controls.Add(this.txtLicenseValidity);
            this.gboxLicenseInfo.Controls.Add(this.txtLicenseType);
            this.gboxLicenseInfo.Controls.Add(this.lblLicenseAssignTo);
            this.gboxLicenseInfo.Controls.Add(this.lblLicenseValidity);
            this.gboxLicenseInfo.Controls.Add(this.lblLicenseType);
            this.gboxLicenseInfo.Location = new System.Drawing.Point(12, 12);
            this.gboxLicenseInfo.Name = "gboxLicenseInfo";
            this.gboxLicenseInfo.Size = new System.Drawing.Size(1116, 125);
            this.gboxLicenseInfo.TabIndex = 8;
            this.gboxLicenseInfo.TabStop = false;
            this.gboxLicenseInfo.Text = "Curent License Info";
            // 
            // txtAssignedEmail
            // 
            this.txtAssignedEmail.Enabled = false;
            this.txtAssignedEmail.Location = new System.Drawing.Point(659, 70);
            this.txtAssignedEmail.Name = "txtAssignedEmail";
            this.txtAssignedEmail.Size = new System.Drawing.Size(347, 31);
            this.txtAssignedEmail.TabIndex = 7;
            // 
            // lblLicenseAssignedMail
            // 
            this.lblLicenseAssignedMail.AutoSize = true;
            this.lblLicenseAssignedMail.Location = new System.Drawing.Point(457, 72);
            this.lblLicenseAssignedMail.Name = "lblLicenseAssignedMail";
            this.lblLicenseAssignedMail.Size = new System.Drawing.Size(198, 25);
            this.lblLicenseAssignedMail.TabIndex = 6;
            this.lblLicenseAssignedMail.Text = "License Assigned Email ";
            // 
            // txtLicenseAssignTo
            // 
            this.txtLicenseAssignTo.Enabled = false;
            this.txtLicenseAssignTo.Location = new System.Drawing.Point(160, 73);
            this.txtLicenseAssignTo.Name = "txtLicenseAssignTo";
            this.txtLicenseAssignTo.Size = new System.Drawing.Size(291, 31);
            this.txtLicenseAssignTo.TabIndex = 5;
            // 
            // txtLicenseValidity
            // 
            this.txtLicenseValidity.Enabled = false;
            this.txtLicenseValidity.Location = new System.Drawing.Point(659, 32);
            this.txtLicenseValidity.Name = "txtLicenseValidity";
            this.txtLicenseValidity.Size = new System.Drawing.Size(347, 31);
            this.txtLicenseValidity.TabIndex = 4;
            // 
            // txtLicenseType
            // 
            this.txtLicenseType.Enabled = false;
            this.txtLicenseType.Location = new System.Drawing.Point(160, 32);
            this.txtLicenseType.Name = "txtLicenseType";
            this.txtLicenseType.Size = new System.Drawing.Size(291, 31);
            this.txtLicenseType.TabIndex = 3;
            // 
            // lblLicenseAssignTo
            // 
            this.lblLicenseAssignTo.AutoSize = true;
            this.lblLicenseAssignTo.Location = new System.Drawing.Point(12, 76);
            this.lblLicenseAssignTo.Name = "lblLicenseAssignTo";
            this.lblLicenseAssignTo.Size = new System.Drawing.Size(146, 25);
            this.lblLicenseAssignTo.TabIndex = 2;
            this.lblLicenseAssignTo.Text = "License assign To";
            // 
            // lblLicenseValidity
            // 
            this.lblLicenseValidity.AutoSize = true;
            this.lblLicenseValidity.Location = new System.Drawing.Point(457, 34);
            this.lblLicenseValidity.Name = "lblLicenseValidity";
            this.lblLicenseValidity.Size = new System.Drawing.Size(130, 25);
            this.lblLicenseValidity.TabIndex = 1;
            this.lblLicenseValidity.Text = "License Validity";
            // 
            // lblLicenseType
            // 
            this.lblLicenseType.AutoSize = true;
            this.lblLicenseType.Location = new System.Drawing.Point(12, 34);
            this.lblLicenseType.Name = "lblLicenseType";
            this.lblLicenseType.Size = new System.Drawing.Size(110, 25);
            this.lblLicenseType.TabIndex = 0;
            this.lblLicenseType.Text = "License Type";
            // 
            // frmActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 552);
            this.Controls.Add(this.gboxLicenseInfo);
            this.Controls.Add(this.gboxGetMacAddress);
            this.Controls.Add(this.grpBoxActivation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.Load += new System.EventHandler(this.frmActivation_Load);
            this.grpBoxActivation.ResumeLayout(false);
            this.grpBoxActivation.PerformLayout();
            this.gboxGetMacAddress.ResumeLayout(false);
            this.gboxGetMacAddress.PerformLayout();
            this.gboxLicenseInfo.ResumeLayout(false);
            this.gboxLicenseInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtLicenseFile;
        private System.Windows.Forms.Label LblLicenseKey;
        private System.Windows.Forms.Button btnActivation;
        private System.Windows.Forms.Button btnGetMacAddress;
        private System.Windows.Forms.TextBox txtMacAddress;
        private System.Windows.Forms.GroupBox grpBoxActivation;
        private System.Windows.Forms.GroupBox gboxGetMacAddress;
        private System.Windows.Forms.GroupBox gboxLicenseInfo;
        private System.Windows.Forms.Label lblLicenseAssignTo;
        private System.Windows.Forms.Label lblLicenseValidity;
        private System.Windows.Forms.Label lblLicenseType;
        private System.Windows.Forms.TextBox txtLicenseAssignTo;
        private System.Windows.Forms.TextBox txtLicenseValidity;
        private System.Windows.Forms.TextBox txtLicenseType;
        private System.Windows.Forms.TextBox txtAssignedEmail;
        private System.Windows.Forms.Label lblLicenseAssignedMail;
        private System.Windows.Forms.Label lblSopport;
    }
}
