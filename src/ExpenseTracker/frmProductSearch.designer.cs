using System.Windows.Forms;

namespace ExpenseTracker
{
partial class frmProductSearch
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16FromConsole = new System.Windows.Forms.DataGridViewCellStyle();            
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21FromConsole = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductSearch));
            this.grpBoxProductDetailsList = new System.Windows.Forms.GroupBox();
            this.grdProductList = new System.Windows.Forms.DataGridView();
            this.GrdColSelect = new System.Windows.Forms.DataGridViewButtonColumn();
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
            this.lblSearchByCode = new System.Windows.Forms.Label();
            this.txtSearchByCode = new System.Windows.Forms.TextBox();
            this.lblSearchProductByName = new System.Windows.Forms.Label();
            this.lblCategorySearch = new System.Windows.Forms.Label();
            this.txtSearchByProductName = new System.Windows.Forms.TextBox();
            this.cmboCategorySearch = new System.Windows.Forms.ComboBox();
            this.grpBoxProductDetailsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxProductDetailsList
            // 
            this.grpBoxProductDetailsList.Controls.Add(this.grdProductList);
            this.grpBoxProductDetailsList.Controls.Add(this.lblSearchByCode);
            this.grpBoxProductDetailsList.Controls.Add(this.txtSearchByCode);
            this.grpBoxProductDetailsList.Controls.Add(this.lblSearchProductByName);
            this.grpBoxProductDetailsList.Controls.Add(this.lblCategorySearch);
            this.grpBoxProductDetailsList.Controls.Add(this.txtSearchByProductName);
            this.grpBoxProductDetailsList.Controls.Add(this.cmboCategorySearch);
            this.grpBoxProductDetailsList.Location = new System.Drawing.Point(12, 8);
            this.grpBoxProductDetailsList.Name = "grpBoxProductDetailsList";
            this.grpBoxProductDetailsList.Size = new System.Drawing.Size(1194, 486);
            this.grpBoxProductDetailsList.TabIndex = 2;
            this.grpBoxProductDetailsList.TabStop = false;
            this.grpBoxProductDetailsList.Text = "Product Details";
            // 
            // grdProductList
            // 
            this.grdProductList.AllowUserToAddRows = false;
            this.grdProductList.AllowUserToDeleteRows = false;
            this.grdProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColSelect,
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
            this.grdProductList.Size = new System.Drawing.Size(1186, 391);
            this.grdProductList.TabIndex = 36;
            this.grdProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductList_CellContentClick);
            // 
            // GrdColSelect
            // 
            dataGridViewCellStyle4FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4FromConsole.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4FromConsole.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColSelect.DefaultCellStyle = dataGridViewCellStyle4FromConsole;
            this.GrdColSelect.Frozen = true;
            this.GrdColSelect.HeaderText = "Select";
            this.GrdColSelect.MinimumWidth = 8;
            this.GrdColSelect.Name = "GrdColSelect";
            this.GrdColSelect.ReadOnly = true;
            this.GrdColSelect.Text = "Select";
            this.GrdColSelect.UseColumnTextForButtonValue = true;
            this.GrdColSelect.Width = 68;
            // 
            // GrdColId
            // 
            this.GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle5FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColId.DefaultCellStyle = dataGridViewCellStyle5FromConsole;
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
            dataGridViewCellStyle13FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductName.DefaultCellStyle = dataGridViewCellStyle13FromConsole;
            this.GrdColProductName.HeaderText = "Product Name";
            this.GrdColProductName.MinimumWidth = 8;
            this.GrdColProductName.Name = "GrdColProductName";
            this.GrdColProductName.ReadOnly = true;
            this.GrdColProductName.Width = 150;
            // 
            // GrdColProductCode
            // 
            this.GrdColProductCode.DataPropertyName = "ProductCode";
            dataGridViewCellStyle6FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductCode.DefaultCellStyle = dataGridViewCellStyle6FromConsole;
            this.GrdColProductCode.HeaderText = "Code";
            this.GrdColProductCode.MinimumWidth = 8;
            this.GrdColProductCode.Name = "GrdColProductCode";
            this.GrdColProductCode.ReadOnly = true;
            this.GrdColProductCode.Width = 150;
            // 
            // GrdColCategoryName
            // 
            this.GrdColCategoryName.DataPropertyName = "CategoryName";
            dataGridViewCellStyle7FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColCategoryName.DefaultCellStyle = dataGridViewCellStyle7FromConsole;
            this.GrdColCategoryName.HeaderText = "Category Name";
            this.GrdColCategoryName.MinimumWidth = 8;
            this.GrdColCategoryName.Name = "GrdColCategoryName";
            this.GrdColCategoryName.ReadOnly = true;
            this.GrdColCategoryName.Width = 150;
            // 
            // GrdColCurrentStock
            // 
            this.GrdColCurrentStock.DataPropertyName = "CurrentStock";
            dataGridViewCellStyle8FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColCurrentStock.DefaultCellStyle = dataGridViewCellStyle8FromConsole;
            this.GrdColCurrentStock.HeaderText = "Current Stock";
            this.GrdColCurrentStock.MinimumWidth = 8;
            this.GrdColCurrentStock.Name = "GrdColCurrentStock";
            this.GrdColCurrentStock.ReadOnly = true;
            this.GrdColCurrentStock.Width = 150;
            // 
            // GrdColLowStockQuantity
            // 
            this.GrdColLowStockQuantity.DataPropertyName = "LowStockQuantity";
            dataGridViewCellStyle9FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColLowStockQuantity.DefaultCellStyle = dataGridViewCellStyle9FromConsole;
            this.GrdColLowStockQuantity.HeaderText = "Low Stock Quantity";
            this.GrdColLowStockQuantity.MinimumWidth = 8;
            this.GrdColLowStockQuantity.Name = "GrdColLowStockQuantity";
            this.GrdColLowStockQuantity.ReadOnly = true;
            this.GrdColLowStockQuantity.Width = 150;
            // 
            // GrdColProductDescription
            // 
            this.GrdColProductDescription.DataPropertyName = "ProductDescription";
            dataGridViewCellStyle10FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColProductDescription.DefaultCellStyle = dataGridViewCellStyle10FromConsole;
            this.GrdColProductDescription.HeaderText = "Product Description";
            this.GrdColProductDescription.MinimumWidth = 8;
            this.GrdColProductDescription.Name = "GrdColProductDescription";
            this.GrdColProductDescription.ReadOnly = true;
            this.GrdColProductDescription.Width = 150;
            // 
            // GrdColSalesPrice
            // 
            this.GrdColSalesPrice.DataPropertyName = "SalesPrice";
            dataGridViewCellStyle11FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColSalesPrice.DefaultCellStyle = dataGridViewCellStyle11FromConsole;
            this.GrdColSalesPrice.HeaderText = "SalesPrice";
            this.GrdColSalesPrice.MinimumWidth = 8;
            this.GrdColSalesPrice.Name = "GrdColSalesPrice";
            this.GrdColSalesPrice.ReadOnly = true;
            this.GrdColSalesPrice.Width = 150;
            // 
            // GrdColPurchasePrice
            // 
            this.GrdColPurchasePrice.DataPropertyName = "PurchasePrice";
            dataGridViewCellStyle12FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColPurchasePrice.DefaultCellStyle = dataGridViewCellStyle12FromConsole;
            this.GrdColPurchasePrice.HeaderText = "Purchase Price";
            this.GrdColPurchasePrice.MinimumWidth = 8;
            this.GrdColPurchasePrice.Name = "GrdColPurchasePrice";
            this.GrdColPurchasePrice.ReadOnly = true;
            this.GrdColPurchasePrice.Width = 150;
            // 
            // GrdColHSNCode
            // 
            this.GrdColHSNCode.DataPropertyName = "HSNCode";
            dataGridViewCellStyle14FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColHSNCode.DefaultCellStyle = dataGridViewCellStyle14FromConsole;
            this.GrdColHSNCode.HeaderText = "HSN Code";
            this.GrdColHSNCode.MinimumWidth = 8;
            this.GrdColHSNCode.Name = "GrdColHSNCode";
            this.GrdColHSNCode.ReadOnly = true;
            this.GrdColHSNCode.Width = 150;
            // 
            // GrdColMRP
            // 
            this.GrdColMRP.DataPropertyName = "MRP";
            dataGridViewCellStyle15FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColMRP.DefaultCellStyle = dataGridViewCellStyle15FromConsole;
            this.GrdColMRP.HeaderText = "MRP";
            this.GrdColMRP.MinimumWidth = 8;
            this.GrdColMRP.Name = "GrdColMRP";
            this.GrdColMRP.ReadOnly = true;
            this.GrdColMRP.Width = 150;
            // 
            // GrdColGSTTaxRate
            // 
            this.GrdColGSTTaxRate.DataPropertyName = "GSTTaxRate";
            dataGridViewCellStyle16FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColGSTTaxRate.DefaultCellStyle = dataGridViewCellStyle16FromConsole;
            this.GrdColGSTTaxRate.HeaderText = "GST Tax Rate";
            this.GrdColGSTTaxRate.MinimumWidth = 8;
            this.GrdColGSTTaxRate.Name = "GrdColGSTTaxRate";
            this.GrdColGSTTaxRate.ReadOnly = true;
            this.GrdColGSTTaxRate.Width = 150;
            // 
            // GrdColPrimaryUnit
            // 
            this.GrdColPrimaryUnit.DataPropertyName = "PrimaryUnit";
            dataGridViewCellStyle17FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColPrimaryUnit.DefaultCellStyle = dataGridViewCellStyle17FromConsole;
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
            dataGridViewCellStyle18FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdSecondaryUnit.DefaultCellStyle = dataGridViewCellStyle18FromConsole;
            this.GrdSecondaryUnit.HeaderText = "Secondary Unit";
            this.GrdSecondaryUnit.MinimumWidth = 8;
            this.GrdSecondaryUnit.Name = "GrdSecondaryUnit";
            this.GrdSecondaryUnit.ReadOnly = true;
            this.GrdSecondaryUnit.Width = 150;
            // 
            // GrdColConversion
            // 
            this.GrdColConversion.DataPropertyName = "Conversion";
            dataGridViewCellStyle19FromConsole.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColConversion.DefaultCellStyle = dataGridViewCellStyle19FromConsole;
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
            dataGridViewCellStyle20FromConsole.Format = "dd-MMM-yyyy";
            this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle20FromConsole;
            this.GrdColCreatedDate.HeaderText = "Entry Date";
            this.GrdColCreatedDate.MinimumWidth = 8;
            this.GrdColCreatedDate.Name = "GrdColCreatedDate";
            this.GrdColCreatedDate.ReadOnly = true;
            this.GrdColCreatedDate.Width = 150;
            // 
            // GrdColUpdatedDate
            // 
            this.GrdColUpdatedDate.DataPropertyName = "UpdatedDate";
            dataGridViewCellStyle21FromConsole.Format = "dd-MMM-yyyy";
            this.GrdColUpdatedDate.DefaultCellStyle = dataGridViewCellStyle21FromConsole;
            this.GrdColUpdatedDate.HeaderText = "Modified date";
            this.GrdColUpdatedDate.MinimumWidth = 8;
            this.GrdColUpdatedDate.Name = "GrdColUpdatedDate";
            this.GrdColUpdatedDate.ReadOnly = true;
            this.GrdColUpdatedDate.Width = 150;
            // 
            // lblSearchByCode
            // 
            this.lblSearchByCode.AutoSize = true;
            this.lblSearchByCode.Location = new System.Drawing.Point(863, 41);
            this.lblSearchByCode.Name = "lblSearchByCode";
            this.lblSearchByCode.Size = new System.Drawing.Size(54, 25);
            this.lblSearchByCode.TabIndex = 35;
            this.lblSearchByCode.Text = "Code";
            // 
            // txtSearchByCode
            // 
            this.txtSearchByCode.Location = new System.Drawing.Point(931, 35);
            this.txtSearchByCode.Name = "txtSearchByCode";
            this.txtSearchByCode.Size = new System.Drawing.Size(244, 31);
            this.txtSearchByCode.TabIndex = 19;
            this.txtSearchByCode.TextChanged += new System.EventHandler(this.txtSearchByCode_TextChanged);
            // 
            // lblSearchProductByName
            // 
            this.lblSearchProductByName.AutoSize = true;
            this.lblSearchProductByName.Location = new System.Drawing.Point(524, 41);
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
            this.txtSearchByProductName.Location = new System.Drawing.Point(591, 35);
            this.txtSearchByProductName.Name = "txtSearchByProductName";
            this.txtSearchByProductName.Size = new System.Drawing.Size(244, 31);
            this.txtSearchByProductName.TabIndex = 18;
            this.txtSearchByProductName.TextChanged += new System.EventHandler(this.txtSearchByProductName_TextChanged);
            // 
            // cmboCategorySearch
            // 
            this.cmboCategorySearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboCategorySearch.FormattingEnabled = true;
            this.cmboCategorySearch.Location = new System.Drawing.Point(130, 33);
            this.cmboCategorySearch.Name = "cmboCategorySearch";
            this.cmboCategorySearch.Size = new System.Drawing.Size(244, 33);
            this.cmboCategorySearch.TabIndex = 21;
            this.cmboCategorySearch.SelectedIndexChanged += new System.EventHandler(this.cmboCategorySearch_SelectedIndexChanged);
            // 
            // frmProductSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 502);
            this.Controls.Add(this.grpBoxProductDetailsList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductSearch";
            this.Text = "Product  Search";
            this.Load += new System.EventHandler(this.frmProductSearch_Load);
            this.grpBoxProductDetailsList.ResumeLayout(false);
            this.grpBoxProductDetailsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private GroupBox grpBoxProductDetailsList;
    private DataGridView grdProductList;
    private Label lblSearchByCode;
    private TextBox txtSearchByCode;
    private Label lblSearchProductByName;
    private Label lblCategorySearch;
    private TextBox txtSearchByProductName;
    private ComboBox cmboCategorySearch;
    private DataGridViewButtonColumn GrdColSelect;
    private DataGridViewTextBoxColumn GrdColId;
    private DataGridViewTextBoxColumn GrdColProductName;
    private DataGridViewTextBoxColumn GrdColProductCode;
    private DataGridViewTextBoxColumn GrdColCategoryName;
    private DataGridViewTextBoxColumn GrdColCurrentStock;
    private DataGridViewTextBoxColumn GrdColLowStockQuantity;
    private DataGridViewTextBoxColumn GrdColProductDescription;
    private DataGridViewTextBoxColumn GrdColSalesPrice;
    private DataGridViewTextBoxColumn GrdColPurchasePrice;
    private DataGridViewTextBoxColumn GrdColHSNCode;
    private DataGridViewTextBoxColumn GrdColMRP;
    private DataGridViewTextBoxColumn GrdColGSTTaxRate;
    private DataGridViewTextBoxColumn GrdColPrimaryUnit;
    private DataGridViewCheckBoxColumn GrdColIsSecondaryUnit;
    private DataGridViewTextBoxColumn GrdSecondaryUnit;
    private DataGridViewTextBoxColumn GrdColConversion;
    private DataGridViewTextBoxColumn GrdColIsProductActive;
    private DataGridViewTextBoxColumn GrdColCreatedDate;
    private DataGridViewTextBoxColumn GrdColUpdatedDate;
}
}
