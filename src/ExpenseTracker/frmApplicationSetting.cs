/*
 * Loads the stored application configuration into the business, address and bank fields and lets
 * the user either edit it or create it for the first time. On load, BindData fills the state list
 * and then takes one of two paths: it copies the first stored setting into the controls and locks
 * them, or it shows the password fields and unlocks everything for first-time setup. btnSave_Click
 * acts in two modes. When IsEditEnabled is false it only unlocks the fields; when it is true it
 * validates them, builds an AppConfigurationSetting, and either updates the record or adds a new
 * one. BindData sets IsConfigSettingExist, IsEditEnabled and ConfigId, and the save handler reads
 * them, so the Load event must run before any save.
 */
using ExpanceTracker;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;

namespace ExpenseTracker
{
    public partial class frmApplicationSetting : Form
    {
        private readonly AppConfigurationSettingService _appConfigurationSettingService;
        private readonly StateService _stateService;
        /// <summary>
        /// True when BindData found a stored setting. It decides whether save updates or adds, and
        /// whether the password rules run.
        /// </summary>
        private bool IsConfigSettingExist;
        /// <summary>
        /// Mode flag for the Save/Edit button: false means a click only unlocks the fields, true
        /// means a click validates and saves.
        /// </summary>
        private bool IsEditEnabled;
        /// <summary>
        /// Id of the loaded setting. It stays 0 when none exists, so a new record is built with Id
        /// 0.
        /// </summary>
        private int ConfigId;

        public frmApplicationSetting()
        {
            InitializeComponent();
            _appConfigurationSettingService = new AppConfigurationSettingService();
            _stateService = new StateService();
        }

        /// <summary>
        /// btnSave is not in this list, so it stays clickable in both modes and can switch between
        /// them. The password boxes and the change-password button are left as they are.
        /// </summary>
        private void EnableOrDisable(bool Enable)
        {
            txtBussinesName.Enabled = Enable;
            chkGstAvailble.Enabled = Enable;
            txtGSTNo.Enabled = Enable;
            txtMobile.Enabled = Enable;
            txtPhone.Enabled = Enable;
            txtWebsite.Enabled = Enable;
            txtEmail.Enabled = Enable;
            txtUserId.Enabled = Enable;
            cmboState.Enabled = Enable;
            txtCity.Enabled = Enable;
            txtPinCode.Enabled = Enable;
            txtAddress.Enabled = Enable;
            txtBankName.Enabled = Enable;
            txtBranchAddress.Enabled = Enable;
            txtAccountHolder.Enabled = Enable;
            txtAccountNumber.Enabled = Enable;
            txtIFSCCode.Enabled = Enable;
            rdoCurrent.Enabled = Enable;
            rdoSaving.Enabled = Enable;
            txtLocation.Enabled = Enable;
            btnLocationBrowse.Enabled = Enable;
            btnBrowseLogo.Enabled = Enable;
            btnBrowseSignature.Enabled = Enable;
            btnCancel.Enabled = Enable;
        }

