using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;
using GalneRo.Services;
using Convert = System.Convert;

namespace GalneRo;

partial class frmAppUser
{
    private int _Id = new int();
    private string mode = "Add";
    private string defaultPassword = "          ";
    private readonly AppUserService _appUserService;
    private readonly AppUserAccessService _appUserAccessService;
    private readonly AppConfigurationSettingService _appConfigurationSettingService;

    private string _passhash = "";
    private string _passsalt = "";

    public frmAppUser()
    {
        InitializeComponent();
        _appUserService = new AppUserService();
        _appUserAccessService = new AppUserAccessService();
        _appConfigurationSettingService = new AppConfigurationSettingService();
    }

    public void SetDefaultPermission(List<AppAccess>? appAccess)
    {
        if (appAccess != null)
        {
            foreach (var ap in appAccess)
            {
                ap.Read = true;
            }
        }
    }

    public void setPermission(List<AppAccess> appAccess, bool value)
    {
        if (appAccess != null)
        {
            foreach (var ap in appAccess)
            {
                ap.Read = value;
                ap.Write = value;
                ap.Update = value;
                ap.Delete = value;
            }
        }
    }

    private List<AppAccess> LoadAppAccess()
    {
        var storedAccesses = _appUserAccessService.getAllAppAccessList();
        List<AppAccess> appAccesses = [];
        foreach (var v in storedAccesses)
        {
            appAccesses.Add(new AppAccess
            {
                MainMenu = v.MainMenu,
                SubMenu = v.SubMenu,
                Read = v.Read,
                Write = v.Write,
                Update = v.Update,
                Delete = v.Delete
            });
        }

        return appAccesses;
    }

    private void BindAppUser()
    {
        grdUserList.AutoGenerateColumns = false;
        grdUserList.DataSource = _appUserService.GetUsers();

        grdAppUserAccessList.AutoGenerateColumns = false;
        List<AppAccess> appAccesses = this.LoadAppAccess();
        SetDefaultPermission(appAccesses);
        grdAppUserAccessList.DataSource = appAccesses;
    }

    private void frmAppUser_Load(object sender, EventArgs e)
    {
        this.BindAppUser();
    }

    private void clearForm()
    {
        txtUserId.Text = "";
        txtPassword.Text = "";
        txtReTypePassword.Text = "";
        chkIsAdmin.Checked = false;

        txtUserId.Focus();
    }

    private void btnAddUser_Click(object sender, EventArgs e)
    {
        if (mode == "View")
        {
            this.FormIsEdit(true);
            btnAddUser.Text = "Add User";
            mode = "Add";
            this.clearForm();
            return;
        }

        var appUsers = _appUserService.GetUsers();
        var appconfigSetting = _appConfigurationSettingService.getSettings();
        if (mode == "Edit")
        {
            if (string.IsNullOrWhiteSpace(txtPassword.Text) || txtPassword.Text.Trim().Length <= 3)
            {
                if (txtPassword.Text != defaultPassword)
                {
                    MessageBox.Show(@"Password must be greater than 3 characters");
                    txtPassword.Focus();
                    return;
                }
            }

            if (txtPassword.Text != txtReTypePassword.Text)
            {
                MessageBox.Show(@"Password and Re-Type Password does not match");
                txtReTypePassword.Focus();
                return;
            }

            if (txtPassword.Text != defaultPassword)
            {
                _passhash = PasswordHelper.HashPasword(txtPassword.Text, out var salt);
                _passsalt = BitConverter.ToString(salt).Replace("-", "");
            }

            _appUserService.UpdateAppUserService(new AppUser()
            {
                Id = _Id,
                UserId = txtUserId.Text,
                PasswordHash = _passhash,
                PasswordSalt = _passsalt,
                IsAdmin = chkIsAdmin.Checked,
                CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                UpdatedBy = ExpanceTracker.Login.appUserData.UserId
            });

            var appUserAccess = (List<AppAccess>)grdAppUserAccessList.DataSource;

            _appUserAccessService.getAccessbyUserIdAppUserAccesses(_Id);
            _appUserAccessService.DeleteByUserUdAppAccessService(_Id);
            if (chkIsAdmin.Checked) this.setPermission(appUserAccess, true);
            foreach (var a in appUserAccess)
            {
                var appAccess = new AppUserAccess
                {
                    MainMenu = a.MainMenu,
                    SubMenu = a.SubMenu,
                    Read = a.Read,
                    Write = a.Write,
                    Update = a.Update,
                    Delete = a.Delete,
                    CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                    UpdatedBy = ExpanceTracker.Login.appUserData.UserId
                };
                appAccess.UserId = _Id;
                _appUserAccessService.AddAppAccessService(appAccess);
            }

            mode = "Add";
            btnAddUser.Text = "Add User";
            txtUserId.Enabled = true;
        }
        else if (mode == "Add")
        {
            var userIdExist = appUsers?.Where(x => x.UserId.ToLower() == txtUserId.Text.ToLower()).FirstOrDefault();
            if (appUsers != null && appUsers.Count >= 4)
            {
                MessageBox.Show(@"You can not add more than 4 users");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtUserId.Text))
            {
                MessageBox.Show(@"User Id can not be empty");
                txtUserId.Focus();
                return;
            }

            if (userIdExist != null || (appconfigSetting != null &&
                                        appconfigSetting.Count > 0 &&
                                        appconfigSetting[0].UserId.ToLower() == txtUserId.Text.ToLower()))
            {
                MessageBox.Show(@"User Id already exist");
                txtUserId.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtPassword.Text) || txtPassword.Text.Trim().Length <= 3)
            {
                MessageBox.Show(@"Password must be greater than 3 characters");
                txtPassword.Focus();
                return;
            }

