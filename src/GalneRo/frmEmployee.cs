/*
 * Lets a user view, add, edit and delete employees through one form: the grid lists records from
 * EmployeeService, and the details group above it serves both adding and editing. On load,
 * BindEmployee fills the grid and LoadPermission sets the form's controls from the access entry
 * picked in the constructor. An Edit click in the grid copies the row into the inputs and stores
 * its id in _id with _isEditEmployee set, so the next btnAdd_Click updates that record instead of
 * inserting one. Saving, cancelling and deleting all clear that edit state and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExpanceTracker;
using ExpanceTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;


namespace GalneRo
{
    public partial class frmEmployee : Form
    {
        #region Declaration 
        /// <summary>
        /// True only between an Edit click in the grid and the next save or cancel; btnAdd_Click
        /// uses it to choose between update and add.
        /// </summary>
        private bool _isEditEmployee = false;
        private int _id = 0;
        private readonly EmployeeService _employeeService;
        /// <summary>
        /// The first access entry whose MainMenu is "Profile" and SubMenu is "Customer";
        /// LoadPermission and the grid's Delete and Edit checks read it.
        /// </summary>
        private readonly AppUserAccess appUserAccess ;
        #endregion

        public frmEmployee()
        {
            InitializeComponent();
            _employeeService = new EmployeeService();
            appUserAccess = Login.appUserAccessDatas.Where(x => x.MainMenu == "Profile" && x.SubMenu == "Customer")?.FirstOrDefault();
        }
        #region Method 

        /// <summary>
        /// Clears the inputs, then rebinds the grid to a fresh list. With AutoGenerateColumns off,
        /// only the designer's columns show, each filled by its DataPropertyName.
        /// </summary>
        private void BindEmployee()
        {
            clearForm();
            List<Employee>? employees = _employeeService.GetEmployee();
            grdEmployeeList.AutoGenerateColumns = false;
            grdEmployeeList.DataSource = employees;
        }
        private void clearForm()
        {
            txtEmpCode.Text = "";
            txtFirstName.Text = "";
            txtLastName.Text = "";
            txtEmail.Text = "";
            txtMobile.Text = "";
            // Birth date defaults to twenty years before today; joining date defaults to today.
            dtpDob.Value = DateTime.Now.AddYears(-20);
            dtpDoj.Value = DateTime.Now;
            txtDepartment.Text = "";
            txtPosition.Text = "";
            txtSalary.Text = "";
            txtAddress.Text = "";
            txtCity.Text = "";
            txtEmpCode.Focus();
        }

        /// <summary>
        /// Admins skip every branch, so their controls keep their current state. A user who has
        /// Update but not Write sees the button relabelled "Update" and disabled until an Edit
        /// click enables it. A user with Read only gets the whole details group disabled. Every
        /// other combination gets an enabled "Add" button.
        /// </summary>
        private void LoadPermission()
        {
            if (!Login.appUserData.IsAdmin)
            {
                if (!appUserAccess.Write && appUserAccess.Update)
                {
                    btnAdd.Text = "Update";
                    btnAdd.Enabled = false;
                }
                else if ((appUserAccess.Read && !appUserAccess.Write && !appUserAccess.Update))
                {
                    grpEmployeeDetails.Enabled = false;
                }
                else
                {
                    btnAdd.Text = "Add";
                    btnAdd.Enabled = true;
                }
            }

        }

        #endregion
        #region Events

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            BindEmployee();
            // Runs after BindEmployee so the permission state is what remains on the button.
            LoadPermission();
        }

        /// <summary>
        /// Validates in this order and stops at the first failure, focusing that field: code and
        /// first name are required, mobile and email are checked only when filled in, and salary is
        /// always passed to IsValidNumber.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtEmpCode.Text))
            {
                MessageBox.Show(" Please Enter EmpId");
                txtEmpCode.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txtFirstName.Text))
            {
                MessageBox.Show(" Please Enter First Name ");
                txtFirstName.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(txtMobile.Text) && !(txtMobile.Text.isValidMobile()))
            {
                MessageBox.Show(" Please Invalid mobile ");
                txtMobile.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(txtEmail.Text) && !(txtEmail.Text.IsValidEmail()))
            {
                MessageBox.Show(" Please Invalid email ");
                txtEmail.Focus();
                return;
            }
                
            if (!(txtSalary.Text.IsValidNumber()) )
            {
                MessageBox.Show(" Invalid Salary Amount  ");
                txtSalary.Focus();
                return;
            }
                

            Employee employee = new Employee();
            employee.EmployeeCode = txtEmpCode.Text;
            employee.FirstName = txtFirstName.Text;
            employee.LastName = txtLastName.Text;
            employee.Email = txtEmail.Text;
            employee.Mobile = txtMobile.Text;
            employee.DateOfBirth = dtpDob.Value;
            employee.DateOfJoining = dtpDoj.Value;
            employee.Department = txtDepartment.Text;
            employee.Position = txtPosition.Text;
            // Blank salary becomes 0; otherwise the trimmed text is parsed with the current
            // culture, for example "1500.5" gives 1500.5.
            employee.Salary = Convert.ToDouble(string.IsNullOrWhiteSpace(txtSalary.Text) ? "0": txtSalary.Text.Trim());
            employee.Address = txtAddress.Text;
            employee.IsActive = true;
            employee.ReleaseDate = DateTime.Now;
            employee.City = txtCity.Text;
            employee.CreatedBy = Login.appUserData.UserId;
            employee.UpdatedBy = Login.appUserData.UserId;
            if (_isEditEmployee)
            {
                employee.Id = _id;
                _employeeService.UpdateEmployee(employee);
                // Leave edit mode before LoadPermission so the button goes back to its normal
                // state for this user.
                _isEditEmployee = false;
                LoadPermission();
            }
            else
            {
                _employeeService.AddEmployee(employee);
            }
            BindEmployee();
            clearForm();
        }

        /// <summary>
        /// For a user with Update but not Write, LoadPermission turns the "Add" label set just
        /// above back into a disabled "Update" button.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clearForm();
            _isEditEmployee = false;
            btnAdd.Text = "Add";
            LoadPermission();
        }

        private void grdEmployeeList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only button columns count, and RowIndex -1 is the header row, so header clicks are
            // ignored.
            if (sender is DataGridView grid && grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn button && e.RowIndex >= 0)
            {
                var id = grdEmployeeList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                // The button cell shows its column's text, "Delete" or "Edit", so the action is
                // chosen by comparing that text without regard to case.
                if (grdEmployeeList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
                {
                    if (!appUserAccess.Delete)
                    {
                        MessageBox.Show($"You don't have permission to delete this record");
                        return;
                    }
                    if (MessageBox.Show("Are you sure want to delete this Employee ?", "Confimation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _employeeService.DeleteEmployee(Convert.ToInt32(id));
                        BindEmployee();
                    }
                }
                else if (grdEmployeeList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    if (!appUserAccess.Update)
                    {
                        MessageBox.Show($"You don't have permission to Update this record");
                        return;
                    }
                    // Cells are found by column Name. Dates are read from the cell's string form
                    // and parsed back with Convert.ToDateTime.
                    _id = Convert.ToInt32(id);
                    txtEmpCode.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColEmployeeCode"].Value.ToString();
                    txtFirstName.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColFirstName"].Value.ToString();
                    txtLastName.Text = grdEmployeeList.Rows[e.RowIndex].Cells["GrdColLastName"].Value.ToString();
                    txtEmail.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColEmail"].Value.ToString();
                    txtMobile.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColMobile"].Value.ToString();
                    dtpDob.Value = Convert.ToDateTime(grdEmployeeList.Rows[e.RowIndex].Cells["grdColDateOfBirth"].Value.ToString());
                    dtpDoj.Value = Convert.ToDateTime(grdEmployeeList.Rows[e.RowIndex].Cells["grdColDateOfJoining"].Value.ToString());
                    txtDepartment.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColDepartment"].Value.ToString();
                    txtPosition.Text = grdEmployeeList.Rows[e.RowIndex].Cells["GrdColPosition"].Value.ToString();
                    txtSalary.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColSalary"].Value.ToString();
                    txtAddress.Text = grdEmployeeList.Rows[e.RowIndex].Cells["grdColAddress"].Value.ToString();
                    txtCity.Text = grdEmployeeList.Rows[e.RowIndex].Cells["GrdColCity"].Value.ToString();
                    // Enables the button even for users whose LoadPermission left it disabled,
                    // because their edit is now allowed.
                    btnAdd.Enabled = true;
                    btnAdd.Text = "Update";
                    _isEditEmployee = true;
                }
            }
        }
        #endregion
    }
}