        private void BindData()
        {
            // Only the first stored setting is used. A null result sends BindData into the
            // first-time setup branch.
            var configSetting = _appConfigurationSettingService.getSettings().FirstOrDefault();

            var states = _stateService.getAllState();

            // States are added as plain name strings, so the state is saved and restored through
            // cmboState.Text by name.
            foreach (var c in states)
            {
                cmboState.Items.Add(c.Name);
            }

            if (configSetting != null)
            {
                // An existing setting hides password entry; password changes go through the
                // change-password dialog instead.
                txtReTypePassword.Visible = false;
                lblReTypePassword.Visible = false;
                txtPassword.Visible = false;
                lblPassword.Visible = false;
                btnChangePassword.Visible = true;
                IsConfigSettingExist = true;
                txtBussinesName.Text = configSetting.CompanyNameOrBussinesName;
                chkGstAvailble.Checked = configSetting.IsGSTNumberAvailable;
                // When GST is not available, the number is cleared, its box is disabled and its
                // label is hidden.
                if (configSetting.IsGSTNumberAvailable)
                {
                    txtGSTNo.Text = configSetting.GSTNumber;
                }
                else
                {
                    txtGSTNo.Text = "";
                    txtGSTNo.Enabled = false;
                    lblGSTNo.Visible = false;
                }
                txtMobile.Text = configSetting.MobileNo;
                txtPhone.Text = configSetting.PhoneNo;
                txtWebsite.Text = configSetting.Website;
                txtEmail.Text = configSetting.Email;
                txtUserId.Text = configSetting.UserId;
                cmboState.Text = configSetting.State;
                txtCity.Text = configSetting.City;
                txtPinCode.Text = configSetting.PinCode;
                txtAddress.Text = configSetting.Address;
                // Only the first bank entry is shown. An empty BankDetails list makes this index
                // throw.
                txtBankName.Text = configSetting.BankDetails[0].BankName;
                txtBranchAddress.Text = configSetting.BankDetails[0].BankBranchAddress;
                txtAccountHolder.Text = configSetting.BankDetails[0].AccountHolder;
                txtAccountNumber.Text = configSetting.BankDetails[0].AccountNumber;
                txtIFSCCode.Text = configSetting.BankDetails[0].IFSC;
                // Any AccountType other than exactly "Current" selects Saving, which matches the
                // two strings written on save.
                if (configSetting.BankDetails[0].AccountType == "Current")
                {
                    rdoCurrent.Checked = true;
                }
                else
                {
                    rdoSaving.Checked = true;
                }
                txtLocation.Text = configSetting.FileUploadLocation;

                // Stored Base64 strings are turned back into images. The file names go into hidden
                // labels so they are written back unchanged on the next save.
                pcboxLogo.Image = configSetting.Logo.Base64ToImage();
                pcBoxSignature.Image = configSetting.Signature.Base64ToImage();
                // Kept so that a later update targets the same record.
                this.ConfigId = configSetting.Id;
                lblLogoPath.Text = configSetting.LogoFileName;
                lblSignatureFilePath.Text = configSetting.SignatureFileName;
                EnableOrDisable(false);
            }
            else
            {
                IsConfigSettingExist = false;
                // Needs at least one loaded state; an empty state list makes this assignment
                // throw.
                cmboState.SelectedIndex = 0;
                txtReTypePassword.Visible = true;
                lblReTypePassword.Visible = true;
                txtPassword.Visible = true;
                lblPassword.Visible = true;
                btnChangePassword.Visible = false;
                // First-time setup starts in save mode, so the first click validates and saves
                // instead of unlocking.
                btnSave.Text = " Save ";
                IsEditEnabled = true;
                EnableOrDisable(true);
            }
        }

        private void frmApplicationSetting_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order. The first failure shows a message, focuses the
            // offending field and returns without saving anything.
            if (IsEditEnabled)
            {
                if (string.IsNullOrWhiteSpace(txtBussinesName.Text))
                {
                    MessageBox.Show("Enter Bussines Name ");
                    txtBussinesName.Focus();
                    return;
                }
                if (chkGstAvailble.Checked)
                {
                    if (string.IsNullOrWhiteSpace(txtGSTNo.Text))
                    {
                        MessageBox.Show("Enter GST number");
                        txtGSTNo.Focus();
                        return;
                    }
                    // The GST checks run only while the box is checked. When it is unchecked,
                    // whatever is in txtGSTNo is still stored as GSTNumber.
                    if (!txtGSTNo.Text.isValidGSTNo())
                    {
                        MessageBox.Show("Enter GST Valid Number");
                        txtGSTNo.Focus();
                        return;
                    }
                }

                // Phone and website are saved without any validation; mobile and email must be
                // non-blank and pass their format checks.
                if (string.IsNullOrWhiteSpace(txtMobile.Text) || !txtMobile.Text.isValidMobile())
                {
                    MessageBox.Show("Enter Valid Mobile Number ");
                    txtMobile.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtEmail.Text) || !txtEmail.Text.IsValidEmail())
                {
                    MessageBox.Show("Enter Valid Email ");
                    txtEmail.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtUserId.Text))
                {
                    MessageBox.Show("Enter User Id");
                    txtUserId.Focus();
                    return;
                }

