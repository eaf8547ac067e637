namespace ExpanceTracker
{
    partial class ExpanceTrackerMDI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpanceTrackerMDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyProdileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productInventryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashMemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPSSubscriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageAMCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expeneceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerComplainsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusCompanyName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCompanyHelpLineNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCompanyWebsite = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLicenseType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileToolStripMenuItem,
            this.stockToolStripMenuItem,
            this.billingToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.expenceToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(10, 4, 0, 4);
            this.menuStrip.Size = new System.Drawing.Size(1646, 37);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // profileToolStripMenuItem
            // 
            this.profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyProdileToolStripMenuItem,
            this.customerToolStripMenuItem,
            this.addUserToolStripMenuItem,
            this.employeeToolStripMenuItem,
            this.logoutToolStripMenuItem});
            this.profileToolStripMenuItem.Name = "profileToolStripMenuItem";
            this.profileToolStripMenuItem.Size = new System.Drawing.Size(78, 29);
            this.profileToolStripMenuItem.Text = "Profile";
            // 
            // companyProdileToolStripMenuItem
            // 
            this.companyProdileToolStripMenuItem.Name = "companyProdileToolStripMenuItem";
            this.companyProdileToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.companyProdileToolStripMenuItem.Text = "Company Profile";
            this.companyProdileToolStripMenuItem.Click += new System.EventHandler(this.companyProdileToolStripMenuItem_Click);
            // 
            // customerToolStripMenuItem
            // 
            this.customerToolStripMenuItem.Name = "customerToolStripMenuItem";
            this.customerToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.customerToolStripMenuItem.Text = "Customer";
            this.customerToolStripMenuItem.Click += new System.EventHandler(this.customerToolStripMenuItem_Click);
            // 
            // addUserToolStripMenuItem
            // 
            this.addUserToolStripMenuItem.Name = "addUserToolStripMenuItem";
            this.addUserToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.addUserToolStripMenuItem.Text = "Add User";
            this.addUserToolStripMenuItem.Visible = false;
            this.addUserToolStripMenuItem.Click += new System.EventHandler(this.addUserToolStripMenuItem_Click);
            // 
            // employeeToolStripMenuItem
            // 
            this.employeeToolStripMenuItem.Name = "employeeToolStripMenuItem";
            this.employeeToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.employeeToolStripMenuItem.Text = "Employee";
            this.employeeToolStripMenuItem.Click += new System.EventHandler(this.employeeToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.logoutToolStripMenuItem.Text = "Exit";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productCategoryToolStripMenuItem,
            this.productDetailsToolStripMenuItem,
            this.serviceDetailsToolStripMenuItem,
            this.productInventryToolStripMenuItem});
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(71, 29);
            this.stockToolStripMenuItem.Text = "Stock";
            // 
            // productCategoryToolStripMenuItem
            // 
            this.productCategoryToolStripMenuItem.Name = "productCategoryToolStripMenuItem";
            this.productCategoryToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
            this.productCategoryToolStripMenuItem.Text = "Create Category";
            this.productCategoryToolStripMenuItem.Click += new System.EventHandler(this.productCategoryToolStripMenuItem_Click);
            // 
            // productDetailsToolStripMenuItem
            // 
            this.productDetailsToolStripMenuItem.Name = "productDetailsToolStripMenuItem";
            this.productDetailsToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
            this.productDetailsToolStripMenuItem.Text = "Add Product";
            this.productDetailsToolStripMenuItem.Click += new System.EventHandler(this.productDetailsToolStripMenuItem_Click);
            // 
            // serviceDetailsToolStripMenuItem
            // 
            this.serviceDetailsToolStripMenuItem.Name = "serviceDetailsToolStripMenuItem";
            this.serviceDetailsToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
            this.serviceDetailsToolStripMenuItem.Text = "Add Service";
            this.serviceDetailsToolStripMenuItem.Click += new System.EventHandler(this.serviceDetailsToolStripMenuItem_Click);
            // 
            // productInventryToolStripMenuItem
            // 
            this.productInventryToolStripMenuItem.Name = "productInventryToolStripMenuItem";
            this.productInventryToolStripMenuItem.Size = new System.Drawing.Size(241, 34);
            this.productInventryToolStripMenuItem.Text = "View Inventory";
            this.productInventryToolStripMenuItem.Click += new System.EventHandler(this.productInventryToolStripMenuItem_Click);
            // 
            // billingToolStripMenuItem
            // 
            this.billingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quotationToolStripMenuItem,
            this.pIToolStripMenuItem,
            this.invoiceToolStripMenuItem,
            this.cashMemoToolStripMenuItem,
            this.viewAllToolStripMenuItem,
            this.gPSSubscriptionToolStripMenuItem,
            this.manageAMCToolStripMenuItem});
            this.billingToolStripMenuItem.Name = "billingToolStripMenuItem";
            this.billingToolStripMenuItem.Size = new System.Drawing.Size(75, 29);
            this.billingToolStripMenuItem.Text = "Billing";
            // 
            // quotationToolStripMenuItem
            // 
            this.quotationToolStripMenuItem.Name = "quotationToolStripMenuItem";
            this.quotationToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.quotationToolStripMenuItem.Text = "Quotation";
            this.quotationToolStripMenuItem.Click += new System.EventHandler(this.quotationToolStripMenuItem_Click);
            // 
            // pIToolStripMenuItem
            // 
            this.pIToolStripMenuItem.Name = "pIToolStripMenuItem";
            this.pIToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.pIToolStripMenuItem.Text = "Proforma Invoice";
            this.pIToolStripMenuItem.Click += new System.EventHandler(this.pIToolStripMenuItem_Click);
            // 
            // invoiceToolStripMenuItem
            // 
            this.invoiceToolStripMenuItem.Name = "invoiceToolStripMenuItem";
            this.invoiceToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.invoiceToolStripMenuItem.Text = "Invoice";
            this.invoiceToolStripMenuItem.Click += new System.EventHandler(this.invoiceToolStripMenuItem_Click);
            // 
            // cashMemoToolStripMenuItem
            // 
            this.cashMemoToolStripMenuItem.Name = "cashMemoToolStripMenuItem";
            this.cashMemoToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.cashMemoToolStripMenuItem.Text = "Cash Memo";
            this.cashMemoToolStripMenuItem.Click += new System.EventHandler(this.cashMemoToolStripMenuItem_Click);
            // 
            // viewAllToolStripMenuItem
            // 
            this.viewAllToolStripMenuItem.Name = "viewAllToolStripMenuItem";
            this.viewAllToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.viewAllToolStripMenuItem.Text = "View All";
            this.viewAllToolStripMenuItem.Click += new System.EventHandler(this.viewAllToolStripMenuItem_Click);
            // 
            // gPSSubscriptionToolStripMenuItem
            // 
            this.gPSSubscriptionToolStripMenuItem.Name = "gPSSubscriptionToolStripMenuItem";
            this.gPSSubscriptionToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.gPSSubscriptionToolStripMenuItem.Text = "GPS Subscription";
            this.gPSSubscriptionToolStripMenuItem.Visible = false;
            this.gPSSubscriptionToolStripMenuItem.Click += new System.EventHandler(this.gPSSubscriptionToolStripMenuItem_Click);
            // 
            // manageAMCToolStripMenuItem
            // 
            this.manageAMCToolStripMenuItem.Name = "manageAMCToolStripMenuItem";
            this.manageAMCToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
            this.manageAMCToolStripMenuItem.Text = "Manage AMC";
            this.manageAMCToolStripMenuItem.Click += new System.EventHandler(this.manageAMCToolStripMenuItem_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allReportToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(81, 29);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // allReportToolStripMenuItem
            // 
            this.allReportToolStripMenuItem.Name = "allReportToolStripMenuItem";
            this.allReportToolStripMenuItem.Size = new System.Drawing.Size(219, 34);
            this.allReportToolStripMenuItem.Text = "Billing Report";
            this.allReportToolStripMenuItem.Click += new System.EventHandler(this.allReportToolStripMenuItem_Click);
            // 
            // expenceToolStripMenuItem
            // 
            this.expenceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expeneceToolStripMenuItem});
            this.expenceToolStripMenuItem.Name = "expenceToolStripMenuItem";
            this.expenceToolStripMenuItem.Size = new System.Drawing.Size(92, 29);
            this.expenceToolStripMenuItem.Text = "Expense";
            // 
            // expeneceToolStripMenuItem
            // 
            this.expeneceToolStripMenuItem.Name = "expeneceToolStripMenuItem";
            this.expeneceToolStripMenuItem.Size = new System.Drawing.Size(178, 34);
            this.expeneceToolStripMenuItem.Text = "Expense";
            this.expeneceToolStripMenuItem.Click += new System.EventHandler(this.expeneceToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerComplainsToolStripMenuItem});
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(93, 29);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Visible = false;
            // 
            // customerComplainsToolStripMenuItem
            // 
            this.customerComplainsToolStripMenuItem.Name = "customerComplainsToolStripMenuItem";
            this.customerComplainsToolStripMenuItem.Size = new System.Drawing.Size(280, 34);
            this.customerComplainsToolStripMenuItem.Text = "Customer Complains";
            this.customerComplainsToolStripMenuItem.Click += new System.EventHandler(this.customerComplainsToolStripMenuItem_Click_1);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backUpToolStripMenuItem,
            this.restoreToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.toolToolStripMenuItem.Text = "Tool";
            // 
            // backUpToolStripMenuItem
            // 
            this.backUpToolStripMenuItem.Name = "backUpToolStripMenuItem";
            this.backUpToolStripMenuItem.Size = new System.Drawing.Size(173, 34);
            this.backUpToolStripMenuItem.Text = "BackUp";
            this.backUpToolStripMenuItem.Click += new System.EventHandler(this.backUpToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(173, 34);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.upgradeToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 29);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(183, 34);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // upgradeToolStripMenuItem
            // 
            this.upgradeToolStripMenuItem.Name = "upgradeToolStripMenuItem";
            this.upgradeToolStripMenuItem.Size = new System.Drawing.Size(183, 34);
            this.upgradeToolStripMenuItem.Text = "Upgrade";
            this.upgradeToolStripMenuItem.Click += new System.EventHandler(this.upgradeToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusCompanyName,
            this.toolStripStatusCompanyHelpLineNo,
            this.toolStripStatusCompanyWebsite,
            this.toolStripStatusLicenseType,
            this.toolStripStatusLabel3});
            this.statusStrip.Location = new System.Drawing.Point(0, 836);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(2, 0, 23, 0);
            this.statusStrip.Size = new System.Drawing.Size(1646, 35);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusCompanyName
            // 
            this.toolStripStatusCompanyName.Font = new System.Drawing.Font("Segoe UI Black", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusCompanyName.Name = "toolStripStatusCompanyName";
            this.toolStripStatusCompanyName.Size = new System.Drawing.Size(389, 28);
            this.toolStripStatusCompanyName.Text = "  Sample Software Solutions Pvt Ltd";
            // 
            // toolStripStatusCompanyHelpLineNo
            // 
            this.toolStripStatusCompanyHelpLineNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusCompanyHelpLineNo.Name = "toolStripStatusCompanyHelpLineNo";
            this.toolStripStatusCompanyHelpLineNo.Size = new System.Drawing.Size(388, 28);
            this.toolStripStatusCompanyHelpLineNo.Text = "                    For Any Help Call : 0000-00-0000";
            // 
            // toolStripStatusCompanyWebsite
            // 
            this.toolStripStatusCompanyWebsite.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusCompanyWebsite.Name = "toolStripStatusCompanyWebsite";
            this.toolStripStatusCompanyWebsite.Size = new System.Drawing.Size(485, 28);
            this.toolStripStatusCompanyWebsite.Text = "                                Website:  www.samplesoftware.example";
            // 
            // toolStripStatusLicenseType
            // 
            this.toolStripStatusLicenseType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLicenseType.Name = "toolStripStatusLicenseType";
            this.toolStripStatusLicenseType.Size = new System.Drawing.Size(0, 28);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(249, 28);
            this.toolStripStatusLabel3.Text = "    User logged as  Admin";
            // 
            // ExpanceTrackerMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1646, 871);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "ExpanceTrackerMDI";
            this.Text = "Billing Software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpanceTrackerMDI_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExpanceTrackerMDI_FormClosed);
            this.Load += new System.EventHandler(this.ExpanceTrackerMDI_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCompanyName;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem profileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem companyProdileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productInventryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviceDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashMemoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expeneceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCompanyWebsite;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLicenseType;
        private System.Windows.Forms.ToolStripMenuItem gPSSubscriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripMenuItem employeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerComplainsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCompanyHelpLineNo;
        private System.Windows.Forms.ToolStripMenuItem manageAMCToolStripMenuItem;
    }
}
