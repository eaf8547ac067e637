namespace ExpanceTracker
{
    partial class FrmProduct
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProduct));
            this.grdProductList = new System.Windows.Forms.DataGridView();
            this.GrdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCurrentStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColLowStockQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColPurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColHSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGSTTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColPrimaryUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColIsSecondaryUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GrdSecondaryUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColIsProductActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBxItemDetails = new System.Windows.Forms.GroupBox();
            this.txtSecondaryUnit = new System.Windows.Forms.TextBox();
            this.txtPrimaryUnit = new System.Windows.Forms.TextBox();
            this.chkAddSecondryUnit = new System.Windows.Forms.CheckBox();
            this.txtConversion = new System.Windows.Forms.TextBox();
            this.lblConversion = new System.Windows.Forms.Label();
            this.chkBoxIsActive = new System.Windows.Forms.CheckBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblSecondaryUnit = new System.Windows.Forms.Label();
            this.lblPrimaryStock = new System.Windows.Forms.Label();
            this.lblLowStock = new System.Windows.Forms.Label();
            this.txtLowStock = new System.Windows.Forms.TextBox();
            this.lblCurrentStock = new System.Windows.Forms.Label();
            this.txtCurrentStock = new System.Windows.Forms.TextBox();
            this.lblHSNCode = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtHSNCode = new System.Windows.Forms.TextBox();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.lblGstPercentage = new System.Windows.Forms.Label();
            this.txtGSTPercentage = new System.Windows.Forms.TextBox();
            this.lblMRP = new System.Windows.Forms.Label();
            this.txtMRP = new System.Windows.Forms.TextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.txtPurchasePrice = new System.Windows.Forms.TextBox();
            this.lblSalePrice = new System.Windows.Forms.Label();
            this.txtSalePrice = new System.Windows.Forms.TextBox();
            this.cmboItemCategory = new System.Windows.Forms.ComboBox();
            this.lblItemCatogory = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.grpBoxProductDetailsList = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmboExportFoarmat = new System.Windows.Forms.ComboBox();
            this.lblSearchByCode = new System.Windows.Forms.Label();
            this.txtSearchByCode = new System.Windows.Forms.TextBox();
            this.lblSearchProductByName = new System.Windows.Forms.Label();
            this.lblCategorySearch = new System.Windows.Forms.Label();
            this.txtSearchByProductName = new System.Windows.Forms.TextBox();
            this.cmboCategorySearch = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            this.grpBxItemDetails.SuspendLayout();
            this.grpBoxProductDetailsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdProductList
            // 
            this.grdProductList.AllowUserToAddRows = false;
            this.grdProductList.AllowUserToDeleteRows = false;
            this.grdProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColDelete,
            this.GrdColEdit,
            this.GrdColId,
            this.GrdColProductName,
            this.GrdColProductCode,
            this.GrdColCategoryName,
            this.GrdColCurrentStock,
            this.GrdColLowStockQuantity,
            this.GrdColProductDescription,
            this.GrdColSalesPrice,
            this.GrdColPurchasePrice,
            this.GrdColHSNCode,
            this.GrdColMRP,
            this.GrdColGSTTaxRate,
            this.GrdColPrimaryUnit,
            this.GrdColIsSecondaryUnit,
            this.GrdSecondaryUnit,
            this.GrdColConversion,
            this.GrdColIsProductActive,
            this.GrdColCreatedDate,
            this.GrdColUpdatedDate});
            this.grdProductList.Location = new System.Drawing.Point(8, 82);
            this.grdProductList.MultiSelect = false;
            this.grdProductList.Name = "grdProductList";
            this.grdProductList.ReadOnly = true;
            this.grdProductList.RowHeadersWidth = 62;
            this.grdProductList.Size = new System.Drawing.Size(1180, 391);
            this.grdProductList.TabIndex = 36;
            this.grdProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductList_CellContentClick);
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColDelete.DefaultCellStyle = dataGridViewCellStyle1;
            this.GrdColDelete.Frozen = true;
            this.GrdColDelete.HeaderText = "Delete";
            this.GrdColDelete.MinimumWidth = 8;
            this.GrdColDelete.Name = "GrdColDelete";
            this.GrdColDelete.ReadOnly = true;
            this.GrdColDelete.Text = "Delete";
            this.GrdColDelete.UseColumnTextForButtonValue = true;
            this.GrdColDelete.Width = 68;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColEdit.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColEdit.Frozen = true;
            this.GrdColEdit.HeaderText = "Edit";
            this.GrdColEdit.MinimumWidth = 8;
            this.GrdColEdit.Name = "GrdColEdit";
            this.GrdColEdit.ReadOnly = true;
            this.GrdColEdit.Text = "Edit";
            this.GrdColEdit.UseColumnTextForButtonValue = true;
            this.GrdColEdit.Width = 48;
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
            this.GrdColId.Width = 48;
            // 
            // GrdColProductName
            // 
            this.GrdColProductName.DataPropertyName = "ProductName";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColProductName.HeaderText = "Product Name";
            this.GrdColProductName.MinimumWidth = 8;
            this.GrdColProductName.Name = "GrdColProductName";
            this.GrdColProductName.ReadOnly = true;
            this.GrdColProductName.Width = 150;
            // 
            // GrdColProductCode
            // 
            this.GrdColProductCode.DataPropertyName = "ProductCode";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductCode.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColProductCode.HeaderText = "Code";
            this.GrdColProductCode.MinimumWidth = 8;
            this.GrdColProductCode.Name = "GrdColProductCode";
            this.GrdColProductCode.ReadOnly = true;
            this.GrdColProductCode.Width = 150;
            // 
            // GrdColCategoryName
            // 
            this.GrdColCategoryName.DataPropertyName = "CategoryName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColCategoryName.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColCategoryName.HeaderText = "Category Name";
            this.GrdColCategoryName.MinimumWidth = 8;
            this.GrdColCategoryName.Name = "GrdColCategoryName";
            this.GrdColCategoryName.ReadOnly = true;
            this.GrdColCategoryName.Width = 150;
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
            // GrdColLowStockQuantity
            // 
            this.GrdColLowStockQuantity.DataPropertyName = "LowStockQuantity";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColLowStockQuantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.GrdColLowStockQuantity.HeaderText = "Low Stock Quantity";
            this.GrdColLowStockQuantity.MinimumWidth = 8;
            this.GrdColLowStockQuantity.Name = "GrdColLowStockQuantity";
            this.GrdColLowStockQuantity.ReadOnly = true;
            this.GrdColLowStockQuantity.Width = 150;
            // 
            // GrdColProductDescription
            // 
            this.GrdColProductDescription.DataPropertyName = "ProductDescription";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductDescription.DefaultCellStyle = dataGridViewCellStyle9;
            this.GrdColProductDescription.HeaderText = "Product Description";
            this.GrdColProductDescription.MinimumWidth = 8;
            this.GrdColProductDescription.Name = "GrdColProductDescription";
            this.GrdColProductDescription.ReadOnly = true;
            this.GrdColProductDescription.Width = 150;
            // 
            // GrdColSalesPrice
            // 
            this.GrdColSalesPrice.DataPropertyName = "SalesPrice";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColSalesPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.GrdColSalesPrice.HeaderText = "SalesPrice";
            this.GrdColSalesPrice.MinimumWidth = 8;
            this.GrdColSalesPrice.Name = "GrdColSalesPrice";
            this.GrdColSalesPrice.ReadOnly = true;
            this.GrdColSalesPrice.Width = 150;
            // 
            // GrdColPurchasePrice
            // 
            this.GrdColPurchasePrice.DataPropertyName = "PurchasePrice";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColPurchasePrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.GrdColPurchasePrice.HeaderText = "Purchase Price";
            this.GrdColPurchasePrice.MinimumWidth = 8;
            this.GrdColPurchasePrice.Name = "GrdColPurchasePrice";
            this.GrdColPurchasePrice.ReadOnly = true;
            this.GrdColPurchasePrice.Width = 150;
            // 
            // GrdColHSNCode
            // 
            this.GrdColHSNCode.DataPropertyName = "HSNCode";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColHSNCode.DefaultCellStyle = dataGridViewCellStyle12;
            this.GrdColHSNCode.HeaderText = "HSN Code";
            this.GrdColHSNCode.MinimumWidth = 8;
            this.GrdColHSNCode.Name = "GrdColHSNCode";
            this.GrdColHSNCode.ReadOnly = true;
            this.GrdColHSNCode.Width = 150;
            // 
            // GrdColMRP
            // 
            this.GrdColMRP.DataPropertyName = "MRP";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColMRP.DefaultCellStyle = dataGridViewCellStyle13;
            this.GrdColMRP.HeaderText = "MRP";
            this.GrdColMRP.MinimumWidth = 8;
            this.GrdColMRP.Name = "GrdColMRP";
            this.GrdColMRP.ReadOnly = true;
            this.GrdColMRP.Width = 150;
            // 
            // GrdColGSTTaxRate
            // 
            this.GrdColGSTTaxRate.DataPropertyName = "GSTTaxRate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColGSTTaxRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.GrdColGSTTaxRate.HeaderText = "GST Tax Rate";
            this.GrdColGSTTaxRate.MinimumWidth = 8;
            this.GrdColGSTTaxRate.Name = "GrdColGSTTaxRate";
            this.GrdColGSTTaxRate.ReadOnly = true;
            this.GrdColGSTTaxRate.Width = 150;
            // 
            // GrdColPrimaryUnit
            // 
            this.GrdColPrimaryUnit.DataPropertyName = "PrimaryUnit";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColPrimaryUnit.DefaultCellStyle = dataGridViewCellStyle15;
            this.GrdColPrimaryUnit.HeaderText = "Primary Unit";
            this.GrdColPrimaryUnit.MinimumWidth = 8;
            this.GrdColPrimaryUnit.Name = "GrdColPrimaryUnit";
            this.GrdColPrimaryUnit.ReadOnly = true;
            this.GrdColPrimaryUnit.Width = 150;
            // 
            // GrdColIsSecondaryUnit
            // 
            this.GrdColIsSecondaryUnit.DataPropertyName = "IsSecondaryUnit";
            this.GrdColIsSecondaryUnit.HeaderText = "Is Secondary Unit";
            this.GrdColIsSecondaryUnit.MinimumWidth = 8;
            this.GrdColIsSecondaryUnit.Name = "GrdColIsSecondaryUnit";
            this.GrdColIsSecondaryUnit.ReadOnly = true;
            this.GrdColIsSecondaryUnit.Width = 150;
            // 
            // GrdSecondaryUnit
            // 
            this.GrdSecondaryUnit.DataPropertyName = "SecondaryUnit";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdSecondaryUnit.DefaultCellStyle = dataGridViewCellStyle16;
            this.GrdSecondaryUnit.HeaderText = "Secondary Unit";
            this.GrdSecondaryUnit.MinimumWidth = 8;
            this.GrdSecondaryUnit.Name = "GrdSecondaryUnit";
            this.GrdSecondaryUnit.ReadOnly = true;
            this.GrdSecondaryUnit.Width = 150;
            // 
            // GrdColConversion
            // 
            this.GrdColConversion.DataPropertyName = "Conversion";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColConversion.DefaultCellStyle = dataGridViewCellStyle17;
            this.GrdColConversion.HeaderText = "Conversion";
            this.GrdColConversion.MinimumWidth = 8;
            this.GrdColConversion.Name = "GrdColConversion";
            this.GrdColConversion.ReadOnly = true;
            this.GrdColConversion.Width = 150;
            // 
            // GrdColIsProductActive
            // 
            this.GrdColIsProductActive.DataPropertyName = "IsProductActive";
            this.GrdColIsProductActive.HeaderText = "Is Product Active";
            this.GrdColIsProductActive.MinimumWidth = 8;
            this.GrdColIsProductActive.Name = "GrdColIsProductActive";
            this.GrdColIsProductActive.ReadOnly = true;
            this.GrdColIsProductActive.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            this.GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle18.Format = "dd-MMM-yyyy";
            this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.GrdColCreatedDate.HeaderText = "Entry Date";
            this.GrdColCreatedDate.MinimumWidth = 8;
            this.GrdColCreatedDate.Name = "GrdColCreatedDate";
            this.GrdColCreatedDate.ReadOnly = true;
            this.GrdColCreatedDate.Width = 150;
            // 
            // GrdColUpdatedDate
            // 
            this.GrdColUpdatedDate.DataPropertyName = "UpdatedDate";
            dataGridViewCellStyle19.Format = "dd-MMM-yyyy";
            this.GrdColUpdatedDate.DefaultCellStyle = dataGridViewCellStyle19;
            this.GrdColUpdatedDate.HeaderText = "Modified date";
            this.GrdColUpdatedDate.MinimumWidth = 8;
            this.GrdColUpdatedDate.Name = "GrdColUpdatedDate";
            this.GrdColUpdatedDate.ReadOnly = true;
            this.GrdColUpdatedDate.Width = 150;
            // 
            // grpBxItemDetails
            // 
            this.grpBxItemDetails.Controls.Add(this.txtSecondaryUnit);
            this.grpBxItemDetails.Controls.Add(this.txtPrimaryUnit);
            this.grpBxItemDetails.Controls.Add(this.chkAddSecondryUnit);
            this.grpBxItemDetails.Controls.Add(this.txtConversion);
            this.grpBxItemDetails.Controls.Add(this.lblConversion);
            this.grpBxItemDetails.Controls.Add(this.chkBoxIsActive);
            this.grpBxItemDetails.Controls.Add(this.btnReset);
            this.grpBxItemDetails.Controls.Add(this.btnAdd);
            this.grpBxItemDetails.Controls.Add(this.lblSecondaryUnit);
            this.grpBxItemDetails.Controls.Add(this.lblPrimaryStock);
            this.grpBxItemDetails.Controls.Add(this.lblLowStock);
            this.grpBxItemDetails.Controls.Add(this.txtLowStock);
            this.grpBxItemDetails.Controls.Add(this.lblCurrentStock);
            this.grpBxItemDetails.Controls.Add(this.txtCurrentStock);
            this.grpBxItemDetails.Controls.Add(this.lblHSNCode);
            this.grpBxItemDetails.Controls.Add(this.txtDescription);
            this.grpBxItemDetails.Controls.Add(this.txtHSNCode);
            this.grpBxItemDetails.Controls.Add(this.lblProductDescription);
            this.grpBxItemDetails.Controls.Add(this.lblGstPercentage);
            this.grpBxItemDetails.Controls.Add(this.txtGSTPercentage);
            this.grpBxItemDetails.Controls.Add(this.lblMRP);
            this.grpBxItemDetails.Controls.Add(this.txtMRP);
            this.grpBxItemDetails.Controls.Add(this.lblPurchasePrice);
            this.grpBxItemDetails.Controls.Add(this.txtPurchasePrice);
            this.grpBxItemDetails.Controls.Add(this.lblSalePrice);
            this.grpBxItemDetails.Controls.Add(this.txtSalePrice);
            this.grpBxItemDetails.Controls.Add(this.cmboItemCategory);
            this.grpBxItemDetails.Controls.Add(this.lblItemCatogory);
            this.grpBxItemDetails.Controls.Add(this.lblProductCode);
            this.grpBxItemDetails.Controls.Add(this.txtProductCode);
            this.grpBxItemDetails.Controls.Add(this.lblItemName);
            this.grpBxItemDetails.Controls.Add(this.txtProductName);
            this.grpBxItemDetails.Location = new System.Drawing.Point(12, 10);
            this.grpBxItemDetails.Name = "grpBxItemDetails";
            this.grpBxItemDetails.Size = new System.Drawing.Size(1194, 314);
            this.grpBxItemDetails.TabIndex = 0;
            this.grpBxItemDetails.TabStop = false;
            this.grpBxItemDetails.Text = "Product Details";
            // 
            // txtSecondaryUnit
            // 
            this.txtSecondaryUnit.Location = new System.Drawing.Point(141, 215);
            this.txtSecondaryUnit.Name = "txtSecondaryUnit";
            this.txtSecondaryUnit.Size = new System.Drawing.Size(150, 31);
            this.txtSecondaryUnit.TabIndex = 14;
            // 
            // txtPrimaryUnit
            // 
            this.txtPrimaryUnit.Location = new System.Drawing.Point(725, 173);
            this.txtPrimaryUnit.Name = "txtPrimaryUnit";
            this.txtPrimaryUnit.Size = new System.Drawing.Size(160, 31);
            this.txtPrimaryUnit.TabIndex = 12;
            // 
            // chkAddSecondryUnit
            // 
            this.chkAddSecondryUnit.AutoSize = true;
            this.chkAddSecondryUnit.Location = new System.Drawing.Point(914, 172);
            this.chkAddSecondryUnit.Name = "chkAddSecondryUnit";
            this.chkAddSecondryUnit.Size = new System.Drawing.Size(197, 29);
            this.chkAddSecondryUnit.TabIndex = 13;
            this.chkAddSecondryUnit.Text = "Add Secondary Unit";
            this.chkAddSecondryUnit.UseVisualStyleBackColor = true;
            this.chkAddSecondryUnit.CheckedChanged += new System.EventHandler(this.chkAddSecondryUnit_CheckedChanged);
            // 
            // txtConversion
            // 
            this.txtConversion.Location = new System.Drawing.Point(420, 215);
            this.txtConversion.Name = "txtConversion";
            this.txtConversion.Size = new System.Drawing.Size(158, 31);
            this.txtConversion.TabIndex = 15;
            this.txtConversion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblConversion
            // 
            this.lblConversion.AutoSize = true;
            this.lblConversion.Location = new System.Drawing.Point(312, 221);
            this.lblConversion.Name = "lblConversion";
            this.lblConversion.Size = new System.Drawing.Size(101, 25);
            this.lblConversion.TabIndex = 31;
            this.lblConversion.Text = "Conversion";
            // 
            // chkBoxIsActive
            // 
            this.chkBoxIsActive.AutoSize = true;
            this.chkBoxIsActive.Location = new System.Drawing.Point(420, 175);
            this.chkBoxIsActive.Name = "chkBoxIsActive";
            this.chkBoxIsActive.Size = new System.Drawing.Size(104, 29);
            this.chkBoxIsActive.TabIndex = 11;
            this.chkBoxIsActive.Text = "Is Active";
            this.chkBoxIsActive.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(605, 262);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(104, 34);
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = " Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(452, 262);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(128, 34);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = " Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblSecondaryUnit
            // 
            this.lblSecondaryUnit.AutoSize = true;
            this.lblSecondaryUnit.Location = new System.Drawing.Point(8, 225);
            this.lblSecondaryUnit.Name = "lblSecondaryUnit";
            this.lblSecondaryUnit.Size = new System.Drawing.Size(117, 25);
            this.lblSecondaryUnit.TabIndex = 30;
            this.lblSecondaryUnit.Text = "Secondy Unit";
            // 
            // lblPrimaryStock
            // 
            this.lblPrimaryStock.AutoSize = true;
            this.lblPrimaryStock.Location = new System.Drawing.Point(601, 175);
            this.lblPrimaryStock.Name = "lblPrimaryStock";
            this.lblPrimaryStock.Size = new System.Drawing.Size(109, 25);
            this.lblPrimaryStock.TabIndex = 28;
            this.lblPrimaryStock.Text = "Primary Unit";
            // 
            // lblLowStock
            // 
            this.lblLowStock.AutoSize = true;
            this.lblLowStock.Location = new System.Drawing.Point(6, 179);
            this.lblLowStock.Name = "lblLowStock";
            this.lblLowStock.Size = new System.Drawing.Size(92, 25);
            this.lblLowStock.TabIndex = 24;
            this.lblLowStock.Text = "Low Stock";
            // 
            // txtLowStock
            // 
            this.txtLowStock.Location = new System.Drawing.Point(141, 173);
            this.txtLowStock.Name = "txtLowStock";
            this.txtLowStock.Size = new System.Drawing.Size(152, 31);
            this.txtLowStock.TabIndex = 10;
            this.txtLowStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLowStock_KeyPress);
            // 
            // lblCurrentStock
            // 
            this.lblCurrentStock.AutoSize = true;
            this.lblCurrentStock.Location = new System.Drawing.Point(901, 127);
            this.lblCurrentStock.Name = "lblCurrentStock";
            this.lblCurrentStock.Size = new System.Drawing.Size(118, 25);
            this.lblCurrentStock.TabIndex = 22;
            this.lblCurrentStock.Text = "Current Stock";
            // 
            // txtCurrentStock
            // 
            this.txtCurrentStock.Location = new System.Drawing.Point(1029, 121);
            this.txtCurrentStock.Name = "txtCurrentStock";
            this.txtCurrentStock.Size = new System.Drawing.Size(134, 31);
            this.txtCurrentStock.TabIndex = 9;
            this.txtCurrentStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentStock_KeyPress);
            // 
            // lblHSNCode
            // 
            this.lblHSNCode.AutoSize = true;
            this.lblHSNCode.Location = new System.Drawing.Point(307, 133);
            this.lblHSNCode.Name = "lblHSNCode";
            this.lblHSNCode.Size = new System.Drawing.Size(95, 25);
            this.lblHSNCode.TabIndex = 20;
            this.lblHSNCode.Text = "HSN Code";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(141, 69);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(441, 46);
            this.txtDescription.TabIndex = 3;
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Location = new System.Drawing.Point(420, 127);
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(160, 31);
            this.txtHSNCode.TabIndex = 7;
            // 
            // lblProductDescription
            // 
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Location = new System.Drawing.Point(6, 90);
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.Size = new System.Drawing.Size(102, 25);
            this.lblProductDescription.TabIndex = 17;
            this.lblProductDescription.Text = "Description";
            // 
            // lblGstPercentage
            // 
            this.lblGstPercentage.AutoSize = true;
            this.lblGstPercentage.Location = new System.Drawing.Point(601, 127);
            this.lblGstPercentage.Name = "lblGstPercentage";
            this.lblGstPercentage.Size = new System.Drawing.Size(68, 25);
            this.lblGstPercentage.TabIndex = 16;
            this.lblGstPercentage.Text = "GST(%)";
            // 
            // txtGSTPercentage
            // 
            this.txtGSTPercentage.Location = new System.Drawing.Point(725, 121);
            this.txtGSTPercentage.Name = "txtGSTPercentage";
            this.txtGSTPercentage.Size = new System.Drawing.Size(160, 31);
            this.txtGSTPercentage.TabIndex = 8;
            this.txtGSTPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGSTPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGSTPercentage_KeyPress);
            // 
            // lblMRP
            // 
            this.lblMRP.AutoSize = true;
            this.lblMRP.Location = new System.Drawing.Point(6, 133);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new System.Drawing.Size(49, 25);
            this.lblMRP.TabIndex = 12;
            this.lblMRP.Text = "MRP";
            // 
            // txtMRP
            // 
            this.txtMRP.Location = new System.Drawing.Point(141, 127);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(152, 31);
            this.txtMRP.TabIndex = 6;
            this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMRP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMRP_KeyPress);
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Location = new System.Drawing.Point(901, 83);
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.Size = new System.Drawing.Size(124, 25);
            this.lblPurchasePrice.TabIndex = 10;
            this.lblPurchasePrice.Text = "Purchase Price";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.Location = new System.Drawing.Point(1029, 78);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(134, 31);
            this.txtPurchasePrice.TabIndex = 5;
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchasePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPurchasePrice_KeyPress);
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Location = new System.Drawing.Point(601, 84);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(86, 25);
            this.lblSalePrice.TabIndex = 8;
            this.lblSalePrice.Text = "Sale Price";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(725, 78);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(160, 31);
            this.txtSalePrice.TabIndex = 4;
            this.txtSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSalePrice_KeyPress);
            // 
            // cmboItemCategory
            // 
            this.cmboItemCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboItemCategory.FormattingEnabled = true;
            this.cmboItemCategory.Location = new System.Drawing.Point(141, 25);
            this.cmboItemCategory.Name = "cmboItemCategory";
            this.cmboItemCategory.Size = new System.Drawing.Size(150, 33);
            this.cmboItemCategory.TabIndex = 0;
            // 
            // lblItemCatogory
            // 
            this.lblItemCatogory.AutoSize = true;
            this.lblItemCatogory.Location = new System.Drawing.Point(6, 33);
            this.lblItemCatogory.Name = "lblItemCatogory";
            this.lblItemCatogory.Size = new System.Drawing.Size(84, 25);
            this.lblItemCatogory.TabIndex = 5;
            this.lblItemCatogory.Text = "Category";
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(901, 41);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(54, 25);
            this.lblProductCode.TabIndex = 3;
            this.lblProductCode.Text = "Code";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(1029, 35);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(134, 31);
            this.txtProductCode.TabIndex = 2;
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(315, 39);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(59, 25);
            this.lblItemName.TabIndex = 1;
            this.lblItemName.Text = "Name";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(420, 33);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(465, 31);
            this.txtProductName.TabIndex = 1;
            // 
            // grpBoxProductDetailsList
            // 
            this.grpBoxProductDetailsList.Controls.Add(this.lblCount);
            this.grpBoxProductDetailsList.Controls.Add(this.lblType);
            this.grpBoxProductDetailsList.Controls.Add(this.btnExport);
            this.grpBoxProductDetailsList.Controls.Add(this.cmboExportFoarmat);
            this.grpBoxProductDetailsList.Controls.Add(this.grdProductList);
            this.grpBoxProductDetailsList.Controls.Add(this.lblSearchByCode);
            this.grpBoxProductDetailsList.Controls.Add(this.txtSearchByCode);
            this.grpBoxProductDetailsList.Controls.Add(this.lblSearchProductByName);
            this.grpBoxProductDetailsList.Controls.Add(this.lblCategorySearch);
            this.grpBoxProductDetailsList.Controls.Add(this.txtSearchByProductName);
            this.grpBoxProductDetailsList.Controls.Add(this.cmboCategorySearch);
            this.grpBoxProductDetailsList.Location = new System.Drawing.Point(12, 330);
            this.grpBoxProductDetailsList.Name = "grpBoxProductDetailsList";
            this.grpBoxProductDetailsList.Size = new System.Drawing.Size(1194, 524);
            this.grpBoxProductDetailsList.TabIndex = 1;
            this.grpBoxProductDetailsList.TabStop = false;
            this.grpBoxProductDetailsList.Text = "Product Details";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(1029, 38);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 43;
            this.lblCount.Text = "Total Record";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(768, 486);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(100, 25);
            this.lblType.TabIndex = 39;
            this.lblType.Text = "Select Type";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1072, 481);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 34);
            this.btnExport.TabIndex = 38;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmboExportFoarmat
            // 
            this.cmboExportFoarmat.FormattingEnabled = true;
            this.cmboExportFoarmat.Items.AddRange(new object[] {
            "Excel",
            "CSV"});
            this.cmboExportFoarmat.Location = new System.Drawing.Point(876, 482);
            this.cmboExportFoarmat.Name = "cmboExportFoarmat";
            this.cmboExportFoarmat.Size = new System.Drawing.Size(182, 33);
            this.cmboExportFoarmat.TabIndex = 37;
            this.cmboExportFoarmat.Text = "Excel";
            // 
            // lblSearchByCode
            // 
            this.lblSearchByCode.AutoSize = true;
            this.lblSearchByCode.Location = new System.Drawing.Point(677, 41);
            this.lblSearchByCode.Name = "lblSearchByCode";
            this.lblSearchByCode.Size = new System.Drawing.Size(54, 25);
            this.lblSearchByCode.TabIndex = 35;
            this.lblSearchByCode.Text = "Code";
            // 
            // txtSearchByCode
            // 
            this.txtSearchByCode.Location = new System.Drawing.Point(745, 35);
            this.txtSearchByCode.Name = "txtSearchByCode";
            this.txtSearchByCode.Size = new System.Drawing.Size(163, 31);
            this.txtSearchByCode.TabIndex = 19;
            this.txtSearchByCode.TextChanged += new System.EventHandler(this.txtSearchByCode_TextChanged);
            // 
            // lblSearchProductByName
            // 
            this.lblSearchProductByName.AutoSize = true;
            this.lblSearchProductByName.Location = new System.Drawing.Point(404, 41);
            this.lblSearchProductByName.Name = "lblSearchProductByName";
            this.lblSearchProductByName.Size = new System.Drawing.Size(59, 25);
            this.lblSearchProductByName.TabIndex = 31;
            this.lblSearchProductByName.Text = "Name";
            // 
            // lblCategorySearch
            // 
            this.lblCategorySearch.AutoSize = true;
            this.lblCategorySearch.Location = new System.Drawing.Point(30, 41);
            this.lblCategorySearch.Name = "lblCategorySearch";
            this.lblCategorySearch.Size = new System.Drawing.Size(84, 25);
            this.lblCategorySearch.TabIndex = 17;
            this.lblCategorySearch.Text = "Category";
            // 
            // txtSearchByProductName
            // 
            this.txtSearchByProductName.Location = new System.Drawing.Point(471, 35);
            this.txtSearchByProductName.Name = "txtSearchByProductName";
            this.txtSearchByProductName.Size = new System.Drawing.Size(185, 31);
            this.txtSearchByProductName.TabIndex = 18;
            this.txtSearchByProductName.TextChanged += new System.EventHandler(this.txtSearchByProductName_TextChanged);
            // 
            // cmboCategorySearch
            // 
            this.cmboCategorySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmboCategorySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmboCategorySearch.FormattingEnabled = true;
            this.cmboCategorySearch.Location = new System.Drawing.Point(130, 33);
            this.cmboCategorySearch.Name = "cmboCategorySearch";
            this.cmboCategorySearch.Size = new System.Drawing.Size(244, 33);
            this.cmboCategorySearch.TabIndex = 21;
            this.cmboCategorySearch.SelectedIndexChanged += new System.EventHandler(this.cmboCategorySearch_SelectedIndexChanged);
            // 
            // FrmProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 866);
            this.Controls.Add(this.grpBoxProductDetailsList);
            this.Controls.Add(this.grpBxItemDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProduct";
            this.Text = "Product Details";
            this.Load += new System.EventHandler(this.FrmProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            this.grpBxItemDetails.ResumeLayout(false);
            this.grpBxItemDetails.PerformLayout();
            this.grpBoxProductDetailsList.ResumeLayout(false);
            this.grpBoxProductDetailsList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBxItemDetails;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox txtProductCode;
        private System.Windows.Forms.ComboBox cmboItemCategory;
        private System.Windows.Forms.Label lblItemCatogory;
        private System.Windows.Forms.Label lblPurchasePrice;
        private System.Windows.Forms.TextBox txtPurchasePrice;
        private System.Windows.Forms.Label lblSalePrice;
        private System.Windows.Forms.TextBox txtSalePrice;
        private System.Windows.Forms.Label lblMRP;
        private System.Windows.Forms.TextBox txtMRP;
        private System.Windows.Forms.TextBox txtHSNCode;
        private System.Windows.Forms.Label lblProductDescription;
        private System.Windows.Forms.Label lblGstPercentage;
        private System.Windows.Forms.TextBox txtGSTPercentage;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblHSNCode;
        private System.Windows.Forms.Label lblLowStock;
        private System.Windows.Forms.TextBox txtLowStock;
        private System.Windows.Forms.Label lblCurrentStock;
        private System.Windows.Forms.TextBox txtCurrentStock;
        private System.Windows.Forms.Label lblSecondaryUnit;
        private System.Windows.Forms.Label lblPrimaryStock;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox grpBoxProductDetailsList;
        private System.Windows.Forms.CheckBox chkBoxIsActive;
        private System.Windows.Forms.ComboBox cmboCategorySearch;
        private System.Windows.Forms.Label lblCategorySearch;
        private System.Windows.Forms.Label lblSearchProductByName;
        private System.Windows.Forms.TextBox txtSearchByProductName;
        private System.Windows.Forms.TextBox txtSearchByCode;
        private System.Windows.Forms.Label lblSearchByCode;
        private System.Windows.Forms.TextBox txtConversion;
        private System.Windows.Forms.Label lblConversion;
        private System.Windows.Forms.CheckBox chkAddSecondryUnit;
        private System.Windows.Forms.DataGridView grdProductList;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmboExportFoarmat;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtSecondaryUnit;
        private System.Windows.Forms.TextBox txtPrimaryUnit;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColDelete;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCurrentStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLowStockQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColHSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColMRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGSTTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPrimaryUnit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GrdColIsSecondaryUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdSecondaryUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColConversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColIsProductActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColUpdatedDate;
        private System.Windows.Forms.Label lblCount;
    }
}