                // Password rules apply only on first-time setup. For example, "abc" (3 characters)
                // is rejected and "abcd" passes, after which the retyped copy must match exactly.
                if (IsConfigSettingExist == false)
                {
                    if (string.IsNullOrWhiteSpace(txtPassword.Text) || txtPassword.Text.Length < 4)
                    {
                        MessageBox.Show("Password lenth must be minmum 4 character");
                        txtPassword.Focus();
                        return;
                    }

                    if (txtPassword.Text != txtReTypePassword.Text)
                    {
                        MessageBox.Show("Password is not matched with Retype Password,Please type correct password");
                        txtPassword.Focus();   // is only for new user creation 
                        return;
                    }
                }
                if (string.IsNullOrWhiteSpace(txtCity.Text))
                {
                    MessageBox.Show("Enter City ");
                    txtCity.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtPinCode.Text) || !txtPinCode.Text.isValidPinCode())
                {
                    MessageBox.Show("Enter Valid Pin Code");
                    txtPinCode.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtAddress.Text))
                {
                    MessageBox.Show("Enter Address");
                    txtAddress.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtBankName.Text))
                {
                    MessageBox.Show("Enter Bank Name");
                    txtBankName.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtBranchAddress.Text))
                {
                    MessageBox.Show("Enter Bank Branch Address");
                    txtBranchAddress.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtAccountHolder.Text))
                {
                    MessageBox.Show("Enter Bank Holder Name");
                    txtAccountHolder.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtAccountNumber.Text))
                {
                    MessageBox.Show("Enter Bank Account number");
                    txtAccountNumber.Focus();
                    return;
                }
                if (string.IsNullOrWhiteSpace(txtIFSCCode.Text))
                {
                    MessageBox.Show("Enter IFSC Number");
                    txtIFSCCode.Focus();
                    return;
                }

                // PasswordHash and PasswordSalt are computed from txtPassword.Text on every save.
                // The salt bytes are stored as hex without separators: bytes 0x1A, 0x2B give
                // "1A-2B" from BitConverter, and "1A2B" after Replace.
                var configSetting = new AppConfigurationSetting()
                {
                    Id = this.ConfigId,
                    CompanyNameOrBussinesName = txtBussinesName.Text,
                    IsGSTNumberAvailable = chkGstAvailble.Checked,
                    GSTNumber = txtGSTNo.Text,
                    MobileNo = txtMobile.Text,
                    PhoneNo = txtPhone.Text,
                    Website = txtWebsite.Text,
                    Email = txtEmail.Text,
                    UserId = txtUserId.Text,
                    PasswordHash = PasswordHelper.HashPasword(txtPassword.Text, out byte[] passwordSalt),
                    PasswordSalt = BitConverter.ToString(passwordSalt).Replace("-", ""),
                    InvoicePrefix = "",
                    State = cmboState.Text,
                    City = txtCity.Text,
                    PinCode = txtPinCode.Text,
                    Address = txtAddress.Text,
                    ReportLocation = "",
                    BankDetails = new List<BankDetails>()
                    {
                        new BankDetails()
                        {
                            // The list always holds exactly one bank entry. Its AccountType is
                            // "Current" or "Saving", depending on which radio button is checked.
                            BankName = txtBankName.Text,
                            BankBranchAddress = txtBranchAddress.Text,
                            AccountHolder = txtAccountHolder.Text,
                            AccountNumber = txtAccountNumber.Text,
                            AccountType = rdoCurrent.Checked ? "Current" : "Saving",
                            IFSC = txtIFSCCode.Text
                        }
                    },
                    FileUploadLocation = txtLocation.Text,
                    Logo = pcboxLogo.Image.ImageToBase64(),
                    LogoFileName = lblLogoPath.Text,
                    Signature = pcBoxSignature.Image.ImageToBase64(),
                    SignatureFileName = lblSignatureFilePath.Text
                };

                // An update stamps UpdatedBy from the logged-in user's UserId. A new record uses
                // the typed user id for both CreatedBy and UpdatedBy.
                if (IsConfigSettingExist)
                {
                    configSetting.UpdatedBy = Login.appUserData.UserId;
                    _appConfigurationSettingService.UpdateConfiguration(configSetting);

                    MessageBox.Show("Record Saved Successfully");
                }
                else
                {
                    configSetting.CreatedBy = txtUserId.Text;
                    configSetting.UpdatedBy = txtUserId.Text;
                    // A result above zero counts as success: a Login form opens and this form is
                    // hidden. A zero or negative result shows no message and falls through to view
                    // mode.
                    var flag = _appConfigurationSettingService.AddAppConfiguration(configSetting);

                    if (flag > 0)
                    {
                        Login newLogin = new Login();
                        newLogin.Show();
                        this.Hide();
                    }
                }
                // Both the update and the add paths end by locking the fields and turning the
                // button back into Edit.
                btnSave.Text = " Edit ";
                IsEditEnabled = false;
                EnableOrDisable(false);
            }
            else
            {
                // In view mode, a click only unlocks the fields and switches the button to Save;
                // nothing is validated or written.
                btnSave.Text = " Save ";
                IsEditEnabled = true;
                EnableOrDisable(true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Locks the fields and returns to view mode without reloading stored values, so edited
            // text stays in the boxes. The cancel button disables itself here.
            EnableOrDisable(false);
            IsEditEnabled = false;
            btnSave.Text = " Edit ";
        }

        private void btnLocationBrowse_Click(object sender, EventArgs e)
        {
            // The chosen folder is saved as FileUploadLocation. Cancelling the dialog leaves the
            // current text unchanged.
            var fd = new FolderBrowserDialog();

            if (fd.ShowDialog() == DialogResult.OK)
            {
                txtLocation.Text = fd.SelectedPath;
            }
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog();
            // Only jpg, jpeg and png files are offered.
            fd.Filter = "Files|*.jpg;*.jpeg;*.png;";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                var img = Image.FromFile(fd.FileName);

                // isValidLogo decides acceptance. A rejected image is not shown, and the previous
                // logo and path stay in place.
                if (img.isValidLogo())
                {
                    pcboxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
                    pcboxLogo.Image = img;
                    // The full path goes into a hidden label and is saved as LogoFileName.
                    lblLogoPath.Text = fd.FileName;
                }
                else
                {
                    MessageBox.Show("Logo size should be less than or equal 200 pixcel X 200 Pixcel");
                }
            }
        }

        private void btnBrowseSignature_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog();
            fd.Filter = "Files|*.jpg;*.jpeg;*.png;";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                var img = Image.FromFile(fd.FileName);

                // The signature is checked with the same isValidLogo rule as the logo.
                if (img.isValidLogo())
                {
                    pcBoxSignature.SizeMode = PictureBoxSizeMode.StretchImage;
                    pcBoxSignature.Image = img;
                    // The full path is saved as SignatureFileName.
                    lblSignatureFilePath.Text = fd.FileName;
                }
                else
                {
                    MessageBox.Show("Signature size should be less than or equal 200 pixcel X 200 Pixcel");
                }
            }
        }

        /// <summary>
        /// Only toggles the visibility of the GST number box and label; the typed number is kept.
        /// </summary>
        private void chkGstAvailble_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGstAvailble.Checked)
            {
                txtGSTNo.Visible = true;
                lblGSTNo.Visible = true;

            }
            else
            {
                txtGSTNo.Visible = false;
                lblGSTNo.Visible = false;
            }
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so this form waits until the change-password form closes.
            frmChangePassword frmCh = new frmChangePassword();
            frmCh.ShowDialog();
        }
    }
}
