namespace ExpenseTracker
{
    partial class frmService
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmService));
            grboServiceDetails = new GroupBox();
            btnResetForm = new Button();
            btnAddService = new Button();
            txtServiceDescription = new TextBox();
            lblServiceDescription = new Label();
            txtAmount = new TextBox();
            lblAmount = new Label();
            txtPercentage = new TextBox();
            lblGSTPercentage = new Label();
            txtHSNOrSAC = new TextBox();
            lblHSNorSAC = new Label();
            txtName = new TextBox();
            lblServiceName = new Label();
            lblServiceCategory = new Label();
            cmboCategory = new ComboBox();
            grboServiceDetailsList = new GroupBox();
            lblCount = new Label();
            txtSearchName = new TextBox();
            label1 = new Label();
            lblCategory = new Label();
            grdServiceDetailsList = new DataGridView();
            GrdColEdit = new DataGridViewButtonColumn();
            GrdColDelete = new DataGridViewButtonColumn();
            GrdColId = new DataGridViewTextBoxColumn();
            GrdColServiceCategory = new DataGridViewTextBoxColumn();
            GrdColServiceName = new DataGridViewTextBoxColumn();
            GrdColHSNOrSAC = new DataGridViewTextBoxColumn();
            GrdColGSTPercentage = new DataGridViewTextBoxColumn();
            GrdColAmount = new DataGridViewTextBoxColumn();
            GrdColDescription = new DataGridViewTextBoxColumn();
            GrdColCreatedDate = new DataGridViewTextBoxColumn();
            GrdColLastUpdatedDate = new DataGridViewTextBoxColumn();
            cmboSearchCategory = new ComboBox();
            grboServiceDetails.SuspendLayout();
            grboServiceDetailsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdServiceDetailsList).BeginInit();
            SuspendLayout();
            // 
            // grboServiceDetails
            // 
            grboServiceDetails.Controls.Add(btnResetForm);
            grboServiceDetails.Controls.Add(btnAddService);
            grboServiceDetails.Controls.Add(txtServiceDescription);
            grboServiceDetails.Controls.Add(lblServiceDescription);
            grboServiceDetails.Controls.Add(txtAmount);
            grboServiceDetails.Controls.Add(lblAmount);
            grboServiceDetails.Controls.Add(txtPercentage);
            grboServiceDetails.Controls.Add(lblGSTPercentage);
            grboServiceDetails.Controls.Add(txtHSNOrSAC);
            grboServiceDetails.Controls.Add(lblHSNorSAC);
            grboServiceDetails.Controls.Add(txtName);
            grboServiceDetails.Controls.Add(lblServiceName);
            grboServiceDetails.Controls.Add(lblServiceCategory);
            grboServiceDetails.Controls.Add(cmboCategory);
            grboServiceDetails.Location = new Point(12, 12);
            grboServiceDetails.Name = "grboServiceDetails";
            grboServiceDetails.Size = new Size(1203, 265);
            grboServiceDetails.TabIndex = 0;
            grboServiceDetails.TabStop = false;
            grboServiceDetails.Text = "Service Details";
            // 
            // btnResetForm
            // 
            btnResetForm.Location = new Point(558, 209);
            btnResetForm.Name = "btnResetForm";
            btnResetForm.Size = new Size(112, 34);
            btnResetForm.TabIndex = 7;
            btnResetForm.Text = "Reset";
            btnResetForm.UseVisualStyleBackColor = true;
            btnResetForm.Click += btnResetForm_Click;
            // 
            // btnAddService
            // 
            btnAddService.Location = new Point(422, 209);
            btnAddService.Name = "btnAddService";
            btnAddService.Size = new Size(112, 34);
            btnAddService.TabIndex = 6;
            btnAddService.Text = "Add";
            btnAddService.UseVisualStyleBackColor = true;
            btnAddService.Click += btnAddService_Click;
            // 
            // txtServiceDescription
            // 
            txtServiceDescription.Location = new Point(132, 113);
            txtServiceDescription.Multiline = true;
            txtServiceDescription.Name = "txtServiceDescription";
            txtServiceDescription.Size = new Size(1007, 82);
            txtServiceDescription.TabIndex = 5;
            // 
            // lblServiceDescription
            // 
            lblServiceDescription.AutoSize = true;
            lblServiceDescription.Location = new Point(20, 120);
            lblServiceDescription.Name = "lblServiceDescription";
            lblServiceDescription.Size = new Size(102, 25);
            lblServiceDescription.TabIndex = 10;
            lblServiceDescription.Text = "Description";
            // 
            // txtAmount
            // 
            txtAmount.Location = new Point(488, 73);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new Size(182, 31);
            txtAmount.TabIndex = 4;
            txtAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.Location = new Point(341, 80);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new Size(77, 25);
            lblAmount.TabIndex = 8;
            lblAmount.Text = "Amount";
            // 
            // txtPercentage
            // 
            txtPercentage.Location = new Point(132, 73);
            txtPercentage.Name = "txtPercentage";
            txtPercentage.Size = new Size(182, 31);
            txtPercentage.TabIndex = 3;
            txtPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // lblGSTPercentage
            // 
            lblGSTPercentage.AutoSize = true;
            lblGSTPercentage.Location = new Point(20, 80);
            lblGSTPercentage.Name = "lblGSTPercentage";
            lblGSTPercentage.Size = new Size(68, 25);
            lblGSTPercentage.TabIndex = 6;
            lblGSTPercentage.Text = "GST(%)";
            // 
            // txtHSNOrSAC
            // 
            txtHSNOrSAC.Location = new Point(934, 34);
            txtHSNOrSAC.Name = "txtHSNOrSAC";
            txtHSNOrSAC.Size = new Size(205, 31);
            txtHSNOrSAC.TabIndex = 2;
            // 
            // lblHSNorSAC
            // 
            lblHSNorSAC.AutoSize = true;
            lblHSNorSAC.Location = new Point(828, 41);
            lblHSNorSAC.Name = "lblHSNorSAC";
            lblHSNorSAC.Size = new Size(88, 25);
            lblHSNorSAC.TabIndex = 4;
            lblHSNorSAC.Text = "HSN/SAC";
            // 
            // txtName
            // 
            txtName.Location = new Point(488, 34);
            txtName.Name = "txtName";
            txtName.Size = new Size(326, 31);
            txtName.TabIndex = 1;
            // 
            // lblServiceName
            // 
            lblServiceName.AutoSize = true;
            lblServiceName.Location = new Point(341, 43);
            lblServiceName.Name = "lblServiceName";
            lblServiceName.Size = new Size(119, 25);
            lblServiceName.TabIndex = 2;
            lblServiceName.Text = "Service Name";
            // 
            // lblServiceCategory
            // 
            lblServiceCategory.AutoSize = true;
            lblServiceCategory.Location = new Point(20, 40);
            lblServiceCategory.Name = "lblServiceCategory";
            lblServiceCategory.Size = new Size(84, 25);
            lblServiceCategory.TabIndex = 1;
            lblServiceCategory.Text = "Category";
            // 
            // cmboCategory
            // 
            cmboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboCategory.FormattingEnabled = true;
            cmboCategory.Location = new Point(132, 32);
            cmboCategory.Name = "cmboCategory";
            cmboCategory.Size = new Size(182, 33);
            cmboCategory.TabIndex = 0;
            // 
            // grboServiceDetailsList
            // 
            grboServiceDetailsList.Controls.Add(lblCount);
            grboServiceDetailsList.Controls.Add(txtSearchName);
            grboServiceDetailsList.Controls.Add(label1);
            grboServiceDetailsList.Controls.Add(lblCategory);
            grboServiceDetailsList.Controls.Add(grdServiceDetailsList);
            grboServiceDetailsList.Controls.Add(cmboSearchCategory);
            grboServiceDetailsList.Location = new Point(12, 283);
            grboServiceDetailsList.Name = "grboServiceDetailsList";
            grboServiceDetailsList.Size = new Size(1203, 513);
            grboServiceDetailsList.TabIndex = 1;
            grboServiceDetailsList.TabStop = false;
            grboServiceDetailsList.Text = "Service Details List";
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            lblCount.Location = new Point(1033, 37);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(119, 25);
            lblCount.TabIndex = 45;
            lblCount.Text = "Total Record";
            // 
            // txtSearchName
            // 
            txtSearchName.Location = new Point(435, 30);
            txtSearchName.Name = "txtSearchName";
            txtSearchName.Size = new Size(236, 31);
            txtSearchName.TabIndex = 11;
            txtSearchName.TextChanged += txtSearchName_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(359, 37);
            label1.Name = "label1";
            label1.Size = new Size(59, 25);
            label1.TabIndex = 12;
            label1.Text = "Name";
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Location = new Point(11, 38);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new Size(84, 25);
            lblCategory.TabIndex = 3;
            lblCategory.Text = "Category";
            // 
            // grdServiceDetailsList
            // 
            grdServiceDetailsList.AllowUserToAddRows = false;
            grdServiceDetailsList.AllowUserToDeleteRows = false;
            grdServiceDetailsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdServiceDetailsList.Columns.AddRange(new DataGridViewColumn[] { GrdColEdit, GrdColDelete, GrdColId, GrdColServiceCategory, GrdColServiceName, GrdColHSNOrSAC, GrdColGSTPercentage, GrdColAmount, GrdColDescription, GrdColCreatedDate, GrdColLastUpdatedDate });
            grdServiceDetailsList.Location = new Point(6, 73);
            grdServiceDetailsList.Name = "grdServiceDetailsList";
            grdServiceDetailsList.ReadOnly = true;
            grdServiceDetailsList.RowHeadersWidth = 62;
            grdServiceDetailsList.Size = new Size(1191, 434);
            grdServiceDetailsList.TabIndex = 8;
            grdServiceDetailsList.CellContentClick += grdServiceDetailsList_CellContentClick;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Silver;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GrdColEdit.DefaultCellStyle = dataGridViewCellStyle1;
            GrdColEdit.Frozen = true;
            GrdColEdit.HeaderText = "Edit";
            GrdColEdit.MinimumWidth = 8;
            GrdColEdit.Name = "GrdColEdit";
            GrdColEdit.ReadOnly = true;
            GrdColEdit.Text = "Edit";
            GrdColEdit.UseColumnTextForButtonValue = true;
            GrdColEdit.Width = 48;
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.Silver;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            GrdColDelete.DefaultCellStyle = dataGridViewCellStyle2;
            GrdColDelete.Frozen = true;
            GrdColDelete.HeaderText = "Delete";
            GrdColDelete.MinimumWidth = 8;
            GrdColDelete.Name = "GrdColDelete";
            GrdColDelete.ReadOnly = true;
            GrdColDelete.Text = "Delete";
            GrdColDelete.UseColumnTextForButtonValue = true;
            GrdColDelete.Width = 68;
            // 
            // GrdColId
            // 
            GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColId.DefaultCellStyle = dataGridViewCellStyle3;
            GrdColId.Frozen = true;
            GrdColId.HeaderText = "Id";
            GrdColId.MinimumWidth = 8;
            GrdColId.Name = "GrdColId";
            GrdColId.ReadOnly = true;
            GrdColId.Width = 48;
            // 
            // GrdColServiceCategory
            // 
            GrdColServiceCategory.DataPropertyName = "ServiceCategory";
            GrdColServiceCategory.HeaderText = "Category";
            GrdColServiceCategory.MinimumWidth = 8;
            GrdColServiceCategory.Name = "GrdColServiceCategory";
            GrdColServiceCategory.ReadOnly = true;
            GrdColServiceCategory.Width = 150;
            // 
            // GrdColServiceName
            // 
            GrdColServiceName.DataPropertyName = "ServiceName";
            GrdColServiceName.HeaderText = "Name";
            GrdColServiceName.MinimumWidth = 8;
            GrdColServiceName.Name = "GrdColServiceName";
            GrdColServiceName.ReadOnly = true;
            GrdColServiceName.Width = 150;
            // 
            // GrdColHSNOrSAC
            // 
            GrdColHSNOrSAC.DataPropertyName = "HSNOrSAC";
            GrdColHSNOrSAC.HeaderText = "HSN Or SAC";
            GrdColHSNOrSAC.MinimumWidth = 8;
            GrdColHSNOrSAC.Name = "GrdColHSNOrSAC";
            GrdColHSNOrSAC.ReadOnly = true;
            GrdColHSNOrSAC.Width = 150;
            // 
            // GrdColGSTPercentage
            // 
            GrdColGSTPercentage.DataPropertyName = "GSTPercentage";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColGSTPercentage.DefaultCellStyle = dataGridViewCellStyle4;
            GrdColGSTPercentage.HeaderText = "GST Percentage";
            GrdColGSTPercentage.MinimumWidth = 8;
            GrdColGSTPercentage.Name = "GrdColGSTPercentage";
            GrdColGSTPercentage.ReadOnly = true;
            GrdColGSTPercentage.Width = 150;
            // 
            // GrdColAmount
            // 
            GrdColAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColAmount.DefaultCellStyle = dataGridViewCellStyle5;
            GrdColAmount.HeaderText = "Amount";
            GrdColAmount.MinimumWidth = 8;
            GrdColAmount.Name = "GrdColAmount";
            GrdColAmount.ReadOnly = true;
            GrdColAmount.Width = 150;
            // 
            // GrdColDescription
            // 
            GrdColDescription.DataPropertyName = "Description";
            GrdColDescription.HeaderText = "Description";
            GrdColDescription.MinimumWidth = 8;
            GrdColDescription.Name = "GrdColDescription";
            GrdColDescription.ReadOnly = true;
            GrdColDescription.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle6.Format = "dd-MMM-yyyy";
            GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle6;
            GrdColCreatedDate.HeaderText = "Entry Date";
            GrdColCreatedDate.MinimumWidth = 8;
            GrdColCreatedDate.Name = "GrdColCreatedDate";
            GrdColCreatedDate.ReadOnly = true;
            GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle7.Format = "dd-MMM-yyyy";
            GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle7;
            GrdColLastUpdatedDate.HeaderText = "Last Edit";
            GrdColLastUpdatedDate.MinimumWidth = 8;
            GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            GrdColLastUpdatedDate.ReadOnly = true;
            GrdColLastUpdatedDate.Width = 150;
            // 
            // cmboSearchCategory
            // 
            cmboSearchCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboSearchCategory.FormattingEnabled = true;
            cmboSearchCategory.Location = new Point(123, 30);
            cmboSearchCategory.Name = "cmboSearchCategory";
            cmboSearchCategory.Size = new Size(182, 33);
            cmboSearchCategory.TabIndex = 2;
            cmboSearchCategory.SelectedIndexChanged += cmboSearchCategory_SelectedIndexChanged;
            // 
            // frmService
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1227, 808);
            Controls.Add(grboServiceDetailsList);
            Controls.Add(grboServiceDetails);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmService";
            Text = "Service Details";
            Load += frmService_Load;
            grboServiceDetails.ResumeLayout(false);
            grboServiceDetails.PerformLayout();
            grboServiceDetailsList.ResumeLayout(false);
            grboServiceDetailsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdServiceDetailsList).EndInit();
            ResumeLayout(false);
        }

        private GroupBox grboServiceDetails;
        private GroupBox grboServiceDetailsList;
        private DataGridView grdServiceDetailsList;
        private Label lblServiceCategory;
        private ComboBox cmboCategory;
        private TextBox txtName;
        private Label lblServiceName;
        private TextBox txtHSNOrSAC;
        private Label lblHSNorSAC;
        private TextBox txtPercentage;
        private Label lblGSTPercentage;
        private TextBox txtAmount;
        private Label lblAmount;
        private Button btnResetForm;
        private Button btnAddService;
        private TextBox txtServiceDescription;
        private Label lblServiceDescription;
        private Label lblCategory;
        private ComboBox cmboSearchCategory;
        private TextBox txtSearchName;
        private Label label1;
        private DataGridViewButtonColumn GrdColEdit;
        private DataGridViewButtonColumn GrdColDelete;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn GrdColServiceCategory;
        private DataGridViewTextBoxColumn GrdColServiceName;
        private DataGridViewTextBoxColumn GrdColHSNOrSAC;
        private DataGridViewTextBoxColumn GrdColGSTPercentage;
        private DataGridViewTextBoxColumn GrdColAmount;
        private DataGridViewTextBoxColumn GrdColDescription;
        private DataGridViewTextBoxColumn GrdColCreatedDate;
        private DataGridViewTextBoxColumn GrdColLastUpdatedDate;
        private Label lblCount;
    }
}
