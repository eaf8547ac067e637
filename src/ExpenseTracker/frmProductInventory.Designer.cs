namespace ExpenseTracker
{
    partial class frmProductInventory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductInventory));
            this.GrpInventoryDetails = new System.Windows.Forms.GroupBox();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnStackInOrOut = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.txtPurchase = new System.Windows.Forms.TextBox();
            this.lblUnitSecondary = new System.Windows.Forms.Label();
            this.lbStock = new System.Windows.Forms.Label();
            this.txtStock = new System.Windows.Forms.TextBox();
            this.grpProductList = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblSearchProductName = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtSearchProduct = new System.Windows.Forms.TextBox();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.lblSearchProductCategory = new System.Windows.Forms.Label();
            this.cmboProductCategory = new System.Windows.Forms.ComboBox();
            this.grdProductList = new System.Windows.Forms.DataGridView();
            this.GrdStockIn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColStockOut = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColStockHistory = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColLowStockQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColPrimaryUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColIsSecondaryUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdColSecondaryUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrpInventoryDetails.SuspendLayout();
            this.grpProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpInventoryDetails
            // 
            this.GrpInventoryDetails.Controls.Add(this.lblTotalPrice);
            this.GrpInventoryDetails.Controls.Add(this.txtTotalPrice);
            this.GrpInventoryDetails.Controls.Add(this.cmbUnit);
            this.GrpInventoryDetails.Controls.Add(this.lblNotes);
            this.GrpInventoryDetails.Controls.Add(this.txtAdditionalNotes);
            this.GrpInventoryDetails.Controls.Add(this.btnCancel);
            this.GrpInventoryDetails.Controls.Add(this.btnStackInOrOut);
            this.GrpInventoryDetails.Controls.Add(this.lblProductName);
            this.GrpInventoryDetails.Controls.Add(this.txtProductName);
            this.GrpInventoryDetails.Controls.Add(this.lblPurchasePrice);
            this.GrpInventoryDetails.Controls.Add(this.txtPurchase);
            this.GrpInventoryDetails.Controls.Add(this.lblUnitSecondary);
            this.GrpInventoryDetails.Controls.Add(this.lbStock);
            this.GrpInventoryDetails.Controls.Add(this.txtStock);
            this.GrpInventoryDetails.Location = new System.Drawing.Point(11, 4);
            this.GrpInventoryDetails.Name = "GrpInventoryDetails";
            this.GrpInventoryDetails.Size = new System.Drawing.Size(1424, 211);
            this.GrpInventoryDetails.TabIndex = 0;
            this.GrpInventoryDetails.TabStop = false;
            this.GrpInventoryDetails.Text = "Inventory Details";
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(0, 116);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(91, 25);
            this.lblTotalPrice.TabIndex = 15;
            this.lblTotalPrice.Text = "Total Price";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(139, 110);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.Size = new System.Drawing.Size(157, 31);
            this.txtTotalPrice.TabIndex = 14;
            this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(649, 27);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(167, 33);
            this.cmbUnit.TabIndex = 2;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(420, 106);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(59, 25);
            this.lblNotes.TabIndex = 12;
            this.lblNotes.Text = "Notes";
            // 
            // txtAdditionalNotes
            // 
            this.txtAdditionalNotes.Location = new System.Drawing.Point(503, 71);
            this.txtAdditionalNotes.Multiline = true;
            this.txtAdditionalNotes.Name = "txtAdditionalNotes";
            this.txtAdditionalNotes.Size = new System.Drawing.Size(313, 64);
            this.txtAdditionalNotes.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(516, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 34);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnStackInOrOut
            // 
            this.btnStackInOrOut.Location = new System.Drawing.Point(376, 158);
            this.btnStackInOrOut.Name = "btnStackInOrOut";
            this.btnStackInOrOut.Size = new System.Drawing.Size(125, 34);
            this.btnStackInOrOut.TabIndex = 5;
            this.btnStackInOrOut.Text = "Stock In";
            this.btnStackInOrOut.UseVisualStyleBackColor = true;
            this.btnStackInOrOut.Click += new System.EventHandler(this.btnStackInOrOut_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(7, 37);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(126, 25);
            this.lblProductName.TabIndex = 8;
            this.lblProductName.Text = "Product Name";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(139, 29);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(266, 31);
            this.txtProductName.TabIndex = 0;
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Location = new System.Drawing.Point(5, 75);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(86, 25);
            this.lblPurchasePrice.TabIndex = 6;
            this.lblPurchasePrice.Text = "Unit Price";
            // 
            // txtPurchase
            // 
            this.txtPurchase.Location = new System.Drawing.Point(139, 69);
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.Size = new System.Drawing.Size(157, 31);
            this.txtPurchase.TabIndex = 3;
            this.txtPurchase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchase.TextChanged += new System.EventHandler(this.txtPurchase_TextChanged);
            this.txtPurchase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPurchase_KeyPress);
            // 
            // lblUnitSecondary
            // 
            this.lblUnitSecondary.AutoSize = true;
            this.lblUnitSecondary.Location = new System.Drawing.Point(643, 35);
            this.lblUnitSecondary.Name = "lblUnitSecondary";
            this.lblUnitSecondary.Size = new System.Drawing.Size(44, 25);
            this.lblUnitSecondary.TabIndex = 2;
            this.lblUnitSecondary.Text = "Unit";
            // 
            // lbStock
            // 
            this.lbStock.AutoSize = true;
            this.lbStock.Location = new System.Drawing.Point(420, 35);
            this.lbStock.Name = "lbStock";
            this.lbStock.Size = new System.Drawing.Size(55, 25);
            this.lbStock.TabIndex = 1;
            this.lbStock.Text = "Stock";
            // 
            // txtStock
            // 
            this.txtStock.Location = new System.Drawing.Point(503, 29);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(136, 31);
            this.txtStock.TabIndex = 1;
            this.txtStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStock.TextChanged += new System.EventHandler(this.txtStock_TextChanged);
            this.txtStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStock_KeyPress);
            // 
            // grpProductList
            // 
            this.grpProductList.Controls.Add(this.lblCount);
            this.grpProductList.Controls.Add(this.lblSearchProductName);
            this.grpProductList.Controls.Add(this.lblProductCode);
            this.grpProductList.Controls.Add(this.txtSearchProduct);
            this.grpProductList.Controls.Add(this.txtProductCode);
            this.grpProductList.Controls.Add(this.lblSearchProductCategory);
            this.grpProductList.Controls.Add(this.cmboProductCategory);
            this.grpProductList.Controls.Add(this.grdProductList);
            this.grpProductList.Location = new System.Drawing.Point(12, 221);
            this.grpProductList.Name = "grpProductList";
            this.grpProductList.Size = new System.Drawing.Size(1423, 398);
            this.grpProductList.TabIndex = 1;
            this.grpProductList.TabStop = false;
            this.grpProductList.Text = "Product List";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(1251, 29);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 44;
            this.lblCount.Text = "Total Record";
            // 
            // lblSearchProductName
            // 
            this.lblSearchProductName.AutoSize = true;
            this.lblSearchProductName.Location = new System.Drawing.Point(354, 31);
            this.lblSearchProductName.Name = "lblSearchProductName";
            this.lblSearchProductName.Size = new System.Drawing.Size(126, 25);
            this.lblSearchProductName.TabIndex = 6;
            this.lblSearchProductName.Text = "Product Name";
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(778, 31);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(54, 25);
            this.lblProductCode.TabIndex = 5;
            this.lblProductCode.Text = "Code";
            // 
            // txtSearchProduct
            // 
            this.txtSearchProduct.Location = new System.Drawing.Point(482, 28);
            this.txtSearchProduct.Name = "txtSearchProduct";
            this.txtSearchProduct.Size = new System.Drawing.Size(266, 31);
            this.txtSearchProduct.TabIndex = 8;
            this.txtSearchProduct.TextChanged += new System.EventHandler(this.txtSearchProduct_TextChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(845, 27);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(150, 31);
            this.txtProductCode.TabIndex = 9;
            this.txtProductCode.TextChanged += new System.EventHandler(this.txtProductCode_TextChanged);
            // 
            // lblSearchProductCategory
            // 
            this.lblSearchProductCategory.AutoSize = true;
            this.lblSearchProductCategory.Location = new System.Drawing.Point(15, 33);
            this.lblSearchProductCategory.Name = "lblSearchProductCategory";
            this.lblSearchProductCategory.Size = new System.Drawing.Size(84, 25);
            this.lblSearchProductCategory.TabIndex = 2;
            this.lblSearchProductCategory.Text = "Category";
            // 
            // cmboProductCategory
            // 
            this.cmboProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboProductCategory.FormattingEnabled = true;
            this.cmboProductCategory.Location = new System.Drawing.Point(111, 28);
            this.cmboProductCategory.Name = "cmboProductCategory";
            this.cmboProductCategory.Size = new System.Drawing.Size(182, 33);
            this.cmboProductCategory.TabIndex = 7;
            this.cmboProductCategory.SelectedIndexChanged += new System.EventHandler(this.cmboProductCategory_SelectedIndexChanged);
            // 
            // grdProductList
            // 
            this.grdProductList.AllowUserToAddRows = false;
            this.grdProductList.AllowUserToDeleteRows = false;
            this.grdProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdStockIn,
            this.GrdColStockOut,
            this.GrdColId,
            this.GrdColCategoryName,
            this.GrdColName,
            this.GrdColCode,
            this.GrdColCurrentStock,
            this.GrdColSalesPrice,
            this.GrdColStockHistory,
            this.GrdColLowStockQuantity,
            this.GrdColPrimaryUnit,
            this.GrdColIsSecondaryUnit,
            this.GrdColSecondaryUnit,
            this.GrdColConversion});
            this.grdProductList.Location = new System.Drawing.Point(10, 67);
            this.grdProductList.MultiSelect = false;
            this.grdProductList.Name = "grdProductList";
            this.grdProductList.ReadOnly = true;
            this.grdProductList.RowHeadersWidth = 62;
            this.grdProductList.Size = new System.Drawing.Size(1407, 313);
            this.grdProductList.TabIndex = 10;
            this.grdProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductList_CellContentClick);
            this.grdProductList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdProductList_CellPainting);
            // 
            // GrdStockIn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdStockIn.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdStockIn.Frozen = true;
            this.GrdStockIn.HeaderText = "Stock In(+)";
            this.GrdStockIn.MinimumWidth = 8;
            this.GrdStockIn.Name = "GrdStockIn";
            this.GrdStockIn.ReadOnly = true;
            this.GrdStockIn.Text = "Stock In(+)";
            this.GrdStockIn.UseColumnTextForButtonValue = true;
            this.GrdStockIn.Width = 150;
            // 
            // GrdColStockOut
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColStockOut.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColStockOut.Frozen = true;
            this.GrdColStockOut.HeaderText = "Stock Out(-)";
            this.GrdColStockOut.MinimumWidth = 8;
            this.GrdColStockOut.Name = "GrdColStockOut";
            this.GrdColStockOut.ReadOnly = true;
            this.GrdColStockOut.Text = "Stock Out(-)";
            this.GrdColStockOut.UseColumnTextForButtonValue = true;
            this.GrdColStockOut.Width = 150;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColId.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColId.Frozen = true;
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Width = 58;
            // 
            // GrdColCategoryName
            // 
            this.GrdColCategoryName.DataPropertyName = "CategoryName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColCategoryName.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColCategoryName.HeaderText = "Category";
            this.GrdColCategoryName.MinimumWidth = 8;
            this.GrdColCategoryName.Name = "GrdColCategoryName";
            this.GrdColCategoryName.ReadOnly = true;
            this.GrdColCategoryName.Width = 150;
            // 
            // GrdColName
            // 
            this.GrdColName.DataPropertyName = "ProductName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColName.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColName.HeaderText = "Name";
            this.GrdColName.MinimumWidth = 8;
            this.GrdColName.Name = "GrdColName";
            this.GrdColName.ReadOnly = true;
            this.GrdColName.Width = 150;
            // 
            // GrdColCode
            // 
            this.GrdColCode.DataPropertyName = "ProductCode";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColCode.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColCode.HeaderText = "Code";
            this.GrdColCode.MinimumWidth = 8;
            this.GrdColCode.Name = "GrdColCode";
            this.GrdColCode.ReadOnly = true;
            this.GrdColCode.Width = 150;
            // 
            // GrdColCurrentStock
            // 
            this.GrdColCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColCurrentStock.DefaultCellStyle = dataGridViewCellStyle7;
            this.GrdColCurrentStock.HeaderText = "Current Stock";
            this.GrdColCurrentStock.MinimumWidth = 8;
            this.GrdColCurrentStock.Name = "GrdColCurrentStock";
            this.GrdColCurrentStock.ReadOnly = true;
            this.GrdColCurrentStock.Width = 150;
            // 
            // GrdColSalesPrice
            // 
            this.GrdColSalesPrice.DataPropertyName = "SalesPrice";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColSalesPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.GrdColSalesPrice.HeaderText = "Sales Price";
            this.GrdColSalesPrice.MinimumWidth = 8;
            this.GrdColSalesPrice.Name = "GrdColSalesPrice";
            this.GrdColSalesPrice.ReadOnly = true;
            this.GrdColSalesPrice.Width = 150;
            // 
            // GrdColStockHistory
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColStockHistory.DefaultCellStyle = dataGridViewCellStyle9;
            this.GrdColStockHistory.HeaderText = "View Stock History";
            this.GrdColStockHistory.MinimumWidth = 8;
            this.GrdColStockHistory.Name = "GrdColStockHistory";
            this.GrdColStockHistory.ReadOnly = true;
            this.GrdColStockHistory.Text = "View Stock History";
            this.GrdColStockHistory.UseColumnTextForButtonValue = true;
            this.GrdColStockHistory.Width = 190;
            // 
            // GrdColLowStockQuantity
            // 
            this.GrdColLowStockQuantity.DataPropertyName = "LowStockQuantity";
            this.GrdColLowStockQuantity.HeaderText = "LowStockQuantity";
            this.GrdColLowStockQuantity.MinimumWidth = 8;
            this.GrdColLowStockQuantity.Name = "GrdColLowStockQuantity";
            this.GrdColLowStockQuantity.ReadOnly = true;
            this.GrdColLowStockQuantity.Visible = false;
            this.GrdColLowStockQuantity.Width = 150;
            // 
            // GrdColPrimaryUnit
            // 
            this.GrdColPrimaryUnit.DataPropertyName = "PrimaryUnit";
            this.GrdColPrimaryUnit.HeaderText = "Primary Unit";
            this.GrdColPrimaryUnit.MinimumWidth = 8;
            this.GrdColPrimaryUnit.Name = "GrdColPrimaryUnit";
            this.GrdColPrimaryUnit.ReadOnly = true;
            this.GrdColPrimaryUnit.Visible = false;
            this.GrdColPrimaryUnit.Width = 150;
            // 
            // GrdColIsSecondaryUnit
            // 
            this.GrdColIsSecondaryUnit.DataPropertyName = "IsSecondaryUnit";
            this.GrdColIsSecondaryUnit.HeaderText = "IsSecondaryUnit";
            this.GrdColIsSecondaryUnit.MinimumWidth = 8;
            this.GrdColIsSecondaryUnit.Name = "GrdColIsSecondaryUnit";
            this.GrdColIsSecondaryUnit.ReadOnly = true;
            this.GrdColIsSecondaryUnit.Visible = false;
            this.GrdColIsSecondaryUnit.Width = 150;
            // 
            // GrdColSecondaryUnit
            // 
            this.GrdColSecondaryUnit.DataPropertyName = "SecondaryUnit";
            this.GrdColSecondaryUnit.HeaderText = "Secondary Unit";
            this.GrdColSecondaryUnit.MinimumWidth = 8;
            this.GrdColSecondaryUnit.Name = "GrdColSecondaryUnit";
            this.GrdColSecondaryUnit.ReadOnly = true;
            this.GrdColSecondaryUnit.Visible = false;
            this.GrdColSecondaryUnit.Width = 150;
            // 
            // GrdColConversion
            // 
            this.GrdColConversion.DataPropertyName = "Conversion";
            this.GrdColConversion.HeaderText = "Conversion";
            this.GrdColConversion.MinimumWidth = 8;
            this.GrdColConversion.Name = "GrdColConversion";
            this.GrdColConversion.ReadOnly = true;
            this.GrdColConversion.Visible = false;
            this.GrdColConversion.Width = 150;
            // 
            // frmProductInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1447, 627);
            this.Controls.Add(this.grpProductList);
            this.Controls.Add(this.GrpInventoryDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductInventory";
            this.Text = "Product Inventory";
            this.Load += new System.EventHandler(this.frmProductInventory_Load);
            this.GrpInventoryDetails.ResumeLayout(false);
            this.GrpInventoryDetails.PerformLayout();
            this.grpProductList.ResumeLayout(false);
            this.grpProductList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GrpInventoryDetails;
        private System.Windows.Forms.GroupBox grpProductList;
        private System.Windows.Forms.DataGridView grdProductList;
        private System.Windows.Forms.Label lblUnitSecondary;
        private System.Windows.Forms.Label lbStock;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.Label lblPurchasePrice;
        private System.Windows.Forms.TextBox txtPurchase;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnStackInOrOut;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtAdditionalNotes;
        private System.Windows.Forms.Label lblSearchProductCategory;
        private System.Windows.Forms.ComboBox cmboProductCategory;
        private System.Windows.Forms.Label lblSearchProductName;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtSearchProduct;
        private System.Windows.Forms.TextBox txtProductCode;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.DataGridViewButtonColumn GrdStockIn;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColStockOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColSalesPrice;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColStockHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLowStockQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPrimaryUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColIsSecondaryUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColSecondaryUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColConversion;
        private System.Windows.Forms.Label lblCount;
    }
}
