namespace ExpenseTracker
{
    partial class frmChangePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangePassword));
            btnChangePassword = new System.Windows.Forms.Button();
            txtOldPassword = new System.Windows.Forms.TextBox();
            txtNewPassword = new System.Windows.Forms.TextBox();
            txtReTypeNewPassword = new System.Windows.Forms.TextBox();
            lblOldPassword = new System.Windows.Forms.Label();
            lblNewPassword = new System.Windows.Forms.Label();
            lblReTypeNewPassword = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // btnChangePassword
            // 
            btnChangePassword.Location = new System.Drawing.Point(197, 199);
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Size = new System.Drawing.Size(176, 34);
            btnChangePassword.TabIndex = 0;
            btnChangePassword.Text = "Change Password";
            btnChangePassword.UseVisualStyleBackColor = true;
            btnChangePassword.Click += btnChangePassword_Click;
            // 
            // txtOldPassword
            // 
            txtOldPassword.Location = new System.Drawing.Point(261, 44);
            txtOldPassword.Name = "txtOldPassword";
            txtOldPassword.PasswordChar = '*';
            txtOldPassword.Size = new System.Drawing.Size(247, 31);
            txtOldPassword.TabIndex = 1;
            // 
            // txtNewPassword
            // 
            txtNewPassword.Location = new System.Drawing.Point(261, 92);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.PasswordChar = '*';
            txtNewPassword.Size = new System.Drawing.Size(247, 31);
            txtNewPassword.TabIndex = 2;
            // 
            // txtReTypeNewPassword
            // 
            txtReTypeNewPassword.Location = new System.Drawing.Point(261, 138);
            txtReTypeNewPassword.Name = "txtReTypeNewPassword";
            txtReTypeNewPassword.PasswordChar = '*';
            txtReTypeNewPassword.Size = new System.Drawing.Size(247, 31);
            txtReTypeNewPassword.TabIndex = 3;
            // 
            // lblOldPassword
            // 
            lblOldPassword.AutoSize = true;
            lblOldPassword.Location = new System.Drawing.Point(31, 50);
            lblOldPassword.Name = "lblOldPassword";
            lblOldPassword.Size = new System.Drawing.Size(121, 25);
            lblOldPassword.TabIndex = 4;
            lblOldPassword.Text = "Old Password";
            // 
            // lblNewPassword
            // 
            lblNewPassword.AutoSize = true;
            lblNewPassword.Location = new System.Drawing.Point(31, 98);
            lblNewPassword.Name = "lblNewPassword";
            lblNewPassword.Size = new System.Drawing.Size(172, 25);
            lblNewPassword.TabIndex = 5;
            lblNewPassword.Text = "Enter New Password";
            // 
            // lblReTypeNewPassword
            // 
            lblReTypeNewPassword.AutoSize = true;
            lblReTypeNewPassword.Location = new System.Drawing.Point(31, 144);
            lblReTypeNewPassword.Name = "lblReTypeNewPassword";
            lblReTypeNewPassword.Size = new System.Drawing.Size(195, 25);
            lblReTypeNewPassword.TabIndex = 6;
            lblReTypeNewPassword.Text = "Re-Type New Password";
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(401, 199);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(145, 34);
            btnClose.TabIndex = 7;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // frmChangePassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(611, 265);
            Controls.Add(btnClose);
            Controls.Add(lblReTypeNewPassword);
            Controls.Add(lblNewPassword);
            Controls.Add(lblOldPassword);
            Controls.Add(txtReTypeNewPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(txtOldPassword);
            Controls.Add(btnChangePassword);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmChangePassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Change Password";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnChangePassword;
        private System.Windows.Forms.TextBox txtOldPassword;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.TextBox txtReTypeNewPassword;
        private System.Windows.Forms.Label lblOldPassword;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.Label lblReTypeNewPassword;
        private System.Windows.Forms.Button btnClose;
    }
}
