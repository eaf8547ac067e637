using System.Windows.Forms;

namespace ExpenseTracker
{
    partial class frmCustomerSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerSearch));
            this.grpBoxCustomerList = new System.Windows.Forms.GroupBox();
            this.grdCustomerList = new System.Windows.Forms.DataGridView();
            this.GrdColSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColCustomerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBussinesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColBillingState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrdColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSearchByName = new System.Windows.Forms.Label();
            this.txtSearchByName = new System.Windows.Forms.TextBox();
            this.lblSearchByMobile = new System.Windows.Forms.Label();
            this.txtSearchByMobile = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.grpBoxCustomerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxCustomerList
            // 
            this.grpBoxCustomerList.Controls.Add(this.grdCustomerList);
            this.grpBoxCustomerList.Controls.Add(this.lblCount);
            this.grpBoxCustomerList.Controls.Add(this.lblSearchByMobile);
            this.grpBoxCustomerList.Controls.Add(this.txtSearchByMobile);
            this.grpBoxCustomerList.Controls.Add(this.lblSearchByName);
            this.grpBoxCustomerList.Controls.Add(this.txtSearchByName);
            this.grpBoxCustomerList.Location = new System.Drawing.Point(12, 8);
            this.grpBoxCustomerList.Name = "grpBoxCustomerList";
            this.grpBoxCustomerList.Size = new System.Drawing.Size(1194, 486);
            this.grpBoxCustomerList.TabIndex = 0;
            this.grpBoxCustomerList.TabStop = false;
            this.grpBoxCustomerList.Text = "Customer Details";
            // 
            // grdCustomerList
            // 
            this.grdCustomerList.AllowUserToAddRows = false;
            this.grdCustomerList.AllowUserToDeleteRows = false;
            this.grdCustomerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCustomerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GrdColSelect,
            this.GrdColId,
            this.GrdColCustomerType,
            this.GrdColName,
            this.GrdColMobile,
            this.GrdColBussinesName,
            this.GrdColGST,
            this.GrdColBillingCity,
            this.GrdColBillingState,
            this.GrdColEmail});
            this.grdCustomerList.Location = new System.Drawing.Point(6, 80);
            this.grdCustomerList.MultiSelect = false;
            this.grdCustomerList.Name = "grdCustomerList";
            this.grdCustomerList.ReadOnly = true;
            this.grdCustomerList.RowHeadersWidth = 62;
            this.grdCustomerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCustomerList.Size = new System.Drawing.Size(1182, 396);
            this.grdCustomerList.TabIndex = 2;
            this.grdCustomerList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomerList_CellContentClick);
            this.grdCustomerList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCustomerList_CellDoubleClick);
            this.grdCustomerList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCustomerList_KeyDown);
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
            this.GrdColId.HeaderText = "Id";
            this.GrdColId.MinimumWidth = 8;
            this.GrdColId.Name = "GrdColId";
            this.GrdColId.ReadOnly = true;
            this.GrdColId.Visible = false;
            this.GrdColId.Width = 60;
            // 
            // GrdColCustomerType
            // 
            this.GrdColCustomerType.DataPropertyName = "CustomerType";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColCustomerType.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdColCustomerType.HeaderText = "Type";
            this.GrdColCustomerType.MinimumWidth = 8;
            this.GrdColCustomerType.Name = "GrdColCustomerType";
            this.GrdColCustomerType.ReadOnly = true;
            this.GrdColCustomerType.Width = 100;
            // 
            // GrdColName
            // 
            this.GrdColName.DataPropertyName = "Name";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColName.DefaultCellStyle = dataGridViewCellStyle4;
            this.GrdColName.HeaderText = "Name";
            this.GrdColName.MinimumWidth = 8;
            this.GrdColName.Name = "GrdColName";
            this.GrdColName.ReadOnly = true;
            this.GrdColName.Width = 200;
            // 
            // GrdColMobile
            // 
            this.GrdColMobile.DataPropertyName = "Mobile";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColMobile.DefaultCellStyle = dataGridViewCellStyle5;
            this.GrdColMobile.HeaderText = "Mobile";
            this.GrdColMobile.MinimumWidth = 8;
            this.GrdColMobile.Name = "GrdColMobile";
            this.GrdColMobile.ReadOnly = true;
            this.GrdColMobile.Width = 130;
            // 
            // GrdColBussinesName
            // 
            this.GrdColBussinesName.DataPropertyName = "BillingBussinesName";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColBussinesName.DefaultCellStyle = dataGridViewCellStyle6;
            this.GrdColBussinesName.HeaderText = "Bussines Name";
            this.GrdColBussinesName.MinimumWidth = 8;
            this.GrdColBussinesName.Name = "GrdColBussinesName";
            this.GrdColBussinesName.ReadOnly = true;
            this.GrdColBussinesName.Width = 180;
            // 
            // GrdColGST
            // 
            this.GrdColGST.DataPropertyName = "BillingGSTNo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColGST.DefaultCellStyle = dataGridViewCellStyle7;
            this.GrdColGST.HeaderText = "GST No";
            this.GrdColGST.MinimumWidth = 8;
            this.GrdColGST.Name = "GrdColGST";
            this.GrdColGST.ReadOnly = true;
            this.GrdColGST.Width = 170;
            // 
            // GrdColBillingCity
            // 
            this.GrdColBillingCity.DataPropertyName = "BillingCity";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColBillingCity.DefaultCellStyle = dataGridViewCellStyle8;
            this.GrdColBillingCity.HeaderText = "City";
            this.GrdColBillingCity.MinimumWidth = 8;
            this.GrdColBillingCity.Name = "GrdColBillingCity";
            this.GrdColBillingCity.ReadOnly = true;
            this.GrdColBillingCity.Width = 130;
            // 
            // GrdColBillingState
            // 
            this.GrdColBillingState.DataPropertyName = "BillingState";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColBillingState.DefaultCellStyle = dataGridViewCellStyle9;
            this.GrdColBillingState.HeaderText = "State";
            this.GrdColBillingState.MinimumWidth = 8;
            this.GrdColBillingState.Name = "GrdColBillingState";
            this.GrdColBillingState.ReadOnly = true;
            this.GrdColBillingState.Width = 130;
            // 
            // GrdColEmail
            // 
            this.GrdColEmail.DataPropertyName = "Email";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.GrdColEmail.DefaultCellStyle = dataGridViewCellStyle10;
            this.GrdColEmail.HeaderText = "Email";
            this.GrdColEmail.MinimumWidth = 8;
            this.GrdColEmail.Name = "GrdColEmail";
            this.GrdColEmail.ReadOnly = true;
            this.GrdColEmail.Width = 200;
            // 
            // lblSearchByName
            // 
            this.lblSearchByName.AutoSize = true;
            this.lblSearchByName.Location = new System.Drawing.Point(30, 41);
            this.lblSearchByName.Name = "lblSearchByName";
            this.lblSearchByName.Size = new System.Drawing.Size(59, 25);
            this.lblSearchByName.TabIndex = 3;
            this.lblSearchByName.Text = "Name";
            // 
            // txtSearchByName
            // 
            this.txtSearchByName.Location = new System.Drawing.Point(105, 35);
            this.txtSearchByName.Name = "txtSearchByName";
            this.txtSearchByName.Size = new System.Drawing.Size(244, 31);
            this.txtSearchByName.TabIndex = 0;
            this.txtSearchByName.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchByName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblSearchByMobile
            // 
            this.lblSearchByMobile.AutoSize = true;
            this.lblSearchByMobile.Location = new System.Drawing.Point(400, 41);
            this.lblSearchByMobile.Name = "lblSearchByMobile";
            this.lblSearchByMobile.Size = new System.Drawing.Size(68, 25);
            this.lblSearchByMobile.TabIndex = 4;
            this.lblSearchByMobile.Text = "Mobile";
            // 
            // txtSearchByMobile
            // 
            this.txtSearchByMobile.Location = new System.Drawing.Point(484, 35);
            this.txtSearchByMobile.Name = "txtSearchByMobile";
            this.txtSearchByMobile.Size = new System.Drawing.Size(244, 31);
            this.txtSearchByMobile.TabIndex = 1;
            this.txtSearchByMobile.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchByMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(1000, 41);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(120, 25);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "Total Record 0";
            // 
            // frmCustomerSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 502);
            this.Controls.Add(this.grpBoxCustomerList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Search";
            this.Load += new System.EventHandler(this.frmCustomerSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerSearch_KeyDown);
            this.grpBoxCustomerList.ResumeLayout(false);
            this.grpBoxCustomerList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grpBoxCustomerList;
        private DataGridView grdCustomerList;
        private Label lblSearchByName;
        private TextBox txtSearchByName;
        private Label lblSearchByMobile;
        private TextBox txtSearchByMobile;
        private Label lblCount;
        private DataGridViewButtonColumn GrdColSelect;
        private DataGridViewTextBoxColumn GrdColId;
        private DataGridViewTextBoxColumn GrdColCustomerType;
        private DataGridViewTextBoxColumn GrdColName;
        private DataGridViewTextBoxColumn GrdColMobile;
        private DataGridViewTextBoxColumn GrdColBussinesName;
        private DataGridViewTextBoxColumn GrdColGST;
        private DataGridViewTextBoxColumn GrdColBillingCity;
        private DataGridViewTextBoxColumn GrdColBillingState;
        private DataGridViewTextBoxColumn GrdColEmail;
    }
}
