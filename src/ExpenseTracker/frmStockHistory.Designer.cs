namespace ExpenseTracker
{
    partial class frmStockHistory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockHistory));
            grdProductInventryList = new System.Windows.Forms.DataGridView();
            GrdColSaleOrPurchase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColPurchaseUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColTotalPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColSaleUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColTotalSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColStockOutStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColStockEntryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GrdColRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            txtProductName = new System.Windows.Forms.TextBox();
            lblProductName = new System.Windows.Forms.Label();
            txtTotalSale = new System.Windows.Forms.TextBox();
            txtTotalPurchase = new System.Windows.Forms.TextBox();
            lblTotalSale = new System.Windows.Forms.Label();
            lblTotalPurchase = new System.Windows.Forms.Label();
            lblAvailableQuantity = new System.Windows.Forms.Label();
            txtAvailableQuantity = new System.Windows.Forms.TextBox();
            llblTotalSaleCount = new System.Windows.Forms.Label();
            txtTotalSaleCount = new System.Windows.Forms.TextBox();
            txtTotalPurchaseCount = new System.Windows.Forms.TextBox();
            lblTotalPurchaseCount = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)grdProductInventryList).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // grdProductInventryList
            // 
            grdProductInventryList.AllowUserToAddRows = false;
            grdProductInventryList.AllowUserToDeleteRows = false;
            grdProductInventryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdProductInventryList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { GrdColSaleOrPurchase, GrdColQuantity, GrdColPurchaseUnitPrice, GrdColTotalPurchasePrice, GrdColSaleUnitPrice, GrdColTotalSalePrice, GrdColUnit, GrdColNotes, GrdColStockOutStatus, GrdColStockEntryDate, GrdColRefNo });
            grdProductInventryList.Location = new System.Drawing.Point(19, 30);
            grdProductInventryList.Name = "grdProductInventryList";
            grdProductInventryList.ReadOnly = true;
            grdProductInventryList.RowHeadersWidth = 62;
            grdProductInventryList.Size = new System.Drawing.Size(1350, 472);
            grdProductInventryList.TabIndex = 0;
            // 
            // GrdColSaleOrPurchase
            // 
            GrdColSaleOrPurchase.DataPropertyName = "SaleOrPurchase";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            GrdColSaleOrPurchase.DefaultCellStyle = dataGridViewCellStyle1;
            GrdColSaleOrPurchase.Frozen = true;
            GrdColSaleOrPurchase.HeaderText = "Type";
            GrdColSaleOrPurchase.MinimumWidth = 8;
            GrdColSaleOrPurchase.Name = "GrdColSaleOrPurchase";
            GrdColSaleOrPurchase.ReadOnly = true;
            GrdColSaleOrPurchase.Width = 150;
            // 
            // GrdColQuantity
            // 
            GrdColQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            GrdColQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            GrdColQuantity.HeaderText = "Quantity";
            GrdColQuantity.MinimumWidth = 8;
            GrdColQuantity.Name = "GrdColQuantity";
            GrdColQuantity.ReadOnly = true;
            GrdColQuantity.Width = 150;
            // 
            // GrdColPurchaseUnitPrice
            // 
            GrdColPurchaseUnitPrice.DataPropertyName = "PurchaseUnitPrice";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            GrdColPurchaseUnitPrice.DefaultCellStyle = dataGridViewCellStyle3;
            GrdColPurchaseUnitPrice.HeaderText = "Purchase Unit Price";
            GrdColPurchaseUnitPrice.MinimumWidth = 8;
            GrdColPurchaseUnitPrice.Name = "GrdColPurchaseUnitPrice";
            GrdColPurchaseUnitPrice.ReadOnly = true;
            GrdColPurchaseUnitPrice.Width = 150;
            // 
            // GrdColTotalPurchasePrice
            // 
            GrdColTotalPurchasePrice.DataPropertyName = "TotalPurchasePrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            GrdColTotalPurchasePrice.DefaultCellStyle = dataGridViewCellStyle4;
            GrdColTotalPurchasePrice.HeaderText = "Total Purchase Price";
            GrdColTotalPurchasePrice.MinimumWidth = 8;
            GrdColTotalPurchasePrice.Name = "GrdColTotalPurchasePrice";
            GrdColTotalPurchasePrice.ReadOnly = true;
            GrdColTotalPurchasePrice.Width = 150;
            // 
            // GrdColSaleUnitPrice
            // 
            GrdColSaleUnitPrice.DataPropertyName = "SaleUnitPrice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            GrdColSaleUnitPrice.DefaultCellStyle = dataGridViewCellStyle5;
            GrdColSaleUnitPrice.HeaderText = "Sale Unit Price";
            GrdColSaleUnitPrice.MinimumWidth = 8;
            GrdColSaleUnitPrice.Name = "GrdColSaleUnitPrice";
            GrdColSaleUnitPrice.ReadOnly = true;
            GrdColSaleUnitPrice.Width = 150;
            // 
            // GrdColTotalSalePrice
            // 
            GrdColTotalSalePrice.DataPropertyName = "TotalSalePrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            GrdColTotalSalePrice.DefaultCellStyle = dataGridViewCellStyle6;
            GrdColTotalSalePrice.HeaderText = "Total Sale Price";
            GrdColTotalSalePrice.MinimumWidth = 8;
            GrdColTotalSalePrice.Name = "GrdColTotalSalePrice";
            GrdColTotalSalePrice.ReadOnly = true;
            GrdColTotalSalePrice.Width = 150;
            // 
            // GrdColUnit
            // 
            GrdColUnit.DataPropertyName = "Unit";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            GrdColUnit.DefaultCellStyle = dataGridViewCellStyle7;
            GrdColUnit.HeaderText = "Unit";
            GrdColUnit.MinimumWidth = 8;
            GrdColUnit.Name = "GrdColUnit";
            GrdColUnit.ReadOnly = true;
            GrdColUnit.Width = 150;
            // 
            // GrdColNotes
            // 
            GrdColNotes.DataPropertyName = "Notes";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            GrdColNotes.DefaultCellStyle = dataGridViewCellStyle8;
            GrdColNotes.HeaderText = "Notes";
            GrdColNotes.MinimumWidth = 8;
            GrdColNotes.Name = "GrdColNotes";
            GrdColNotes.ReadOnly = true;
            GrdColNotes.Width = 150;
            // 
            // GrdColStockOutStatus
            // 
            GrdColStockOutStatus.DataPropertyName = "StockOutStatus";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            GrdColStockOutStatus.DefaultCellStyle = dataGridViewCellStyle9;
            GrdColStockOutStatus.HeaderText = "Stock Out Status";
            GrdColStockOutStatus.MinimumWidth = 8;
            GrdColStockOutStatus.Name = "GrdColStockOutStatus";
            GrdColStockOutStatus.ReadOnly = true;
            GrdColStockOutStatus.Visible = false;
            GrdColStockOutStatus.Width = 150;
            // 
            // GrdColStockEntryDate
            // 
            GrdColStockEntryDate.DataPropertyName = "StockEntryDate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle10.Format = "dd-MMM-yyy";
            GrdColStockEntryDate.DefaultCellStyle = dataGridViewCellStyle10;
            GrdColStockEntryDate.HeaderText = "Stock Entry Date";
            GrdColStockEntryDate.MinimumWidth = 8;
            GrdColStockEntryDate.Name = "GrdColStockEntryDate";
            GrdColStockEntryDate.ReadOnly = true;
            GrdColStockEntryDate.Width = 150;
            // 
            // GrdColRefNo
            // 
            GrdColRefNo.DataPropertyName = "RefNo";
            GrdColRefNo.HeaderText = "RefNo";
            GrdColRefNo.MinimumWidth = 8;
            GrdColRefNo.Name = "GrdColRefNo";
            GrdColRefNo.ReadOnly = true;
            GrdColRefNo.Width = 150;
            // 
            // txtProductName
            // 
            txtProductName.Enabled = false;
            txtProductName.Location = new System.Drawing.Point(148, 12);
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new System.Drawing.Size(222, 31);
            txtProductName.TabIndex = 1;
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Location = new System.Drawing.Point(12, 18);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(126, 25);
            lblProductName.TabIndex = 2;
            lblProductName.Text = "Product Name";
            // 
            // txtTotalSale
            // 
            txtTotalSale.Enabled = false;
            txtTotalSale.Location = new System.Drawing.Point(852, 12);
            txtTotalSale.Name = "txtTotalSale";
            txtTotalSale.Size = new System.Drawing.Size(143, 31);
            txtTotalSale.TabIndex = 3;
            txtTotalSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPurchase
            // 
            txtTotalPurchase.Enabled = false;
            txtTotalPurchase.Location = new System.Drawing.Point(1226, 12);
            txtTotalPurchase.Name = "txtTotalPurchase";
            txtTotalPurchase.Size = new System.Drawing.Size(150, 31);
            txtTotalPurchase.TabIndex = 4;
            txtTotalPurchase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalSale
            // 
            lblTotalSale.AutoSize = true;
            lblTotalSale.Location = new System.Drawing.Point(686, 18);
            lblTotalSale.Name = "lblTotalSale";
            lblTotalSale.Size = new System.Drawing.Size(156, 25);
            lblTotalSale.TabIndex = 5;
            lblTotalSale.Text = "Total Sale Amount";
            // 
            // lblTotalPurchase
            // 
            lblTotalPurchase.AutoSize = true;
            lblTotalPurchase.Location = new System.Drawing.Point(1023, 16);
            lblTotalPurchase.Name = "lblTotalPurchase";
            lblTotalPurchase.Size = new System.Drawing.Size(194, 25);
            lblTotalPurchase.TabIndex = 6;
            lblTotalPurchase.Text = "Total Purchase Amount";
            // 
            // lblAvailableQuantity
            // 
            lblAvailableQuantity.AutoSize = true;
            lblAvailableQuantity.Location = new System.Drawing.Point(385, 18);
            lblAvailableQuantity.Name = "lblAvailableQuantity";
            lblAvailableQuantity.Size = new System.Drawing.Size(131, 25);
            lblAvailableQuantity.TabIndex = 8;
            lblAvailableQuantity.Text = "Available Stock";
            // 
            // txtAvailableQuantity
            // 
            txtAvailableQuantity.Enabled = false;
            txtAvailableQuantity.Location = new System.Drawing.Point(526, 12);
            txtAvailableQuantity.Name = "txtAvailableQuantity";
            txtAvailableQuantity.Size = new System.Drawing.Size(131, 31);
            txtAvailableQuantity.TabIndex = 7;
            txtAvailableQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // llblTotalSaleCount
            // 
            llblTotalSaleCount.AutoSize = true;
            llblTotalSaleCount.Location = new System.Drawing.Point(12, 58);
            llblTotalSaleCount.Name = "llblTotalSaleCount";
            llblTotalSaleCount.Size = new System.Drawing.Size(86, 25);
            llblTotalSaleCount.TabIndex = 9;
            llblTotalSaleCount.Text = "Total Sale";
            // 
            // txtTotalSaleCount
            // 
            txtTotalSaleCount.Enabled = false;
            txtTotalSaleCount.Location = new System.Drawing.Point(148, 54);
            txtTotalSaleCount.Name = "txtTotalSaleCount";
            txtTotalSaleCount.Size = new System.Drawing.Size(222, 31);
            txtTotalSaleCount.TabIndex = 10;
            txtTotalSaleCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalPurchaseCount
            // 
            txtTotalPurchaseCount.Enabled = false;
            txtTotalPurchaseCount.Location = new System.Drawing.Point(526, 54);
            txtTotalPurchaseCount.Name = "txtTotalPurchaseCount";
            txtTotalPurchaseCount.Size = new System.Drawing.Size(131, 31);
            txtTotalPurchaseCount.TabIndex = 12;
            txtTotalPurchaseCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPurchaseCount
            // 
            lblTotalPurchaseCount.AutoSize = true;
            lblTotalPurchaseCount.Location = new System.Drawing.Point(387, 58);
            lblTotalPurchaseCount.Name = "lblTotalPurchaseCount";
            lblTotalPurchaseCount.Size = new System.Drawing.Size(124, 25);
            lblTotalPurchaseCount.TabIndex = 11;
            lblTotalPurchaseCount.Text = "Total Purchase";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(grdProductInventryList);
            groupBox1.Location = new System.Drawing.Point(12, 113);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1375, 522);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "Stock History";
            // 
            // frmStockHistory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1399, 647);
            Controls.Add(groupBox1);
            Controls.Add(txtTotalPurchaseCount);
            Controls.Add(lblTotalPurchaseCount);
            Controls.Add(txtTotalSaleCount);
            Controls.Add(llblTotalSaleCount);
            Controls.Add(lblAvailableQuantity);
            Controls.Add(txtAvailableQuantity);
            Controls.Add(lblTotalPurchase);
            Controls.Add(lblTotalSale);
            Controls.Add(txtTotalPurchase);
            Controls.Add(txtTotalSale);
            Controls.Add(lblProductName);
            Controls.Add(txtProductName);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStockHistory";
            Text = "Stock History";
            Load += frmStockHistory_Load;
            ((System.ComponentModel.ISupportInitialize)grdProductInventryList).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.DataGridView grdProductInventryList;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtTotalSale;
        private System.Windows.Forms.TextBox txtTotalPurchase;
        private System.Windows.Forms.Label lblTotalSale;
        private System.Windows.Forms.Label lblTotalPurchase;
        private System.Windows.Forms.Label lblAvailableQuantity;
        private System.Windows.Forms.TextBox txtAvailableQuantity;
        private System.Windows.Forms.Label llblTotalSaleCount;
        private System.Windows.Forms.TextBox txtTotalSaleCount;
        private System.Windows.Forms.TextBox txtTotalPurchaseCount;
        private System.Windows.Forms.Label lblTotalPurchaseCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColSaleOrPurchase;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPurchaseUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTotalPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColSaleUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColTotalSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColStockOutStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColStockEntryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColRefNo;
    }
}
