namespace ExpenseTracker
{
    partial class frmServiceSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceSearch));
            this.grboServiceDetailsList = new System.Windows.Forms.GroupBox();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.grdServiceDetailsList = new System.Windows.Forms.DataGridView();
            this.GrdColSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColServiceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColServiceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColHSNOrSAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGSTPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmboSearchCategory = new System.Windows.Forms.ComboBox();
            this.grboServiceDetailsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceDetailsList)).BeginInit();
            this.SuspendLayout();
            // 
            // grboServiceDetailsList
            // 
            this.grboServiceDetailsList.Controls.Add(this.txtSearchName);
            this.grboServiceDetailsList.Controls.Add(this.label1);
            this.grboServiceDetailsList.Controls.Add(this.lblCategory);
            this.grboServiceDetailsList.Controls.Add(this.grdServiceDetailsList);
            this.grboServiceDetailsList.Controls.Add(this.cmboSearchCategory);
            this.grboServiceDetailsList.Location = new System.Drawing.Point(12, 12);
            this.grboServiceDetailsList.Name = "grboServiceDetailsList";
            this.grboServiceDetailsList.Size = new System.Drawing.Size(1203, 475);
            this.grboServiceDetailsList.TabIndex = 2;
            this.grboServiceDetailsList.TabStop = false;
            this.grboServiceDetailsList.Text = "Service Details List";
            // 
            // txtSearchName
            // 
            this.txtSearchName.Location = new System.Drawing.Point(435, 30);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(236, 31);
            this.txtSearchName.TabIndex = 11;
            this.txtSearchName.TextChanged += new System.EventHandler(this.txtSearchName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 25);
            this.label1.TabIndex = 12;
            this.label1.Text = "Name";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(11, 38);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(84, 25);
            this.lblCategory.TabIndex = 3;
            this.lblCategory.Text = "Category";
            // 
            // grdServiceDetailsList
            // 
            this.grdServiceDetailsList.AllowUserToAddRows = false;
            this.grdServiceDetailsList.AllowUserToDeleteRows = false;
            this.grdServiceDetailsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdServiceDetailsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColSelect,
            this.GrdColId,
            this.GrdColServiceCategory,
            this.GrdColServiceName,
            this.GrdColHSNOrSAC,
            this.GrdColGSTPercentage,
            this.GrdColAmount,
            this.GrdColDescription,
            this.GrdColCreatedDate,
            this.GrdColLastUpdatedDate});
            this.grdServiceDetailsList.Location = new System.Drawing.Point(6, 73);
            this.grdServiceDetailsList.MultiSelect = false;
            this.grdServiceDetailsList.Name = "grdServiceDetailsList";
            this.grdServiceDetailsList.ReadOnly = true;
            this.grdServiceDetailsList.RowHeadersWidth = 62;
            this.grdServiceDetailsList.Size = new System.Drawing.Size(1191, 386);
            this.grdServiceDetailsList.TabIndex = 8;
            this.grdServiceDetailsList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdServiceDetailsList_CellContentClick);
            // 
            // GrdColSelect
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdColSelect.DefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColId.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdColId.Frozen = true;
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Width = 48;
            // 
            // GrdColServiceCategory
            // 
            this.GrdColServiceCategory.DataPropertyName = "ServiceCategory";
            this.GrdColServiceCategory.HeaderText = "Category";
            this.GrdColServiceCategory.MinimumWidth = 8;
            this.GrdColServiceCategory.Name = "GrdColServiceCategory";
            this.GrdColServiceCategory.ReadOnly = true;
            this.GrdColServiceCategory.Width = 150;
            // 
            // GrdColServiceName
            // 
            this.GrdColServiceName.DataPropertyName = "ServiceName";
            this.GrdColServiceName.HeaderText = "Name";
            this.GrdColServiceName.MinimumWidth = 8;
            this.GrdColServiceName.Name = "GrdColServiceName";
            this.GrdColServiceName.ReadOnly = true;
            this.GrdColServiceName.Width = 150;
            // 
            // GrdColHSNOrSAC
            // 
            this.GrdColHSNOrSAC.DataPropertyName = "HSNOrSAC";
            this.GrdColHSNOrSAC.HeaderText = "HSN Or SAC";
            this.GrdColHSNOrSAC.MinimumWidth = 8;
            this.GrdColHSNOrSAC.Name = "GrdColHSNOrSAC";
            this.GrdColHSNOrSAC.ReadOnly = true;
            this.GrdColHSNOrSAC.Width = 150;
            // 
            // GrdColGSTPercentage
            // 
            this.GrdColGSTPercentage.DataPropertyName = "GSTPercentage";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColGSTPercentage.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColGSTPercentage.HeaderText = "GST Percentage";
            this.GrdColGSTPercentage.MinimumWidth = 8;
            this.GrdColGSTPercentage.Name = "GrdColGSTPercentage";
            this.GrdColGSTPercentage.ReadOnly = true;
            this.GrdColGSTPercentage.Width = 150;
            // 
            // GrdColAmount
            // 
            this.GrdColAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            this.GrdColAmount.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColAmount.HeaderText = "Amount";
            this.GrdColAmount.MinimumWidth = 8;
            this.GrdColAmount.Name = "GrdColAmount";
            this.GrdColAmount.ReadOnly = true;
            this.GrdColAmount.Width = 150;
            // 
            // GrdColDescription
            // 
            this.GrdColDescription.DataPropertyName = "Description";
            this.GrdColDescription.HeaderText = "Description";
            this.GrdColDescription.MinimumWidth = 8;
            this.GrdColDescription.Name = "GrdColDescription";
            this.GrdColDescription.ReadOnly = true;
            this.GrdColDescription.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            this.GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
            this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColCreatedDate.HeaderText = "Entry Date";
            this.GrdColCreatedDate.MinimumWidth = 8;
            this.GrdColCreatedDate.Name = "GrdColCreatedDate";
            this.GrdColCreatedDate.ReadOnly = true;
            this.GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            this.GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle6.Format = "dd-MMM-yyyy";
            this.GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColLastUpdatedDate.HeaderText = "Last Edit";
            this.GrdColLastUpdatedDate.MinimumWidth = 8;
            this.GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            this.GrdColLastUpdatedDate.ReadOnly = true;
            this.GrdColLastUpdatedDate.Width = 150;
            // 
            // cmboSearchCategory
            // 
            this.cmboSearchCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSearchCategory.FormattingEnabled = true;
            this.cmboSearchCategory.Location = new System.Drawing.Point(123, 30);
            this.cmboSearchCategory.Name = "cmboSearchCategory";
            this.cmboSearchCategory.Size = new System.Drawing.Size(182, 33);
            this.cmboSearchCategory.TabIndex = 2;
            this.cmboSearchCategory.SelectedIndexChanged += new System.EventHandler(this.cmboSearchCategory_SelectedIndexChanged);
            // 
            // frmServiceSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 488);
            this.Controls.Add(this.grboServiceDetailsList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceSearch";
            this.Text = "Service Search";
            this.Load += new System.EventHandler(this.frmServiceSearch_Load);
            this.grboServiceDetailsList.ResumeLayout(false);
            this.grboServiceDetailsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceDetailsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grboServiceDetailsList;
        private System.Windows.Forms.TextBox txtSearchName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.DataGridView grdServiceDetailsList;
        private System.Windows.Forms.ComboBox cmboSearchCategory;
        private System.Windows.Forms.DataGridViewButtonColumn GrdColSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColServiceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColServiceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColHSNOrSAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColGSTPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLastUpdatedDate;
    }
}
