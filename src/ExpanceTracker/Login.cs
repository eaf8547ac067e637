/*
 * Signs a user in. The Login button first checks that a user id was typed, then asks
 * AppConfigurationSettingService.Login to verify the id and password. On success it stores the
 * returned user and access list in static fields, opens frmSlashScreen and hides this window;
 * Cancel ends the application.
 */
using ExpenseTracker;
using ExpenseTracker.Services;
using GalneRo.Models;

namespace ExpanceTracker
{
    public partial class Login : Form
    {
        /// <summary>
        /// The logged-in user and rights, read by every form after login. The company texts are
        /// the software maker's, shown in the main window's status bar and the activation window.
        /// </summary>
        public static AppUser appUserData;
        /// <summary>
        /// Starts as an empty list, so code that reads it before a successful login gets no rights
        /// instead of null.
        /// </summary>
        public static List<AppUserAccess> appUserAccessDatas = new List<AppUserAccess>();
        public static string CompnayName = "  Sample Software Solutions Pvt Ltd";
        public static string CompnayHelpNumber = "                    For Any Help Call : 0000-00-0000";
        public static string CompnayWebsite = "                                Website:  www.samplesoftware.example";
        public static string CompnayMobile = "555-0100";

        private readonly AppConfigurationSettingService _appConfigurationSettingService;

        public Login()
        {
            InitializeComponent();
            _appConfigurationSettingService = new AppConfigurationSettingService();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtUserId.Text))
            {
                MessageBox.Show("Enter User Id");
                txtUserId.Focus();
                return;
            }
            // Only the user id is checked for blank; an empty password is passed on as typed.
            var user = _appConfigurationSettingService.Login(txtUserId.Text, txtPassword.Text, out List<AppUserAccess> appUserAccesses);
            if (!user.isSuccss)
            {
                MessageBox.Show("Invalid User Id or Password");
                txtPassword.Focus();
                return;
            }
            appUserData = user;
            appUserAccessDatas = appUserAccesses;
            frmSlashScreen frmSlashScreen = new frmSlashScreen();
            frmSlashScreen.Show();
            // The window is hidden, not closed: when Login is the form given to Application.Run,
            // closing it would end the application.
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
