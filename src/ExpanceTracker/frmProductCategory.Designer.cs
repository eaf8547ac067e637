namespace ExpanceTracker
{
    partial class frmProductCategory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductCategory));
            this.grpcategoryList = new System.Windows.Forms.GroupBox();
            this.grdProductCategoryList = new System.Windows.Forms.DataGridView();
            this.grdColDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCategoryFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColCategoryDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdColLastUpdationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCategoryDetails = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.rdoExpence = new System.Windows.Forms.RadioButton();
            this.rdoService = new System.Windows.Forms.RadioButton();
            this.rdoProduct = new System.Windows.Forms.RadioButton();
            this.lblCategoryFor = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblCategoryDescription = new System.Windows.Forms.Label();
            this.lblCategoryName = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtCategoryDescription = new System.Windows.Forms.TextBox();
            this.txtCategoryName = new System.Windows.Forms.TextBox();
            this.grpcategoryList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductCategoryList)).BeginInit();
            this.grpCategoryDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpcategoryList
            // 
            this.grpcategoryList.Controls.Add(this.grdProductCategoryList);
            this.grpcategoryList.Location = new System.Drawing.Point(12, 256);
            this.grpcategoryList.Name = "grpcategoryList";
            this.grpcategoryList.Size = new System.Drawing.Size(1101, 381);
            this.grpcategoryList.TabIndex = 0;
            this.grpcategoryList.TabStop = false;
            this.grpcategoryList.Text = "Category List";
            // 
            // grdProductCategoryList
            // 
            this.grdProductCategoryList.AllowUserToAddRows = false;
            this.grdProductCategoryList.AllowUserToDeleteRows = false;
            this.grdProductCategoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductCategoryList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grdColDelete,
            this.grdColEdit,
            this.grdColId,
            this.grdColName,
            this.grdColCategoryFor,
            this.grdColCategoryDescription,
            this.grdColIsActive,
            this.grdColCreatedDate,
            this.grdColLastUpdationDate});
            this.grdProductCategoryList.Location = new System.Drawing.Point(6, 30);
            this.grdProductCategoryList.MultiSelect = false;
            this.grdProductCategoryList.Name = "grdProductCategoryList";
            this.grdProductCategoryList.ReadOnly = true;
            this.grdProductCategoryList.RowHeadersWidth = 62;
            this.grdProductCategoryList.Size = new System.Drawing.Size(1089, 345);
            this.grdProductCategoryList.TabIndex = 8;
            this.grdProductCategoryList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdProductCategoryList_CellContentClick);
            // 
            // grdColDelete
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            this.grdColDelete.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdColDelete.FillWeight = 60F;
            this.grdColDelete.Frozen = true;
            this.grdColDelete.HeaderText = "Delete";
            this.grdColDelete.MinimumWidth = 8;
            this.grdColDelete.Name = "grdColDelete";
            this.grdColDelete.ReadOnly = true;
            this.grdColDelete.Text = "Delete";
            this.grdColDelete.UseColumnTextForButtonValue = true;
            this.grdColDelete.Width = 68;
            // 
            // grdColEdit
            // 
            this.grdColEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.grdColEdit.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdColEdit.Frozen = true;
            this.grdColEdit.HeaderText = "Edit";
            this.grdColEdit.MinimumWidth = 8;
            this.grdColEdit.Name = "grdColEdit";
            this.grdColEdit.ReadOnly = true;
            this.grdColEdit.Text = "Edit";
            this.grdColEdit.UseColumnTextForButtonValue = true;
            this.grdColEdit.Width = 48;
            // 
            // grdColId
            // 
            this.grdColId.DataPropertyName = "Id";
            this.grdColId.Frozen = true;
            this.grdColId.HeaderText = "Id";
            this.grdColId.MinimumWidth = 8;
            this.grdColId.Name = "grdColId";
            this.grdColId.ReadOnly = true;
            this.grdColId.Width = 48;
            // 
            // grdColName
            // 
            this.grdColName.DataPropertyName = "CategoryName";
            this.grdColName.Frozen = true;
            this.grdColName.HeaderText = "Category Name";
            this.grdColName.MinimumWidth = 8;
            this.grdColName.Name = "grdColName";
            this.grdColName.ReadOnly = true;
            this.grdColName.Width = 150;
            // 
            // grdColCategoryFor
            // 
            this.grdColCategoryFor.DataPropertyName = "CategoryFor";
            this.grdColCategoryFor.Frozen = true;
            this.grdColCategoryFor.HeaderText = "Category For";
            this.grdColCategoryFor.MinimumWidth = 8;
            this.grdColCategoryFor.Name = "grdColCategoryFor";
            this.grdColCategoryFor.ReadOnly = true;
            this.grdColCategoryFor.Width = 150;
            // 
            // grdColCategoryDescription
            // 
            this.grdColCategoryDescription.DataPropertyName = "CategoryDescription";
            this.grdColCategoryDescription.Frozen = true;
            this.grdColCategoryDescription.HeaderText = "Description";
            this.grdColCategoryDescription.MinimumWidth = 8;
            this.grdColCategoryDescription.Name = "grdColCategoryDescription";
            this.grdColCategoryDescription.ReadOnly = true;
            this.grdColCategoryDescription.Width = 150;
            // 
            // grdColIsActive
            // 
            this.grdColIsActive.DataPropertyName = "IsActive";
            this.grdColIsActive.HeaderText = "Is Active";
            this.grdColIsActive.MinimumWidth = 8;
            this.grdColIsActive.Name = "grdColIsActive";
            this.grdColIsActive.ReadOnly = true;
            this.grdColIsActive.Width = 150;
            // 
            // grdColCreatedDate
            // 
            this.grdColCreatedDate.DataPropertyName = "CreatedDate";
            this.grdColCreatedDate.HeaderText = "Entry Date";
            this.grdColCreatedDate.MinimumWidth = 8;
            this.grdColCreatedDate.Name = "grdColCreatedDate";
            this.grdColCreatedDate.ReadOnly = true;
            this.grdColCreatedDate.Width = 150;
            // 
            // grdColLastUpdationDate
            // 
            this.grdColLastUpdationDate.DataPropertyName = "UpdatedDate";
            this.grdColLastUpdationDate.HeaderText = "LastUpdation Date";
            this.grdColLastUpdationDate.MinimumWidth = 8;
            this.grdColLastUpdationDate.Name = "grdColLastUpdationDate";
            this.grdColLastUpdationDate.ReadOnly = true;
            this.grdColLastUpdationDate.Width = 150;
            // 
            // grpCategoryDetails
            // 
            this.grpCategoryDetails.Controls.Add(this.lblCount);
            this.grpCategoryDetails.Controls.Add(this.rdoExpence);
            this.grpCategoryDetails.Controls.Add(this.rdoService);
            this.grpCategoryDetails.Controls.Add(this.rdoProduct);
            this.grpCategoryDetails.Controls.Add(this.lblCategoryFor);
            this.grpCategoryDetails.Controls.Add(this.chkIsActive);
            this.grpCategoryDetails.Controls.Add(this.lblCategoryDescription);
            this.grpCategoryDetails.Controls.Add(this.lblCategoryName);
            this.grpCategoryDetails.Controls.Add(this.btnReset);
            this.grpCategoryDetails.Controls.Add(this.btnAdd);
            this.grpCategoryDetails.Controls.Add(this.txtCategoryDescription);
            this.grpCategoryDetails.Controls.Add(this.txtCategoryName);
            this.grpCategoryDetails.Location = new System.Drawing.Point(12, 12);
            this.grpCategoryDetails.Name = "grpCategoryDetails";
            this.grpCategoryDetails.Size = new System.Drawing.Size(1101, 238);
            this.grpCategoryDetails.TabIndex = 1;
            this.grpCategoryDetails.TabStop = false;
            this.grpCategoryDetails.Text = "Category";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblCount.Location = new System.Drawing.Point(936, 193);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(119, 25);
            this.lblCount.TabIndex = 42;
            this.lblCount.Text = "Total Record";
            // 
            // rdoExpence
            // 
            this.rdoExpence.AutoSize = true;
            this.rdoExpence.Location = new System.Drawing.Point(777, 33);
            this.rdoExpence.Name = "rdoExpence";
            this.rdoExpence.Size = new System.Drawing.Size(101, 29);
            this.rdoExpence.TabIndex = 3;
            this.rdoExpence.TabStop = true;
            this.rdoExpence.Text = "Expence";
            this.rdoExpence.UseVisualStyleBackColor = true;
            // 
            // rdoService
            // 
            this.rdoService.AutoSize = true;
            this.rdoService.Location = new System.Drawing.Point(679, 32);
            this.rdoService.Name = "rdoService";
            this.rdoService.Size = new System.Drawing.Size(92, 29);
            this.rdoService.TabIndex = 2;
            this.rdoService.TabStop = true;
            this.rdoService.Text = "Service";
            this.rdoService.UseVisualStyleBackColor = true;
            // 
            // rdoProduct
            // 
            this.rdoProduct.AutoSize = true;
            this.rdoProduct.Checked = true;
            this.rdoProduct.Location = new System.Drawing.Point(573, 32);
            this.rdoProduct.Name = "rdoProduct";
            this.rdoProduct.Size = new System.Drawing.Size(99, 29);
            this.rdoProduct.TabIndex = 1;
            this.rdoProduct.TabStop = true;
            this.rdoProduct.Text = "Product";
            this.rdoProduct.UseVisualStyleBackColor = true;
            // 
            // lblCategoryFor
            // 
            this.lblCategoryFor.AutoSize = true;
            this.lblCategoryFor.Location = new System.Drawing.Point(446, 33);
            this.lblCategoryFor.Name = "lblCategoryFor";
            this.lblCategoryFor.Size = new System.Drawing.Size(115, 25);
            this.lblCategoryFor.TabIndex = 6;
            this.lblCategoryFor.Text = "Category For";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Checked = true;
            this.chkIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsActive.Location = new System.Drawing.Point(192, 145);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(104, 29);
            this.chkIsActive.TabIndex = 5;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblCategoryDescription
            // 
            this.lblCategoryDescription.AutoSize = true;
            this.lblCategoryDescription.Location = new System.Drawing.Point(33, 104);
            this.lblCategoryDescription.Name = "lblCategoryDescription";
            this.lblCategoryDescription.Size = new System.Drawing.Size(102, 25);
            this.lblCategoryDescription.TabIndex = 5;
            this.lblCategoryDescription.Text = "Description";
            // 
            // lblCategoryName
            // 
            this.lblCategoryName.AutoSize = true;
            this.lblCategoryName.Location = new System.Drawing.Point(33, 33);
            this.lblCategoryName.Name = "lblCategoryName";
            this.lblCategoryName.Size = new System.Drawing.Size(136, 25);
            this.lblCategoryName.TabIndex = 4;
            this.lblCategoryName.Text = "Category Name";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(344, 184);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(112, 34);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(216, 184);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 34);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "  Add  ";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtCategoryDescription
            // 
            this.txtCategoryDescription.Location = new System.Drawing.Point(189, 68);
            this.txtCategoryDescription.Multiline = true;
            this.txtCategoryDescription.Name = "txtCategoryDescription";
            this.txtCategoryDescription.Size = new System.Drawing.Size(729, 61);
            this.txtCategoryDescription.TabIndex = 4;
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.Location = new System.Drawing.Point(189, 30);
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.Size = new System.Drawing.Size(232, 31);
            this.txtCategoryName.TabIndex = 0;
            // 
            // frmProductCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 649);
            this.Controls.Add(this.grpCategoryDetails);
            this.Controls.Add(this.grpcategoryList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductCategory";
            this.Text = "Product Category";
            this.Load += new System.EventHandler(this.frmProductCategory_Load);
            this.grpcategoryList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductCategoryList)).EndInit();
            this.grpCategoryDetails.ResumeLayout(false);
            this.grpCategoryDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpcategoryList;
        private System.Windows.Forms.DataGridView grdProductCategoryList;
        private System.Windows.Forms.GroupBox grpCategoryDetails;
        private System.Windows.Forms.Label lblCategoryDescription;
        private System.Windows.Forms.Label lblCategoryName;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtCategoryDescription;
        private System.Windows.Forms.TextBox txtCategoryName;
        private System.Windows.Forms.CheckBox chkIsActive;
        public System.Windows.Forms.RadioButton rdoService;
        public System.Windows.Forms.RadioButton rdoProduct;
        private System.Windows.Forms.Label lblCategoryFor;
        private System.Windows.Forms.DataGridViewButtonColumn grdColDelete;
        private System.Windows.Forms.DataGridViewButtonColumn grdColEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCategoryFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCategoryDescription;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grdColIsActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdColLastUpdationDate;
        public System.Windows.Forms.RadioButton rdoExpence;
        private System.Windows.Forms.Label lblCount;
    }
}
