namespace GalneRo
{
    partial class frmComplainLogs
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            grpComplainDetails = new GroupBox();
            txtAssinedEmployee = new TextBox();
            lblAssignedEmployee = new Label();
            txtNotes = new TextBox();
            lblWorkNotes = new Label();
            txtHeading = new TextBox();
            lblComplainHeading = new Label();
            btnCancel = new Button();
            btnAdd = new Button();
            grpBoxList = new GroupBox();
            dataGridView1 = new DataGridView();
            btnClose = new Button();
            btnExport = new Button();
            cmbExportType = new ComboBox();
            lblExportFormat = new Label();
            GrdColId = new DataGridViewTextBoxColumn();
            FrdColComplainId = new DataGridViewTextBoxColumn();
            GrdColLogDate = new DataGridViewTextBoxColumn();
            GrdColEmployeeName = new DataGridViewTextBoxColumn();
            GrdColAssignedTo = new DataGridViewTextBoxColumn();
            GrdColComplainWorkLog = new DataGridViewTextBoxColumn();
            GrdColCreatedBy = new DataGridViewTextBoxColumn();
            GrdolUpdatedBy = new DataGridViewTextBoxColumn();
            GrdColCreatedDate = new DataGridViewTextBoxColumn();
            GrdColLastUpdatedDate = new DataGridViewTextBoxColumn();
            grpComplainDetails.SuspendLayout();
            grpBoxList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // grpComplainDetails
            // 
            grpComplainDetails.Controls.Add(txtAssinedEmployee);
            grpComplainDetails.Controls.Add(lblAssignedEmployee);
            grpComplainDetails.Controls.Add(txtNotes);
            grpComplainDetails.Controls.Add(lblWorkNotes);
            grpComplainDetails.Controls.Add(txtHeading);
            grpComplainDetails.Controls.Add(lblComplainHeading);
            grpComplainDetails.Controls.Add(btnCancel);
            grpComplainDetails.Controls.Add(btnAdd);
            grpComplainDetails.Location = new Point(5, 12);
            grpComplainDetails.Name = "grpComplainDetails";
            grpComplainDetails.Size = new Size(1190, 229);
            grpComplainDetails.TabIndex = 0;
            grpComplainDetails.TabStop = false;
            grpComplainDetails.Text = "Complain Notes";
            // 
            // txtAssinedEmployee
            // 
            txtAssinedEmployee.Enabled = false;
            txtAssinedEmployee.Location = new Point(851, 30);
            txtAssinedEmployee.Name = "txtAssinedEmployee";
            txtAssinedEmployee.Size = new Size(322, 31);
            txtAssinedEmployee.TabIndex = 1;
            // 
            // lblAssignedEmployee
            // 
            lblAssignedEmployee.AutoSize = true;
            lblAssignedEmployee.Location = new Point(653, 36);
            lblAssignedEmployee.Name = "lblAssignedEmployee";
            lblAssignedEmployee.Size = new Size(168, 25);
            lblAssignedEmployee.TabIndex = 6;
            lblAssignedEmployee.Text = "Assigned Employee";
            // 
            // txtNotes
            // 
            txtNotes.Location = new Point(135, 72);
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(1047, 98);
            txtNotes.TabIndex = 2;
            // 
            // lblWorkNotes
            // 
            lblWorkNotes.AutoSize = true;
            lblWorkNotes.Location = new Point(19, 78);
            lblWorkNotes.Name = "lblWorkNotes";
            lblWorkNotes.Size = new Size(106, 25);
            lblWorkNotes.TabIndex = 4;
            lblWorkNotes.Text = "Work Notes";
            // 
            // txtHeading
            // 
            txtHeading.Enabled = false;
            txtHeading.Location = new Point(135, 35);
            txtHeading.Name = "txtHeading";
            txtHeading.Size = new Size(493, 31);
            txtHeading.TabIndex = 0;
            // 
            // lblComplainHeading
            // 
            lblComplainHeading.AutoSize = true;
            lblComplainHeading.Location = new Point(19, 41);
            lblComplainHeading.Name = "lblComplainHeading";
            lblComplainHeading.Size = new Size(79, 25);
            lblComplainHeading.TabIndex = 2;
            lblComplainHeading.Text = "Heading";
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(336, 179);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(112, 34);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(199, 179);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(112, 34);
            btnAdd.TabIndex = 3;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // grpBoxList
            // 
            grpBoxList.Controls.Add(dataGridView1);
            grpBoxList.Location = new Point(5, 247);
            grpBoxList.Name = "grpBoxList";
            grpBoxList.Size = new Size(1190, 389);
            grpBoxList.TabIndex = 1;
            grpBoxList.TabStop = false;
            grpBoxList.Text = "Complain Notes List";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { GrdColId, FrdColComplainId, GrdColLogDate, GrdColEmployeeName, GrdColAssignedTo, GrdColComplainWorkLog, GrdColCreatedBy, GrdolUpdatedBy, GrdColCreatedDate, GrdColLastUpdatedDate });
            dataGridView1.Location = new Point(9, 30);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 62;
            dataGridView1.Size = new Size(1173, 343);
            dataGridView1.TabIndex = 5;
            // 
            // btnClose
            // 
            btnClose.Location = new Point(510, 642);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(112, 34);
            btnClose.TabIndex = 6;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnExport
            // 
            btnExport.Location = new Point(1107, 642);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(76, 34);
            btnExport.TabIndex = 10;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnExport_Click;
            // 
            // cmbExportType
            // 
            cmbExportType.FormattingEnabled = true;
            cmbExportType.Items.AddRange(new object[] { "Excel", "CSV" });
            cmbExportType.Location = new Point(1011, 642);
            cmbExportType.Name = "cmbExportType";
            cmbExportType.Size = new Size(90, 33);
            cmbExportType.TabIndex = 9;
            cmbExportType.Text = "CSV";
            // 
            // lblExportFormat
            // 
            lblExportFormat.AutoSize = true;
            lblExportFormat.Location = new Point(902, 645);
            lblExportFormat.Name = "lblExportFormat";
            lblExportFormat.Size = new Size(100, 25);
            lblExportFormat.TabIndex = 8;
            lblExportFormat.Text = "Select Type";
            // 
            // GrdColId
            // 
            GrdColId.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColId.DefaultCellStyle = dataGridViewCellStyle1;
            GrdColId.Frozen = true;
            GrdColId.HeaderText = "Id";
            GrdColId.MinimumWidth = 8;
            GrdColId.Name = "GrdColId";
            GrdColId.ReadOnly = true;
            GrdColId.Width = 60;
            // 
            // FrdColComplainId
            // 
            FrdColComplainId.DataPropertyName = "ComplainId";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomRight;
            FrdColComplainId.DefaultCellStyle = dataGridViewCellStyle2;
            FrdColComplainId.HeaderText = "Comp Id";
            FrdColComplainId.MinimumWidth = 8;
            FrdColComplainId.Name = "FrdColComplainId";
            FrdColComplainId.ReadOnly = true;
            FrdColComplainId.Width = 60;
            // 
            // GrdColLogDate
            // 
            GrdColLogDate.DataPropertyName = "LogDate";
            dataGridViewCellStyle3.Format = "dd-MMM-yyyy";
            GrdColLogDate.DefaultCellStyle = dataGridViewCellStyle3;
            GrdColLogDate.HeaderText = "Log Date";
            GrdColLogDate.MinimumWidth = 8;
            GrdColLogDate.Name = "GrdColLogDate";
            GrdColLogDate.ReadOnly = true;
            GrdColLogDate.Width = 130;
            // 
            // GrdColEmployeeName
            // 
            GrdColEmployeeName.DataPropertyName = "EmployeeName";
            GrdColEmployeeName.HeaderText = "Assigned Employee";
            GrdColEmployeeName.MinimumWidth = 8;
            GrdColEmployeeName.Name = "GrdColEmployeeName";
            GrdColEmployeeName.ReadOnly = true;
            GrdColEmployeeName.Width = 120;
            // 
            // GrdColAssignedTo
            // 
            GrdColAssignedTo.DataPropertyName = "AssignedTo";
            GrdColAssignedTo.HeaderText = "Assigned To";
            GrdColAssignedTo.MinimumWidth = 8;
            GrdColAssignedTo.Name = "GrdColAssignedTo";
            GrdColAssignedTo.ReadOnly = true;
            GrdColAssignedTo.Visible = false;
            GrdColAssignedTo.Width = 150;
            // 
            // GrdColComplainWorkLog
            // 
            GrdColComplainWorkLog.DataPropertyName = "ComplainWorkLog";
            GrdColComplainWorkLog.HeaderText = "Work Notes";
            GrdColComplainWorkLog.MinimumWidth = 8;
            GrdColComplainWorkLog.Name = "GrdColComplainWorkLog";
            GrdColComplainWorkLog.ReadOnly = true;
            GrdColComplainWorkLog.Width = 600;
            // 
            // GrdColCreatedBy
            // 
            GrdColCreatedBy.DataPropertyName = "CreatedBy";
            GrdColCreatedBy.HeaderText = "Created By";
            GrdColCreatedBy.MinimumWidth = 8;
            GrdColCreatedBy.Name = "GrdColCreatedBy";
            GrdColCreatedBy.ReadOnly = true;
            GrdColCreatedBy.Width = 150;
            // 
            // GrdolUpdatedBy
            // 
            GrdolUpdatedBy.DataPropertyName = "UpdatedBy";
            GrdolUpdatedBy.HeaderText = "Updated By";
            GrdolUpdatedBy.MinimumWidth = 8;
            GrdolUpdatedBy.Name = "GrdolUpdatedBy";
            GrdolUpdatedBy.ReadOnly = true;
            GrdolUpdatedBy.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle4.Format = "dd-MMM-yyyy";
            GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle4;
            GrdColCreatedDate.HeaderText = "Created Date";
            GrdColCreatedDate.MinimumWidth = 8;
            GrdColCreatedDate.Name = "GrdColCreatedDate";
            GrdColCreatedDate.ReadOnly = true;
            GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
            GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle5;
            GrdColLastUpdatedDate.HeaderText = "LastUpdated Date";
            GrdColLastUpdatedDate.MinimumWidth = 8;
            GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            GrdColLastUpdatedDate.ReadOnly = true;
            GrdColLastUpdatedDate.Width = 150;
            // 
            // frmComplainLogs
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1199, 688);
            Controls.Add(btnExport);
            Controls.Add(cmbExportType);
            Controls.Add(lblExportFormat);
            Controls.Add(btnClose);
            Controls.Add(grpBoxList);
            Controls.Add(grpComplainDetails);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmComplainLogs";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Complain Logs";
            Load += frmComplainLogs_Load;
            grpComplainDetails.ResumeLayout(false);
            grpComplainDetails.PerformLayout();
            grpBoxList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private GroupBox grpComplainDetails;
        private GroupBox grpBoxList;
        private Button btnClose;
        private DataGridView dataGridView1;
        private Button btnCancel;
        private Button btnAdd;
        public TextBox txtHeading;
        private Label lblComplainHeading;
        private TextBox txtNotes;
        private Label lblWorkNotes;
        public TextBox txtAssinedEmployee;
        private Label lblAssignedEmployee;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Label lblExportFormat;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn FrdColComplainId;
        private DataGridViewTextBoxColumn GrdColLogDate;
        private DataGridViewTextBoxColumn GrdColEmployeeName;
        private DataGridViewTextBoxColumn GrdColAssignedTo;
        private DataGridViewTextBoxColumn GrdColComplainWorkLog;
        private DataGridViewTextBoxColumn GrdColCreatedBy;
        private DataGridViewTextBoxColumn GrdolUpdatedBy;
        private DataGridViewTextBoxColumn GrdColCreatedDate;
        private DataGridViewTextBoxColumn GrdColLastUpdatedDate;
    }
}
