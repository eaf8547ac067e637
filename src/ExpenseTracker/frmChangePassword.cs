/*
 * Lets a user replace their password. The click handler first checks the three inputs, then
 * re-checks the old password through the settings service's Login, and only then hashes the new
 * password with a fresh salt and saves both through UpdatePassword. Both the account checked and
 * the record updated come from the first entry returned by getSettings, so at least one settings
 * row must exist.
 */
using GalneRo.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmChangePassword : Form
    {
        #region Service obj

        private readonly Services.AppConfigurationSettingService _settingService;

        #endregion Service obj

        public frmChangePassword()
        {
            InitializeComponent();
            _settingService = new Services.AppConfigurationSettingService();
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            var setting = _settingService.getSettings();


            //First check user input data is valid or not
            if (string.IsNullOrWhiteSpace(txtOldPassword.Text))
            {

                MessageBox.Show("Enter Old Password");
                txtOldPassword.Focus();
                return;
            }
            // Whitespace-only input fails, and so do entries under four characters: "abc" is
            // refused, "abcd" passes.
            if (string.IsNullOrWhiteSpace(txtNewPassword.Text) || txtNewPassword.Text.Length < 4)
            {

                MessageBox.Show("Enter must be min 4 charactor");
                txtNewPassword.Focus();
                return;
            }
            if (txtNewPassword.Text != txtReTypeNewPassword.Text)
            {

                MessageBox.Show("Password is not match new password to Retype password, Please current it");
                txtNewPassword.Focus();
                return;
            }


            // The old password must verify before anything is written; the appUserAccess output is
            // not used here.
            var user = _settingService.Login(setting.FirstOrDefault().UserId, txtOldPassword.Text, out List<AppUserAccess> appUserAccess);
            if (user.isSuccss == true)
            {
                //Change password
                Byte[] saltInByte;
                var newPasswordHash = Utility.PasswordHelper.HashPasword(txtNewPassword.Text, out saltInByte);
                // BitConverter.ToString yields dash-separated hex, so bytes {0x1F, 0xA0} become
                // "1F-A0"; removing the dashes stores "1FA0".
                _settingService.UpdatePassword(setting.FirstOrDefault().Id, newPasswordHash, BitConverter.ToString(saltInByte).Replace("-", ""), ExpanceTracker.Login.appUserData.UserId);

                MessageBox.Show("Password changed successfully ");
            }
            else
            {
                MessageBox.Show("Invalid Old Password ");
                txtOldPassword.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
