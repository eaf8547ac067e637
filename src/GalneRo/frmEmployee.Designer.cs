using ExpanceTracker.Utility;

namespace GalneRo;

partial class frmEmployee
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox grpEmployeeDetails;
    private System.Windows.Forms.GroupBox grpEmployeeList;
    private System.Windows.Forms.DataGridView grdEmployeeList;
    private System.Windows.Forms.Label lblEmployeeCode;
    private System.Windows.Forms.TextBox txtEmpCode;
    private System.Windows.Forms.Label lblLastName;
    private System.Windows.Forms.TextBox txtLastName;
    private System.Windows.Forms.Label lblFirstName;
    private System.Windows.Forms.TextBox txtFirstName;
    private System.Windows.Forms.Label lblEmail;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label lblMobile;
    private System.Windows.Forms.TextBox txtMobile;
    private System.Windows.Forms.Label lblDepartment;
    private System.Windows.Forms.TextBox txtDepartment;
    private System.Windows.Forms.Label lblDateOfJoin;
    private System.Windows.Forms.Label lblDob;
    private System.Windows.Forms.DateTimePicker dtpDob;
    private System.Windows.Forms.DateTimePicker dtpDoj;
    private System.Windows.Forms.Label lblAddress;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.Label lblSalary;
    private System.Windows.Forms.TextBox txtSalary;
    private System.Windows.Forms.Label lblPosition;
    private System.Windows.Forms.TextBox txtPosition;
    private System.Windows.Forms.Label lblCity;
    private System.Windows.Forms.TextBox txtCity;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.DataGridViewButtonColumn FrdColDeletebtn;
    private System.Windows.Forms.DataGridViewButtonColumn GrdColEdit;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColId;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColEmployeeCode;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColFirstName;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColLastName;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColEmail;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColMobile;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColDateOfBirth;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColDateOfJoining;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColDepartment;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColPosition;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColSalary;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColAddress;
    private System.Windows.Forms.DataGridViewCheckBoxColumn grdColIsActive;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColReleaseDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCity;
    private System.Windows.Forms.DataGridViewTextBoxColumn GrdColCreatedDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColLastUpdatedDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColCreatedBy;
    private System.Windows.Forms.DataGridViewTextBoxColumn grdColUpdatedBy;

    /// <summary>
    ///  Clean up any resources being used.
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

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        this.grpEmployeeDetails = new System.Windows.Forms.GroupBox();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnAdd = new System.Windows.Forms.Button();
        this.lblCity = new System.Windows.Forms.Label();
        this.txtCity = new System.Windows.Forms.TextBox();
        this.lblAddress = new System.Windows.Forms.Label();
        this.txtAddress = new System.Windows.Forms.TextBox();
        this.lblSalary = new System.Windows.Forms.Label();
        this.txtSalary = new System.Windows.Forms.TextBox();
        this.lblPosition = new System.Windows.Forms.Label();
        this.txtPosition = new System.Windows.Forms.TextBox();
        this.dtpDoj = new System.Windows.Forms.DateTimePicker();
        this.dtpDob = new System.Windows.Forms.DateTimePicker();
        this.lblDepartment = new System.Windows.Forms.Label();
        this.txtDepartment = new System.Windows.Forms.TextBox();
        this.lblDateOfJoin = new System.Windows.Forms.Label();
        this.lblDob = new System.Windows.Forms.Label();
        this.lblMobile = new System.Windows.Forms.Label();
        this.txtMobile = new System.Windows.Forms.TextBox();
        this.lblEmail = new System.Windows.Forms.Label();
        this.txtEmail = new System.Windows.Forms.TextBox();
        this.lblLastName = new System.Windows.Forms.Label();
        this.txtLastName = new System.Windows.Forms.TextBox();
        this.lblFirstName = new System.Windows.Forms.Label();
        this.txtFirstName = new System.Windows.Forms.TextBox();
        this.lblEmployeeCode = new System.Windows.Forms.Label();
        this.txtEmpCode = new System.Windows.Forms.TextBox();
        this.grpEmployeeList = new System.Windows.Forms.GroupBox();
        this.grdEmployeeList = new System.Windows.Forms.DataGridView();
        this.FrdColDeletebtn = new System.Windows.Forms.DataGridViewButtonColumn();
        this.GrdColEdit = new System.Windows.Forms.DataGridViewButtonColumn();
        this.GrdColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColEmployeeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GrdColLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColDateOfBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColDateOfJoining = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColDepartment = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GrdColPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColSalary = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.grdColReleaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GrdColCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GrdColCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColLastUpdatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grdColUpdatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.grpEmployeeDetails.SuspendLayout();
        this.grpEmployeeList.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeList)).BeginInit();
        this.SuspendLayout();
        // 
        // grpEmployeeDetails
        // 
        this.grpEmployeeDetails.Controls.Add(this.btnCancel);
        this.grpEmployeeDetails.Controls.Add(this.btnAdd);
        this.grpEmployeeDetails.Controls.Add(this.lblCity);
        this.grpEmployeeDetails.Controls.Add(this.txtCity);
        this.grpEmployeeDetails.Controls.Add(this.lblAddress);
        this.grpEmployeeDetails.Controls.Add(this.txtAddress);
        this.grpEmployeeDetails.Controls.Add(this.lblSalary);
        this.grpEmployeeDetails.Controls.Add(this.txtSalary);
        this.grpEmployeeDetails.Controls.Add(this.lblPosition);
        this.grpEmployeeDetails.Controls.Add(this.txtPosition);
        this.grpEmployeeDetails.Controls.Add(this.dtpDoj);
        this.grpEmployeeDetails.Controls.Add(this.dtpDob);
        this.grpEmployeeDetails.Controls.Add(this.lblDepartment);
        this.grpEmployeeDetails.Controls.Add(this.txtDepartment);
        this.grpEmployeeDetails.Controls.Add(this.lblDateOfJoin);
        this.grpEmployeeDetails.Controls.Add(this.lblDob);
        this.grpEmployeeDetails.Controls.Add(this.lblMobile);
        this.grpEmployeeDetails.Controls.Add(this.txtMobile);
        this.grpEmployeeDetails.Controls.Add(this.lblEmail);
        this.grpEmployeeDetails.Controls.Add(this.txtEmail);
        this.grpEmployeeDetails.Controls.Add(this.lblLastName);
        this.grpEmployeeDetails.Controls.Add(this.txtLastName);
        this.grpEmployeeDetails.Controls.Add(this.lblFirstName);
        this.grpEmployeeDetails.Controls.Add(this.txtFirstName);
        this.grpEmployeeDetails.Controls.Add(this.lblEmployeeCode);
        this.grpEmployeeDetails.Controls.Add(this.txtEmpCode);
        this.grpEmployeeDetails.Location = new System.Drawing.Point(12, 12);
        this.grpEmployeeDetails.Name = "grpEmployeeDetails";
        this.grpEmployeeDetails.Size = new System.Drawing.Size(1329, 262);
        this.grpEmployeeDetails.TabIndex = 0;
        this.grpEmployeeDetails.TabStop = false;
        this.grpEmployeeDetails.Text = "Employee Details";
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(637, 205);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(139, 43);
        this.btnCancel.TabIndex = 13;
        this.btnCancel.Text = "Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Location = new System.Drawing.Point(479, 205);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(139, 43);
        this.btnAdd.TabIndex = 12;
        this.btnAdd.Text = "Add";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // lblCity
        // 
        this.lblCity.AutoSize = true;
        this.lblCity.Location = new System.Drawing.Point(5, 178);
        this.lblCity.Name = "lblCity";
        this.lblCity.Size = new System.Drawing.Size(42, 25);
        this.lblCity.TabIndex = 25;
        this.lblCity.Text = "City";
        // 
        // txtCity
        // 
        this.txtCity.Location = new System.Drawing.Point(111, 172);
        this.txtCity.Name = "txtCity";
        this.txtCity.Size = new System.Drawing.Size(204, 31);
        this.txtCity.TabIndex = 11;
        // 
        // lblAddress
        // 
        this.lblAddress.AutoSize = true;
        this.lblAddress.Location = new System.Drawing.Point(663, 119);
        this.lblAddress.Name = "lblAddress";
        this.lblAddress.Size = new System.Drawing.Size(77, 25);
        this.lblAddress.TabIndex = 23;
        this.lblAddress.Text = "Address";
        // 
        // txtAddress
        // 
        this.txtAddress.Location = new System.Drawing.Point(782, 113);
        this.txtAddress.Multiline = true;
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.Size = new System.Drawing.Size(524, 69);
        this.txtAddress.TabIndex = 10;
        // 
        // lblSalary
        // 
        this.lblSalary.AutoSize = true;
        this.lblSalary.Location = new System.Drawing.Point(334, 126);
        this.lblSalary.Name = "lblSalary";
        this.lblSalary.Size = new System.Drawing.Size(59, 25);
        this.lblSalary.TabIndex = 21;
        this.lblSalary.Text = "Salary";
        // 
        // txtSalary
        // 
        this.txtSalary.Location = new System.Drawing.Point(455, 120);
        this.txtSalary.Name = "txtSalary";
        this.txtSalary.Size = new System.Drawing.Size(197, 31);
        this.txtSalary.TabIndex = 9;
        this.txtSalary.Text = "0";
        this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // lblPosition
        // 
        this.lblPosition.AutoSize = true;
        this.lblPosition.Location = new System.Drawing.Point(5, 132);
        this.lblPosition.Name = "lblPosition";
        this.lblPosition.Size = new System.Drawing.Size(75, 25);
        this.lblPosition.TabIndex = 19;
        this.lblPosition.Text = "Position";
        // 
        // txtPosition
        // 
        this.txtPosition.Location = new System.Drawing.Point(111, 126);
        this.txtPosition.Name = "txtPosition";
        this.txtPosition.Size = new System.Drawing.Size(204, 31);
        this.txtPosition.TabIndex = 8;
        // 
        // dtpDoj
        // 
        this.dtpDoj.CustomFormat = "dd/MM/yyyy";
        this.dtpDoj.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpDoj.Location = new System.Drawing.Point(782, 76);
        this.dtpDoj.Name = "dtpDoj";
        this.dtpDoj.Size = new System.Drawing.Size(201, 31);
        this.dtpDoj.TabIndex = 6;
        // 
        // dtpDob
        // 
        this.dtpDob.CustomFormat = "dd/MM/yyyy";
        this.dtpDob.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpDob.Location = new System.Drawing.Point(451, 76);
        this.dtpDob.Name = "dtpDob";
        this.dtpDob.Size = new System.Drawing.Size(201, 31);
        this.dtpDob.TabIndex = 5;
        // 
        // lblDepartment
        // 
        this.lblDepartment.AutoSize = true;
        this.lblDepartment.Location = new System.Drawing.Point(989, 77);
        this.lblDepartment.Name = "lblDepartment";
        this.lblDepartment.Size = new System.Drawing.Size(107, 25);
        this.lblDepartment.TabIndex = 15;
        this.lblDepartment.Text = "Department";
        // 
        // txtDepartment
        // 
        this.txtDepartment.Location = new System.Drawing.Point(1109, 71);
        this.txtDepartment.Name = "txtDepartment";
        this.txtDepartment.Size = new System.Drawing.Size(197, 31);
        this.txtDepartment.TabIndex = 7;
        // 
        // lblDateOfJoin
        // 
        this.lblDateOfJoin.AutoSize = true;
        this.lblDateOfJoin.Location = new System.Drawing.Point(658, 80);
        this.lblDateOfJoin.Name = "lblDateOfJoin";
        this.lblDateOfJoin.Size = new System.Drawing.Size(107, 25);
        this.lblDateOfJoin.TabIndex = 13;
        this.lblDateOfJoin.Text = "Date of Join";
        // 
        // lblDob
        // 
        this.lblDob.AutoSize = true;
        this.lblDob.Location = new System.Drawing.Point(332, 83);
        this.lblDob.Name = "lblDob";
        this.lblDob.Size = new System.Drawing.Size(112, 25);
        this.lblDob.TabIndex = 11;
        this.lblDob.Text = "Date of Birth";
        // 
        // lblMobile
        // 
        this.lblMobile.AutoSize = true;
        this.lblMobile.Location = new System.Drawing.Point(10, 84);
        this.lblMobile.Name = "lblMobile";
        this.lblMobile.Size = new System.Drawing.Size(67, 25);
        this.lblMobile.TabIndex = 9;
        this.lblMobile.Text = "Mobile";
        // 
        // txtMobile
        // 
        this.txtMobile.Location = new System.Drawing.Point(111, 78);
        this.txtMobile.Name = "txtMobile";
        this.txtMobile.Size = new System.Drawing.Size(204, 31);
        this.txtMobile.TabIndex = 4;
        // 
        // lblEmail
        // 
        this.lblEmail.AutoSize = true;
        this.lblEmail.Location = new System.Drawing.Point(987, 40);
        this.lblEmail.Name = "lblEmail";
        this.lblEmail.Size = new System.Drawing.Size(54, 25);
        this.lblEmail.TabIndex = 7;
        this.lblEmail.Text = "Email";
        // 
        // txtEmail
        // 
        this.txtEmail.Location = new System.Drawing.Point(1109, 34);
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.Size = new System.Drawing.Size(197, 31);
        this.txtEmail.TabIndex = 3;
        // 
        // lblLastName
        // 
        this.lblLastName.AutoSize = true;
        this.lblLastName.Location = new System.Drawing.Point(656, 40);
        this.lblLastName.Name = "lblLastName";
        this.lblLastName.Size = new System.Drawing.Size(95, 25);
        this.lblLastName.TabIndex = 5;
        this.lblLastName.Text = "Last Name";
        // 
        // txtLastName
        // 
        this.txtLastName.Location = new System.Drawing.Point(782, 34);
        this.txtLastName.Name = "txtLastName";
        this.txtLastName.Size = new System.Drawing.Size(204, 31);
        this.txtLastName.TabIndex = 2;
        // 
        // lblFirstName
        // 
        this.lblFirstName.AutoSize = true;
        this.lblFirstName.Location = new System.Drawing.Point(326, 40);
        this.lblFirstName.Name = "lblFirstName";
        this.lblFirstName.Size = new System.Drawing.Size(97, 25);
        this.lblFirstName.TabIndex = 3;
        this.lblFirstName.Text = "First Name";
        // 
        // txtFirstName
        // 
        this.txtFirstName.Location = new System.Drawing.Point(448, 34);
        this.txtFirstName.Name = "txtFirstName";
        this.txtFirstName.Size = new System.Drawing.Size(204, 31);
        this.txtFirstName.TabIndex = 1;
        // 
        // lblEmployeeCode
        // 
        this.lblEmployeeCode.AutoSize = true;
        this.lblEmployeeCode.Location = new System.Drawing.Point(10, 40);
        this.lblEmployeeCode.Name = "lblEmployeeCode";
        this.lblEmployeeCode.Size = new System.Drawing.Size(95, 25);
        this.lblEmployeeCode.TabIndex = 1;
        this.lblEmployeeCode.Text = "Emp Code";
        // 
        // txtEmpCode
        // 
        this.txtEmpCode.Location = new System.Drawing.Point(111, 34);
        this.txtEmpCode.Name = "txtEmpCode";
        this.txtEmpCode.Size = new System.Drawing.Size(204, 31);
        this.txtEmpCode.TabIndex = 0;
        // 
        // grpEmployeeList
        // 
        this.grpEmployeeList.Controls.Add(this.grdEmployeeList);
        this.grpEmployeeList.Location = new System.Drawing.Point(12, 280);
        this.grpEmployeeList.Name = "grpEmployeeList";
        this.grpEmployeeList.Size = new System.Drawing.Size(1329, 393);
        this.grpEmployeeList.TabIndex = 1;
        this.grpEmployeeList.TabStop = false;
        this.grpEmployeeList.Text = "Employee List";
        // 
        // grdEmployeeList
        // 
        this.grdEmployeeList.AllowUserToAddRows = false;
        this.grdEmployeeList.AllowUserToDeleteRows = false;
        this.grdEmployeeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdEmployeeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.FrdColDeletebtn,
        this.GrdColEdit,
        this.GrdColId,
        this.grdColEmployeeCode,
        this.grdColFirstName,
        this.GrdColLastName,
        this.grdColEmail,
        this.grdColMobile,
        this.grdColDateOfBirth,
        this.grdColDateOfJoining,
        this.grdColDepartment,
        this.GrdColPosition,
        this.grdColSalary,
        this.grdColAddress,
        this.grdColIsActive,
        this.grdColReleaseDate,
        this.GrdColCity,
        this.GrdColCreatedDate,
        this.grdColLastUpdatedDate,
        this.grdColCreatedBy,
        this.grdColUpdatedBy});
        this.grdEmployeeList.Location = new System.Drawing.Point(10, 29);
        this.grdEmployeeList.Name = "grdEmployeeList";
        this.grdEmployeeList.ReadOnly = true;
        this.grdEmployeeList.RowHeadersWidth = 62;
        this.grdEmployeeList.Size = new System.Drawing.Size(1313, 358);
        this.grdEmployeeList.TabIndex = 14;
        this.grdEmployeeList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdEmployeeList_CellContentClick);
        // 
        // FrdColDeletebtn
        // 
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gray;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FrdColDeletebtn.DefaultCellStyle = dataGridViewCellStyle2;
        this.FrdColDeletebtn.HeaderText = "Delete";
        this.FrdColDeletebtn.MinimumWidth = 8;
        this.FrdColDeletebtn.Name = "FrdColDeletebtn";
        this.FrdColDeletebtn.ReadOnly = true;
        this.FrdColDeletebtn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.FrdColDeletebtn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.FrdColDeletebtn.Text = "Delete";
        this.FrdColDeletebtn.UseColumnTextForButtonValue = true;
        this.FrdColDeletebtn.Width = 80;
        // 
        // GrdColEdit
        // 
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gray;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GrdColEdit.DefaultCellStyle = dataGridViewCellStyle3;
        this.GrdColEdit.HeaderText = "Edit";
        this.GrdColEdit.MinimumWidth = 8;
        this.GrdColEdit.Name = "GrdColEdit";
        this.GrdColEdit.ReadOnly = true;
        this.GrdColEdit.Text = "Edit";
        this.GrdColEdit.UseColumnTextForButtonValue = true;
        this.GrdColEdit.Width = 80;
        // 
        // GrdColId
        // 
        this.GrdColId.DataPropertyName = "Id";
        this.GrdColId.HeaderText = "Id";
        this.GrdColId.MinimumWidth = 8;
        this.GrdColId.Name = "GrdColId";
        this.GrdColId.ReadOnly = true;
        this.GrdColId.Width = 70;
        // 
        // grdColEmployeeCode
        // 
        this.grdColEmployeeCode.DataPropertyName = "EmployeeCode";
        this.grdColEmployeeCode.HeaderText = "Emp Code";
        this.grdColEmployeeCode.MinimumWidth = 8;
        this.grdColEmployeeCode.Name = "grdColEmployeeCode";
        this.grdColEmployeeCode.ReadOnly = true;
        this.grdColEmployeeCode.Width = 80;
        // 
        // grdColFirstName
        // 
        this.grdColFirstName.DataPropertyName = "FirstName";
        this.grdColFirstName.HeaderText = "First Name";
        this.grdColFirstName.MinimumWidth = 8;
        this.grdColFirstName.Name = "grdColFirstName";
        this.grdColFirstName.ReadOnly = true;
        this.grdColFirstName.Width = 150;
        // 
        // GrdColLastName
        // 
        this.GrdColLastName.DataPropertyName = "LastName";
        this.GrdColLastName.HeaderText = "Last Name";
        this.GrdColLastName.MinimumWidth = 8;
        this.GrdColLastName.Name = "GrdColLastName";
        this.GrdColLastName.ReadOnly = true;
        this.GrdColLastName.Width = 150;
        // 
        // grdColEmail
        // 
        this.grdColEmail.DataPropertyName = "Email";
        this.grdColEmail.HeaderText = "Email";
        this.grdColEmail.MinimumWidth = 8;
        this.grdColEmail.Name = "grdColEmail";
        this.grdColEmail.ReadOnly = true;
        this.grdColEmail.Width = 150;
        // 
        // grdColMobile
        // 
        this.grdColMobile.DataPropertyName = "Mobile";
        this.grdColMobile.HeaderText = "Mobile";
        this.grdColMobile.MinimumWidth = 8;
        this.grdColMobile.Name = "grdColMobile";
        this.grdColMobile.ReadOnly = true;
        this.grdColMobile.Width = 80;
        // 
        // grdColDateOfBirth
        // 
        this.grdColDateOfBirth.DataPropertyName = "DateOfBirth";
        dataGridViewCellStyle4.Format = "dd-MMM-yyyy";
        this.grdColDateOfBirth.DefaultCellStyle = dataGridViewCellStyle4;
        this.grdColDateOfBirth.HeaderText = "Date Of Birth";
        this.grdColDateOfBirth.MinimumWidth = 8;
        this.grdColDateOfBirth.Name = "grdColDateOfBirth";
        this.grdColDateOfBirth.ReadOnly = true;
        this.grdColDateOfBirth.Width = 150;
        // 
        // grdColDateOfJoining
        // 
        this.grdColDateOfJoining.DataPropertyName = "DateOfJoining";
        dataGridViewCellStyle5.Format = "dd-MMM-yyyy";
        this.grdColDateOfJoining.DefaultCellStyle = dataGridViewCellStyle5;
        this.grdColDateOfJoining.HeaderText = "Date Of Joining";
        this.grdColDateOfJoining.MinimumWidth = 8;
        this.grdColDateOfJoining.Name = "grdColDateOfJoining";
        this.grdColDateOfJoining.ReadOnly = true;
        this.grdColDateOfJoining.Width = 150;
        // 
        // grdColDepartment
        // 
        this.grdColDepartment.DataPropertyName = "Department";
        this.grdColDepartment.HeaderText = "Department";
        this.grdColDepartment.MinimumWidth = 8;
        this.grdColDepartment.Name = "grdColDepartment";
        this.grdColDepartment.ReadOnly = true;
        this.grdColDepartment.Width = 150;
        // 
        // GrdColPosition
        // 
        this.GrdColPosition.DataPropertyName = "Position";
        this.GrdColPosition.HeaderText = "Position";
        this.GrdColPosition.MinimumWidth = 8;
        this.GrdColPosition.Name = "GrdColPosition";
        this.GrdColPosition.ReadOnly = true;
        this.GrdColPosition.Width = 150;
        // 
        // grdColSalary
        // 
        this.grdColSalary.DataPropertyName = "Salary";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.grdColSalary.DefaultCellStyle = dataGridViewCellStyle6;
        this.grdColSalary.HeaderText = "Salary";
        this.grdColSalary.MinimumWidth = 8;
        this.grdColSalary.Name = "grdColSalary";
        this.grdColSalary.ReadOnly = true;
        this.grdColSalary.Width = 150;
        // 
        // grdColAddress
        // 
        this.grdColAddress.DataPropertyName = "Address";
        this.grdColAddress.HeaderText = "Address";
        this.grdColAddress.MinimumWidth = 8;
        this.grdColAddress.Name = "grdColAddress";
        this.grdColAddress.ReadOnly = true;
        this.grdColAddress.Width = 150;
        // 
        // grdColIsActive
        // 
        this.grdColIsActive.DataPropertyName = "IsActive";
        this.grdColIsActive.HeaderText = "IsActive";
        this.grdColIsActive.MinimumWidth = 8;
        this.grdColIsActive.Name = "grdColIsActive";
        this.grdColIsActive.ReadOnly = true;
        this.grdColIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.grdColIsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.grdColIsActive.Visible = false;
        this.grdColIsActive.Width = 150;
        // 
        // grdColReleaseDate
        // 
        this.grdColReleaseDate.DataPropertyName = "ReleaseDate";
        this.grdColReleaseDate.HeaderText = "Release Date";
        this.grdColReleaseDate.MinimumWidth = 8;
        this.grdColReleaseDate.Name = "grdColReleaseDate";
        this.grdColReleaseDate.ReadOnly = true;
        this.grdColReleaseDate.Visible = false;
        this.grdColReleaseDate.Width = 150;
        // 
        // GrdColCity
        // 
        this.GrdColCity.DataPropertyName = "City";
        this.GrdColCity.HeaderText = "City";
        this.GrdColCity.MinimumWidth = 8;
        this.GrdColCity.Name = "GrdColCity";
        this.GrdColCity.ReadOnly = true;
        this.GrdColCity.Width = 80;
        // 
        // GrdColCreatedDate
        // 
        this.GrdColCreatedDate.DataPropertyName = "CreatedDate";
        dataGridViewCellStyle7.Format = "dd-MMM-yyyy";
        this.GrdColCreatedDate.DefaultCellStyle = dataGridViewCellStyle7;
        this.GrdColCreatedDate.HeaderText = "CreatedDate";
        this.GrdColCreatedDate.MinimumWidth = 8;
        this.GrdColCreatedDate.Name = "GrdColCreatedDate";
        this.GrdColCreatedDate.ReadOnly = true;
        this.GrdColCreatedDate.Width = 150;
        // 
        // grdColLastUpdatedDate
        // 
        this.grdColLastUpdatedDate.DataPropertyName = "LastUpdatedDate";
        dataGridViewCellStyle8.Format = "dd-MMM-yyyy";
        this.grdColLastUpdatedDate.DefaultCellStyle = dataGridViewCellStyle8;
        this.grdColLastUpdatedDate.HeaderText = "Last Updated Date";
        this.grdColLastUpdatedDate.MinimumWidth = 8;
        this.grdColLastUpdatedDate.Name = "grdColLastUpdatedDate";
        this.grdColLastUpdatedDate.ReadOnly = true;
        this.grdColLastUpdatedDate.Width = 150;
        // 
        // grdColCreatedBy
        // 
        this.grdColCreatedBy.DataPropertyName = "CreatedBy";
        this.grdColCreatedBy.HeaderText = "Created By";
        this.grdColCreatedBy.MinimumWidth = 8;
        this.grdColCreatedBy.Name = "grdColCreatedBy";
        this.grdColCreatedBy.ReadOnly = true;
        this.grdColCreatedBy.Width = 150;
        // 
        // grdColUpdatedBy
        // 
        this.grdColUpdatedBy.DataPropertyName = "UpdatedBy";
        this.grdColUpdatedBy.HeaderText = "Updated By";
        this.grdColUpdatedBy.MinimumWidth = 8;
        this.grdColUpdatedBy.Name = "grdColUpdatedBy";
        this.grdColUpdatedBy.ReadOnly = true;
        this.grdColUpdatedBy.Width = 150;
        // 
        // frmEmployee
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1376, 685);
        this.Controls.Add(this.grpEmployeeList);
        this.Controls.Add(this.grpEmployeeDetails);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmEmployee";
        this.Text = "Employee";
        this.Load += new System.EventHandler(this.frmEmployee_Load);
        this.grpEmployeeDetails.ResumeLayout(false);
        this.grpEmployeeDetails.PerformLayout();
        this.grpEmployeeList.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeList)).EndInit();
        this.ResumeLayout(false);
    }
}
