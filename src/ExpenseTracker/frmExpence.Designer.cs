using System.Windows.Forms;

namespace ExpenseTracker
{
    partial class frmExpence
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblReciept;
        private Button btnRecieptBrowse;
        private GroupBox grpExpenceDetails;
        private Label lblName;
        private TextBox txtName;
        private Label lblNotes;
        private TextBox txtNotes;
        private Label lblCategory;
        private ComboBox CmboCategory;
        private Label lblExpenceDate;
        private DateTimePicker dtpExpenceDate;
        private Label lblExpenceAmount;
        private TextBox txtExpenceAmount;
        private ComboBox cmboPaymentCategory;
        private Label lblPaymentMode;
        private Label lblRefrence;
        private TextBox txtRefrence;
        private Button btnReset;
        private Button btnAdd;
        private GroupBox ExpenceDetailsList;
        private DataGridView grdExpenceList;
        private Button btnAddCategory;
        private ComboBox cmboExpenceFilterCategory;
        private Label lblFilterExpence;
        private Label lblSearchName;
        private TextBox txtSearchName;
        private PictureBox picBoxReciept;
        private DataGridViewButtonColumn GrdColDelete;
        private DataGridViewButtonColumn GrdColEdit;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn GrdColCategory;
        private DataGridViewTextBoxColumn GrdColName;
        private DataGridViewTextBoxColumn GrdColAmount;
        private DataGridViewTextBoxColumn GrdColExpenceDate;
        private DataGridViewTextBoxColumn GrdColPaymentMode;
        private DataGridViewTextBoxColumn GrdColNotes;
        private DataGridViewTextBoxColumn GrdColRefrence;
        private DataGridViewTextBoxColumn GrdColReciept;
        private DataGridViewTextBoxColumn GrdColCreatedDate;
        private DataGridViewTextBoxColumn GrdColLastUpdatedDate;
        private Label lblImaePath;
        private Label lblTotalAmount;
        private Button btnExport;
        private ComboBox cmbExportType;
        private Label lblExportFormat;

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
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpence));
            lblReciept = new Label();
            btnRecieptBrowse = new Button();
            grpExpenceDetails = new GroupBox();
            lblImaePath = new Label();
            picBoxReciept = new PictureBox();
            btnAddCategory = new Button();
            btnReset = new Button();
            btnAdd = new Button();
            lblRefrence = new Label();
            txtRefrence = new TextBox();
            cmboPaymentCategory = new ComboBox();
            lblPaymentMode = new Label();
            lblExpenceAmount = new Label();
            txtExpenceAmount = new TextBox();
            dtpExpenceDate = new DateTimePicker();
            lblExpenceDate = new Label();
            CmboCategory = new ComboBox();
            lblCategory = new Label();
            lblNotes = new Label();
            txtNotes = new TextBox();
            lblName = new Label();
            txtName = new TextBox();
            ExpenceDetailsList = new GroupBox();
            lblTotalAmount = new Label();
            lblSearchName = new Label();
            cmboExpenceFilterCategory = new ComboBox();
            txtSearchName = new TextBox();
            lblFilterExpence = new Label();
            grdExpenceList = new DataGridView();
            GrdColDelete = new DataGridViewButtonColumn();
            GrdColEdit = new DataGridViewButtonColumn();
            GrdColId = new DataGridViewTextBoxColumn();
            GrdColCategory = new DataGridViewTextBoxColumn();
            GrdColName = new DataGridViewTextBoxColumn();
            GrdColAmount = new DataGridViewTextBoxColumn();
            GrdColExpenceDate = new DataGridViewTextBoxColumn();
            GrdColPaymentMode = new DataGridViewTextBoxColumn();
            GrdColNotes = new DataGridViewTextBoxColumn();
            GrdColRefrence = new DataGridViewTextBoxColumn();
            GrdColReciept = new DataGridViewTextBoxColumn();
            GrdColCreatedDate = new DataGridViewTextBoxColumn();
            GrdColLastUpdatedDate = new DataGridViewTextBoxColumn();
            btnExport = new Button();
            cmbExportType = new ComboBox();
            lblExportFormat = new Label();
            grpExpenceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxReciept).BeginInit();
            ExpenceDetailsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdExpenceList).BeginInit();
            SuspendLayout();
            // 
            // lblReciept
            // 
            lblReciept.AutoSize = true;
            lblReciept.Location = new System.Drawing.Point(644, 160);
            lblReciept.Name = "lblReciept";
            lblReciept.Size = new System.Drawing.Size(69, 25);
            lblReciept.TabIndex = 1;
            lblReciept.Text = "Reciept";
            // 
            // btnRecieptBrowse
            // 
            btnRecieptBrowse.Location = new System.Drawing.Point(806, 163);
            btnRecieptBrowse.Name = "btnRecieptBrowse";
            btnRecieptBrowse.Size = new System.Drawing.Size(92, 34);
            btnRecieptBrowse.TabIndex = 8;
            btnRecieptBrowse.Text = "Browse";
            btnRecieptBrowse.UseVisualStyleBackColor = true;
            btnRecieptBrowse.Click += btnRecieptBrowse_Click;
            // 
            // grpExpenceDetails
            // 
            grpExpenceDetails.Controls.Add(lblImaePath);
            grpExpenceDetails.Controls.Add(picBoxReciept);
            grpExpenceDetails.Controls.Add(btnAddCategory);
            grpExpenceDetails.Controls.Add(btnReset);
            grpExpenceDetails.Controls.Add(btnAdd);
            grpExpenceDetails.Controls.Add(lblRefrence);
            grpExpenceDetails.Controls.Add(txtRefrence);
            grpExpenceDetails.Controls.Add(cmboPaymentCategory);
            grpExpenceDetails.Controls.Add(lblPaymentMode);
            grpExpenceDetails.Controls.Add(lblExpenceAmount);
            grpExpenceDetails.Controls.Add(txtExpenceAmount);
            grpExpenceDetails.Controls.Add(dtpExpenceDate);
            grpExpenceDetails.Controls.Add(lblExpenceDate);
            grpExpenceDetails.Controls.Add(CmboCategory);
            grpExpenceDetails.Controls.Add(lblCategory);
            grpExpenceDetails.Controls.Add(lblNotes);
            grpExpenceDetails.Controls.Add(txtNotes);
            grpExpenceDetails.Controls.Add(lblName);
            grpExpenceDetails.Controls.Add(txtName);
            grpExpenceDetails.Controls.Add(btnRecieptBrowse);
            grpExpenceDetails.Controls.Add(lblReciept);
            grpExpenceDetails.Location = new System.Drawing.Point(12, 12);
            grpExpenceDetails.Name = "grpExpenceDetails";
            grpExpenceDetails.Size = new System.Drawing.Size(1148, 301);
            grpExpenceDetails.TabIndex = 3;
            grpExpenceDetails.TabStop = false;
            grpExpenceDetails.Text = "Expence Details";
            // 
            // lblImaePath
            // 
            lblImaePath.AutoSize = true;
            lblImaePath.Location = new System.Drawing.Point(775, 242);
            lblImaePath.Name = "lblImaePath";
            lblImaePath.Size = new System.Drawing.Size(48, 25);
            lblImaePath.TabIndex = 20;
            lblImaePath.Text = "path";
            lblImaePath.Visible = false;
            // 
            // picBoxReciept
            // 
            picBoxReciept.Location = new System.Drawing.Point(917, 163);
            picBoxReciept.Name = "picBoxReciept";
            picBoxReciept.Size = new System.Drawing.Size(207, 110);
            picBoxReciept.TabIndex = 19;
            picBoxReciept.TabStop = false;
            // 
            // btnAddCategory
            // 
            btnAddCategory.Location = new System.Drawing.Point(465, 28);
            btnAddCategory.Name = "btnAddCategory";
            btnAddCategory.Size = new System.Drawing.Size(45, 34);
            btnAddCategory.TabIndex = 1;
            btnAddCategory.Text = "+";
            btnAddCategory.UseVisualStyleBackColor = true;
            btnAddCategory.Click += btnAddCategory_Click;
            // 
            // btnReset
            // 
            btnReset.Location = new System.Drawing.Point(603, 243);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(112, 34);
            btnReset.TabIndex = 10;
            btnReset.Text = "Reset";
            btnReset.UseVisualStyleBackColor = true;
            btnReset.Click += btnReset_Click;
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(462, 243);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(112, 34);
            btnAdd.TabIndex = 9;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // lblRefrence
            // 
            lblRefrence.AutoSize = true;
            lblRefrence.Location = new System.Drawing.Point(644, 120);
            lblRefrence.Name = "lblRefrence";
            lblRefrence.Size = new System.Drawing.Size(79, 25);
            lblRefrence.TabIndex = 18;
            lblRefrence.Text = "Refrence";
            // 
            // txtRefrence
            // 
            txtRefrence.Location = new System.Drawing.Point(806, 114);
            txtRefrence.Name = "txtRefrence";
            txtRefrence.Size = new System.Drawing.Size(318, 31);
            txtRefrence.TabIndex = 6;
            txtRefrence.TextAlign = HorizontalAlignment.Right;
            // 
            // cmboPaymentCategory
            // 
            cmboPaymentCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboPaymentCategory.FormattingEnabled = true;
            cmboPaymentCategory.Items.AddRange(new object[] { "Cash", "Online", "Paytm", "Google Pay", "Phone Pay", "Cheque" });
            cmboPaymentCategory.Location = new System.Drawing.Point(806, 73);
            cmboPaymentCategory.Name = "cmboPaymentCategory";
            cmboPaymentCategory.Size = new System.Drawing.Size(318, 33);
            cmboPaymentCategory.TabIndex = 4;
            // 
            // lblPaymentMode
            // 
            lblPaymentMode.AutoSize = true;
            lblPaymentMode.Location = new System.Drawing.Point(644, 76);
            lblPaymentMode.Name = "lblPaymentMode";
            lblPaymentMode.Size = new System.Drawing.Size(132, 25);
            lblPaymentMode.TabIndex = 15;
            lblPaymentMode.Text = "Payment Mode";
            // 
            // lblExpenceAmount
            // 
            lblExpenceAmount.AutoSize = true;
            lblExpenceAmount.Location = new System.Drawing.Point(14, 79);
            lblExpenceAmount.Name = "lblExpenceAmount";
            lblExpenceAmount.Size = new System.Drawing.Size(77, 25);
            lblExpenceAmount.TabIndex = 14;
            lblExpenceAmount.Text = "Amount";
            // 
            // txtExpenceAmount
            // 
            txtExpenceAmount.Location = new System.Drawing.Point(163, 73);
            txtExpenceAmount.Name = "txtExpenceAmount";
            txtExpenceAmount.Size = new System.Drawing.Size(346, 31);
            txtExpenceAmount.TabIndex = 3;
            txtExpenceAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // dtpExpenceDate
            // 
            dtpExpenceDate.Location = new System.Drawing.Point(163, 116);
            dtpExpenceDate.Name = "dtpExpenceDate";
            dtpExpenceDate.Size = new System.Drawing.Size(347, 31);
            dtpExpenceDate.TabIndex = 5;
            // 
            // lblExpenceDate
            // 
            lblExpenceDate.AutoSize = true;
            lblExpenceDate.Location = new System.Drawing.Point(14, 115);
            lblExpenceDate.Name = "lblExpenceDate";
            lblExpenceDate.Size = new System.Drawing.Size(118, 25);
            lblExpenceDate.TabIndex = 11;
            lblExpenceDate.Text = "Expence Date";
            // 
            // CmboCategory
            // 
            CmboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            CmboCategory.FormattingEnabled = true;
            CmboCategory.Location = new System.Drawing.Point(163, 30);
            CmboCategory.Name = "CmboCategory";
            CmboCategory.Size = new System.Drawing.Size(296, 33);
            CmboCategory.TabIndex = 0;
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Location = new System.Drawing.Point(14, 38);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new System.Drawing.Size(84, 25);
            lblCategory.TabIndex = 8;
            lblCategory.Text = "Category";
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.Location = new System.Drawing.Point(14, 190);
            lblNotes.Name = "lblNotes";
            lblNotes.Size = new System.Drawing.Size(59, 25);
            lblNotes.TabIndex = 6;
            lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            txtNotes.Location = new System.Drawing.Point(163, 153);
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new System.Drawing.Size(347, 62);
            txtNotes.TabIndex = 7;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(644, 41);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(59, 25);
            lblName.TabIndex = 4;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(806, 35);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(318, 31);
            txtName.TabIndex = 2;
            // 
            // ExpenceDetailsList
            // 
            ExpenceDetailsList.Controls.Add(lblTotalAmount);
            ExpenceDetailsList.Controls.Add(lblSearchName);
            ExpenceDetailsList.Controls.Add(cmboExpenceFilterCategory);
            ExpenceDetailsList.Controls.Add(txtSearchName);
            ExpenceDetailsList.Controls.Add(lblFilterExpence);
            ExpenceDetailsList.Controls.Add(grdExpenceList);
            ExpenceDetailsList.Location = new System.Drawing.Point(12, 319);
            ExpenceDetailsList.Name = "ExpenceDetailsList";
            ExpenceDetailsList.Size = new System.Drawing.Size(1148, 461);
            ExpenceDetailsList.TabIndex = 4;
            ExpenceDetailsList.TabStop = false;
            ExpenceDetailsList.Text = "Expence List";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            lblTotalAmount.Location = new System.Drawing.Point(736, 30);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new System.Drawing.Size(70, 28);
            lblTotalAmount.TabIndex = 21;
            lblTotalAmount.Text = "label1";
            // 
            // lblSearchName
            // 
            lblSearchName.AutoSize = true;
            lblSearchName.Location = new System.Drawing.Point(401, 35);
            lblSearchName.Name = "lblSearchName";
            lblSearchName.Size = new System.Drawing.Size(59, 25);
            lblSearchName.TabIndex = 20;
            lblSearchName.Text = "Name";
            // 
            // cmboExpenceFilterCategory
            // 
            cmboExpenceFilterCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboExpenceFilterCategory.FormattingEnabled = true;
            cmboExpenceFilterCategory.Location = new System.Drawing.Point(168, 29);
            cmboExpenceFilterCategory.Name = "cmboExpenceFilterCategory";
            cmboExpenceFilterCategory.Size = new System.Drawing.Size(223, 33);
            cmboExpenceFilterCategory.TabIndex = 11;
            cmboExpenceFilterCategory.SelectedIndexChanged += cmboExpenceFilterCategory_SelectedIndexChanged;
            // 
            // txtSearchName
            // 
            txtSearchName.Location = new System.Drawing.Point(476, 29);
            txtSearchName.Name = "txtSearchName";
            txtSearchName.Size = new System.Drawing.Size(215, 31);
            txtSearchName.TabIndex = 12;
            txtSearchName.TextChanged += txtSearchName_TextChanged;
            // 
            // lblFilterExpence
            // 
            lblFilterExpence.AutoSize = true;
            lblFilterExpence.Location = new System.Drawing.Point(9, 37);
            lblFilterExpence.Name = "lblFilterExpence";
            lblFilterExpence.Size = new System.Drawing.Size(153, 25);
            lblFilterExpence.TabIndex = 20;
            lblFilterExpence.Text = "Expence Category";
            // 
            // grdExpenceList
            // 
            grdExpenceList.AllowUserToAddRows = false;
            grdExpenceList.AllowUserToDeleteRows = false;
            grdExpenceList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdExpenceList.Columns.AddRange(new DataGridViewColumn[] { GrdColDelete, GrdColEdit, GrdColId, GrdColCategory, GrdColName, GrdColAmount, GrdColExpenceDate, GrdColPaymentMode, GrdColNotes, GrdColRefrence, GrdColReciept, GrdColCreatedDate, GrdColLastUpdatedDate });
            grdExpenceList.Location = new System.Drawing.Point(11, 68);
            grdExpenceList.Name = "grdExpenceList";
            grdExpenceList.ReadOnly = true;
            grdExpenceList.RowHeadersWidth = 62;
            grdExpenceList.Size = new System.Drawing.Size(1128, 378);
            grdExpenceList.TabIndex = 13;
            grdExpenceList.CellContentClick += grdExpenceList_CellContentClick;
            // 
            // GrdColDelete
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GrdColDelete.DefaultCellStyle = dataGridViewCellStyle1;
            GrdColDelete.Frozen = true;
            GrdColDelete.HeaderText = "Delete";
            GrdColDelete.MinimumWidth = 8;
            GrdColDelete.Name = "GrdColDelete";
            GrdColDelete.ReadOnly = true;
            GrdColDelete.Text = "Delete";
            GrdColDelete.UseColumnTextForButtonValue = true;
            GrdColDelete.Width = 68;
            // 
            // GrdColEdit
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GrdColEdit.DefaultCellStyle = dataGridViewCellStyle2;
            GrdColEdit.Frozen = true;
            GrdColEdit.HeaderText = "Edit";
            GrdColEdit.MinimumWidth = 8;
            GrdColEdit.Name = "GrdColEdit";
            GrdColEdit.ReadOnly = true;
            GrdColEdit.Text = "Edit";
            GrdColEdit.UseColumnTextForButtonValue = true;
            GrdColEdit.Width = 48;
            // 
            // GrdColId
            // 
            GrdColId.DataPropertyName = "Id";
            GrdColId.Frozen = true;
            GrdColId.HeaderText = "Id";
            GrdColId.MinimumWidth = 8;
            GrdColId.Name = "GrdColId";
            GrdColId.ReadOnly = true;
            GrdColId.Width = 48;
            // 
            // GrdColCategory
            // 
            GrdColCategory.DataPropertyName = "Category";
            GrdColCategory.HeaderText = "Category";
            GrdColCategory.MinimumWidth = 8;
            GrdColCategory.Name = "GrdColCategory";
            GrdColCategory.ReadOnly = true;
            GrdColCategory.Width = 150;
            // 
            // GrdColName
            // 
            GrdColName.DataPropertyName = "Name";
            GrdColName.HeaderText = "Name";
            GrdColName.MinimumWidth = 8;
            GrdColName.Name = "GrdColName";
            GrdColName.ReadOnly = true;
            GrdColName.Width = 150;
            // 
            // GrdColAmount
            // 
            GrdColAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.BottomRight;
            GrdColAmount.DefaultCellStyle = dataGridViewCellStyle3;
            GrdColAmount.HeaderText = "Amount";
            GrdColAmount.MinimumWidth = 8;
            GrdColAmount.Name = "GrdColAmount";
            GrdColAmount.ReadOnly = true;
            GrdColAmount.Width = 150;
            // 
            // GrdColExpenceDate
            // 
            GrdColExpenceDate.DataPropertyName = "ExpenceDate";
            dataGridViewCellStyle4.Format = "dd-MMM-yyyy";
            GrdColExpenceDate.DefaultCellStyle = dataGridViewCellStyle4;
            GrdColExpenceDate.HeaderText = "Expence Date";
            GrdColExpenceDate.MinimumWidth = 8;
            GrdColExpenceDate.Name = "GrdColExpenceDate";
            GrdColExpenceDate.ReadOnly = true;
            GrdColExpenceDate.Width = 150;
            // 
            // GrdColPaymentMode
            // 
            GrdColPaymentMode.DataPropertyName = "PaymentMode";
            GrdColPaymentMode.HeaderText = "Payment Mode";
            GrdColPaymentMode.MinimumWidth = 8;
            GrdColPaymentMode.Name = "GrdColPaymentMode";
            GrdColPaymentMode.ReadOnly = true;
            GrdColPaymentMode.Width = 150;
            // 
            // GrdColNotes
            // 
            GrdColNotes.DataPropertyName = "Notes";
            GrdColNotes.HeaderText = "Notes";
            GrdColNotes.MinimumWidth = 8;
            GrdColNotes.Name = "GrdColNotes";
            GrdColNotes.ReadOnly = true;
            GrdColNotes.Width = 150;
            // 
            // GrdColRefrence
            // 
            GrdColRefrence.DataPropertyName = "Refrence";
            GrdColRefrence.HeaderText = "Refrence";
            GrdColRefrence.MinimumWidth = 8;
            GrdColRefrence.Name = "GrdColRefrence";
            GrdColRefrence.ReadOnly = true;
            GrdColRefrence.Width = 150;
            // 
            // GrdColReciept
            // 
            GrdColReciept.DataPropertyName = "Reciept";
            GrdColReciept.HeaderText = "Reciept";
            GrdColReciept.MinimumWidth = 8;
            GrdColReciept.Name = "GrdColReciept";
            GrdColReciept.ReadOnly = true;
            GrdColReciept.Width = 150;
            // 
            // GrdColCreatedDate
            // 
            GrdColCreatedDate.DataPropertyName = "CreatedDate";
            dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
            GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle5;
            GrdColCreatedDate.HeaderText = "Entry Date";
            GrdColCreatedDate.MinimumWidth = 8;
            GrdColCreatedDate.Name = "GrdColCreatedDate";
            GrdColCreatedDate.ReadOnly = true;
            GrdColCreatedDate.Width = 150;
            // 
            // GrdColLastUpdatedDate
            // 
            GrdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
            dataGridViewCellStyle6.Format = "dd-MMM-yyyy";
            GrdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle6;
            GrdColLastUpdatedDate.HeaderText = "Last Modify Date";
            GrdColLastUpdatedDate.MinimumWidth = 8;
            GrdColLastUpdatedDate.Name = "GrdColLastUpdatedDate";
            GrdColLastUpdatedDate.ReadOnly = true;
            GrdColLastUpdatedDate.Width = 150;
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(1080, 786);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(76, 34);
            btnExport.TabIndex = 7;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnExport_Click;
            // 
            // cmbExportType
            // 
            cmbExportType.FormattingEnabled = true;
            cmbExportType.Items.AddRange(new object[] { "Excel", "CSV" });
            cmbExportType.Location = new System.Drawing.Point(984, 786);
            cmbExportType.Name = "cmbExportType";
            cmbExportType.Size = new System.Drawing.Size(90, 33);
            cmbExportType.TabIndex = 6;
            cmbExportType.Text = "CSV";
            // 
            // lblExportFormat
            // 
            lblExportFormat.AutoSize = true;
            lblExportFormat.Location = new System.Drawing.Point(875, 789);
            lblExportFormat.Name = "lblExportFormat";
            lblExportFormat.Size = new System.Drawing.Size(100, 25);
            lblExportFormat.TabIndex = 5;
            lblExportFormat.Text = "Select Type";
            // 
            // frmExpence
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1180, 831);
            Controls.Add(btnExport);
            Controls.Add(cmbExportType);
            Controls.Add(lblExportFormat);
            Controls.Add(ExpenceDetailsList);
            Controls.Add(grpExpenceDetails);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmExpence";
            Text = "Expence";
            Load += frmExpence_Load;
            grpExpenceDetails.ResumeLayout(false);
            grpExpenceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picBoxReciept).EndInit();
            ExpenceDetailsList.ResumeLayout(false);
            ExpenceDetailsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdExpenceList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
