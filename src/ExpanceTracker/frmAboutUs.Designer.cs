namespace ExpanceTracker
{
    partial class frmAboutUs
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
            lblProduct = new System.Windows.Forms.Label();
            lblCompany = new System.Windows.Forms.Label();
            lblHelpLine = new System.Windows.Forms.Label();
            lblWebsite = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblProduct
            // 
            lblProduct.AutoSize = true;
            lblProduct.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblProduct.Location = new System.Drawing.Point(31, 30);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new System.Drawing.Size(180, 32);
            lblProduct.TabIndex = 0;
            lblProduct.Text = "Billing Software";
            // 
            // lblCompany
            // 
            lblCompany.AutoSize = true;
            lblCompany.Location = new System.Drawing.Point(31, 80);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new System.Drawing.Size(0, 25);
            lblCompany.TabIndex = 1;
            // 
            // lblHelpLine
            // 
            lblHelpLine.AutoSize = true;
            lblHelpLine.Location = new System.Drawing.Point(31, 115);
            lblHelpLine.Name = "lblHelpLine";
            lblHelpLine.Size = new System.Drawing.Size(0, 25);
            lblHelpLine.TabIndex = 2;
            // 
            // lblWebsite
            // 
            lblWebsite.AutoSize = true;
            lblWebsite.Location = new System.Drawing.Point(31, 150);
            lblWebsite.Name = "lblWebsite";
            lblWebsite.Size = new System.Drawing.Size(0, 25);
            lblWebsite.TabIndex = 3;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(401, 199);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(145, 34);
            btnClose.TabIndex = 4;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // frmAboutUs
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(611, 265);
            Controls.Add(btnClose);
            Controls.Add(lblWebsite);
            Controls.Add(lblHelpLine);
            Controls.Add(lblCompany);
            Controls.Add(lblProduct);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAboutUs";
            Text = "About";
            Load += frmAboutUs_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblHelpLine;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Button btnClose;
    }
}