            if (txtPassword.Text != txtReTypePassword.Text)
            {
                MessageBox.Show(@"Password and Re-Type Password does not match");
                txtReTypePassword.Focus();
                return;
            }

            var passHash = PasswordHelper.HashPasword(txtPassword.Text, out var passSalt);
            _appUserService.AddAppUserService(new AppUser()
            {
                UserId = txtUserId.Text,
                PasswordHash = passHash,
                PasswordSalt = BitConverter.ToString(passSalt).Replace("-", ""),
                IsAdmin = chkIsAdmin.Checked,
                CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                UpdatedBy = ExpanceTracker.Login.appUserData.UserId
            });


            var appUser = _appUserService.GetUserByUserId(txtUserId.Text);
            var appUserAccess = (List<AppAccess>)grdAppUserAccessList.DataSource;
            if (chkIsAdmin.Checked) this.setPermission(appUserAccess, true);
            foreach (var a in appUserAccess)
            {
                var appAccess = new AppUserAccess
                {
                    MainMenu = a.MainMenu,
                    SubMenu = a.SubMenu,
                    Read = a.Read,
                    Write = a.Write,
                    Update = a.Update,
                    Delete = a.Delete,
                    CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                    UpdatedBy = ExpanceTracker.Login.appUserData.UserId
                };
                appAccess.UserId = appUser.FirstOrDefault().Id;
                _appUserAccessService.AddAppAccessService(appAccess);
            }
        }

        BindAppUser();
        this.clearForm();
    }

    private void FormIsEdit(bool isEnable)
    {
        txtUserId.Enabled = isEnable;
        txtPassword.Enabled = isEnable;
        txtReTypePassword.Enabled = isEnable;
        chkIsAdmin.Enabled = isEnable;
        txtUserId.Focus();
    }

    private void grdUserList_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
        {
            var id = grdUserList.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
            if (grdUserList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "DELETE")
            {
                if (MessageBox.Show(@"Are you sure want to delete this User ?", @"Confimation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _appUserService.DeleteUser(Convert.ToInt32(id));
                    grdUserList.DataSource = _appUserService.GetUsers();
                }
            }
            else if (grdUserList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
            {
                FormIsEdit(true);
                var appUserDetail = _appUserService.GetUserById(Convert.ToInt32(id)).FirstOrDefault();
                if (appUserDetail != null)
                {
                    txtUserId.Text = appUserDetail.UserId;
                    txtPassword.Text = defaultPassword;
                    txtReTypePassword.Text = defaultPassword;
                    chkIsAdmin.Checked = appUserDetail.IsAdmin;
                    mode = "Edit";
                    btnAddUser.Text = "Update User";
                    _passhash = appUserDetail.PasswordHash;
                    _passsalt = appUserDetail.PasswordSalt;
                    _Id = Convert.ToInt32(id);
                    txtUserId.Enabled = false;

                    var appAccessByUserId = _appUserAccessService.getAccessbyUserIdAppUserAccesses(Convert.ToInt32(id));
                    var appAccess = new List<AppAccess>();
                    foreach (var v in appAccessByUserId)
                    {
                        appAccess.Add(new AppAccess()
                        {
                            MainMenu = v.MainMenu,
                            SubMenu = v.SubMenu,
                            Write = v.Write,
                            Read = v.Read,
                            Delete = v.Delete,
                            Update = v.Update
                        });
                    }

                    grdAppUserAccessList.DataSource = appAccess;
                }
            }
            else if (grdUserList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "VIEW")
            {
                var appUserDetail = _appUserService.GetUserById(Convert.ToInt32(id)).FirstOrDefault();
                if (appUserDetail != null)
                {
                    FormIsEdit(false);
                    txtUserId.Text = appUserDetail.UserId;
                    txtPassword.Text = defaultPassword;
                    txtReTypePassword.Text = defaultPassword;
                    chkIsAdmin.Checked = appUserDetail.IsAdmin;
                    mode = "View";
                    btnAddUser.Text = "Create User";
                    _passhash = appUserDetail.PasswordHash;
                    _passsalt = appUserDetail.PasswordSalt;
                    _Id = Convert.ToInt32(id);

                    var appAccessByUserId = _appUserAccessService.getAccessbyUserIdAppUserAccesses(Convert.ToInt32(id));
                    var appAccess = new List<AppAccess>();
                    foreach (var v in appAccessByUserId)
                    {
                        appAccess.Add(new AppAccess()
                        {
                            MainMenu = v.MainMenu,
                            SubMenu = v.SubMenu,
                            Write = v.Write,
                            Read = v.Read,
                            Delete = v.Delete,
                            Update = v.Update
                        });
                    }

                    grdAppUserAccessList.DataSource = appAccess;
                }
            }
        }
    }

    private void btnCanceled_Click(object sender, EventArgs e)
    {
        this.clearForm();
        FormIsEdit(true);
        mode = "Add";
        btnAddUser.Text = "Add User";
        txtUserId.Enabled = true;
    }
}
