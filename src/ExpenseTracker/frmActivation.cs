/*
 * Shows the loaded license, makes an encrypted machine token and installs a license file. On load,
 * the support label takes the company phone from Login and the license fields are filled from
 * LicenseInfo.License. Get Token encrypts the MAC address and enables the activation group. Browse
 * picks a .lic file, and Activate copies it over the fixed license path and reloads LicenseInfo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ExpenseTracker.Models;
using ExpenseTracker.Utility;
using ExpanceTracker;

namespace ExpenseTracker
{
    public partial class frmActivation : Form
    {
        public frmActivation()
        {
            InitializeComponent();
        }

        private void btnGetMacAddress_Click(object sender, EventArgs e)
        {
            // The token is this machine's MAC address encrypted with a fixed key, for the user to
            // pass to support.
            txtMacAddress.Text= EncryptionDescriptionHelper.EncryptString("REPLACE_WITH_32_CHAR_TOKEN_KEY__",AppCommand.GetMacAddress());
            grpBoxActivation.Enabled=true;
            lblSopport.Visible=true;
           
        }

        private void frmActivation_Load(object sender, EventArgs e)
        {

            lblSopport.Text = "Please call our support team, contact at " + Login.CompnayMobile+ " and provide the above token to get the activation key.";

            try
            {
                txtLicenseType.Text = LicenseInfo.License.Type.ToString();
                txtLicenseValidity.Text = LicenseInfo.License.Expiration.ToString("dd-MMM-yyyy");
                txtLicenseAssignTo.Text = LicenseInfo.License.Customer.Name;
                txtAssignedEmail.Text = LicenseInfo.License.Customer.Email;
                // This runs only after all four license reads succeed, so if any of them throws,
                // activation stays enabled.
                grpBoxActivation.Enabled= false;        

            }
            catch (Exception)
            {

                
            }

           
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd=new OpenFileDialog();
            ofd.Filter = "Files|*.lic;";
            if (ofd.ShowDialog()==DialogResult.OK)
            {
                txtLicenseFile.Text=ofd.FileName;
            }
        }

        private void btnActivation_Click(object sender, EventArgs e)
        {

            try
            {
                // The true flag overwrites an existing license file. A bad or empty path throws,
                // and its message is shown below.
                System.IO.File.Copy(txtLicenseFile.Text, Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH, true);
                LicenseInfo.LoadLicense();
                MessageBox.Show("License Updated Successfully");
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                
            }
           
        }
    }
}
