namespace ExpenseTracker
{
    partial class frmCancel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCancel));
            txtCancelReason = new System.Windows.Forms.TextBox();
            lblCancelReason = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // txtCancelReason
            // 
            txtCancelReason.Location = new System.Drawing.Point(12, 58);
            txtCancelReason.Multiline = true;
            txtCancelReason.Name = "txtCancelReason";
            txtCancelReason.Size = new System.Drawing.Size(565, 130);
            txtCancelReason.TabIndex = 0;
            // 
            // lblCancelReason
            // 
            lblCancelReason.AutoSize = true;
            lblCancelReason.Location = new System.Drawing.Point(10, 20);
            lblCancelReason.Name = "lblCancelReason";
            lblCancelReason.Size = new System.Drawing.Size(125, 25);
            lblCancelReason.TabIndex = 1;
            lblCancelReason.Text = "Cancel Reason";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(190, 193);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(112, 34);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(310, 193);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(112, 34);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // frmCancel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(589, 239);
            Controls.Add(btnClose);
            Controls.Add(btnCancel);
            Controls.Add(lblCancelReason);
            Controls.Add(txtCancelReason);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCancel";
            Text = "Cancel";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox txtCancelReason;
        private System.Windows.Forms.Label lblCancelReason;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClose;
    }
}
