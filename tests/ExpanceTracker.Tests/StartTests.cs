/*
 * Drives the start-up windows end to end: first-time setup, login, licence activation, the company
 * profile, password change, backup and restore, and the main window's About and logout items. Each
 * test runs its body inside Ui.Run. All but the first start from App.NewCompany. A test fills
 * named text boxes, clicks named buttons or raises named menu handlers, then compares the
 * collected messages and reads the stored settings back through AppConfigurationSettingService.
 * Static state that a test touches (Login.appUserData, the stored licence and LicenseInfo, the
 * theme font) is cleared at the start or put back in a finally block.
 */
using System.IO;
using System.Reflection;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;

namespace ExpanceTracker.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstSetupSavesTheProfileAndOpensLogin()
        {
            Ui.Run(() =>
            {
                // Starts from App.NewDatabase, not App.NewCompany, and the test expects
                // getSettings to be empty after the refused first save.
                App.NewDatabase();
                // A 100 by 80 bitmap in the temp folder gives the logo a known width, which is
                // checked as 100 once the saved Base64 text is turned back into an image.
                var logo = Path.Combine(Path.GetTempPath(), "logo-test.png");
                new Bitmap(100, 80).Save(logo);
                var form = new frmApplicationSetting();
                form.Show();
                form.Fill(("txtBussinesName", "Acme Traders"), ("txtGSTNo", "27ABCDE1234F1Z5"), ("txtMobile", "9876543210"),
                    ("txtEmail", "acme@example.com"), ("txtUserId", "owner"), ("txtPassword", "secret1"), ("txtReTypePassword", "secret1"),
                    ("txtPinCode", "411001"), ("txtAddress", "1 Main Road"), ("txtBankName", "State Bank"), ("txtBranchAddress", "Pune"),
                    ("txtAccountHolder", "Acme"), ("txtAccountNumber", "1234567890"), ("txtIFSCCode", "SBIN0000001"));
                // Every field but the city is filled, so this save is refused with the city
                // prompt, trailing space included, and nothing reaches the settings store.
                form.Find<Button>("btnSave").PerformClick();
                Assert.Equal(new[] { "Enter City " }, Ui.Messages);
                Assert.Empty(new AppConfigurationSettingService().getSettings());

                // The logo path goes to Ui.Answer before the browse button is clicked, and the
                // logo width check at the end depends on that order.
                Ui.Answer(logo);
                form.Find<Button>("btnBrowseLogo").PerformClick();
                form.Fill(("txtCity", "Pune"));
                form.Find<Button>("btnSave").PerformClick();

                // Single throws unless exactly one settings row exists, so the refused first save
                // must have left nothing behind.
                var saved = new AppConfigurationSettingService().getSettings().Single();
                Assert.Equal("Pune", saved.City);
                Assert.Equal("State Bank", saved.BankDetails[0].BankName);
                Assert.Equal(100, saved.Logo.Base64ToImage().Width);
                // A completed first setup leaves a visible Login window, and the user id and
                // password typed into the form then log in through the service.
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Login && f.Visible);
                Assert.True(new AppConfigurationSettingService().Login("owner", "secret1", out _).isSuccss);
            });
        }

        [Fact]
        public void WithTheStartUpFontGridsDrawTheirColumnHeaderTexts()
        {
            // Reads, by reflection, the current theme object and its non-public default_font
            // field.
            var theme = Type.GetType("System.Windows.Forms.ThemeEngine, System.Windows.Forms").GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            var font = Type.GetType("System.Windows.Forms.Theme, System.Windows.Forms").GetField("default_font", BindingFlags.Instance | BindingFlags.NonPublic);
            // The field value is kept so the finally block can write it back, whatever the test
            // leaves in that field.
            var before = font.GetValue(theme);
            try
            {
                Ui.Run(() =>
                {
                    App.NewCompany();
                    Program.UseLaidOutFont();
                    var form = new frmProductCategory();
                    form.Show();
                    // As the message loop does once the window's messages are handled.
                    Application.RaiseIdle(EventArgs.Empty);

                    // The dark pixels inside the "Category Name" header cell, its borders left out.
                    var grid = form.Find<DataGridView>("grdProductCategoryList");
                    // Row index -1 is the column header row, and cutOverflow false returns the
                    // whole header cell even if part of it lies outside the visible area.
                    var header = grid.GetCellDisplayRectangle(grid.Columns["grdColName"].Index, -1, false);
                    var dark = 0;
                    using (var bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                        // The scan stops 3 pixels short of each edge so the borders are not
                        // counted. For a 100 by 22 header that leaves 94 by 16, or 1504 pixels,
                        // and more than 50 of them must have brightness under 0.5 for the header
                        // text to count as drawn.
                        for (var x = header.Left + 3; x < header.Right - 3; x++)
                        {
                            for (var y = header.Top + 3; y < header.Bottom - 3; y++)
                            {
                                dark += bitmap.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                            }
                        }
                    }
                    Assert.True(dark > 50, dark + " dark pixels in the header");
                });
            }
            finally
            {
                font.SetValue(theme, before);
            }
        }

        [Fact]
        public void OwnerLogsInToTheMainWindowAndAWrongPasswordIsRefused()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // appUserData is static, so it is cleared first; a user left over from an earlier
                // test would otherwise make the Null check after the wrong password meaningless.
                Login.appUserData = null;
                var login = new Login();
                login.Show();
                login.Fill(("txtUserId", App.Owner), ("txtPassword", "wrong"));
                login.Find<Button>("btnLogin").PerformClick();
                Assert.Equal(new[] { "Invalid User Id or Password" }, Ui.Messages);
                Assert.Null(Login.appUserData);

                // The callback given to Ui.Answer closes whatever form it is handed, so the login
                // can carry on to the main window.
                Ui.Answer((Action<Form>)(activation => activation.Close()));
                login.Fill(("txtPassword", App.Password));
                login.Find<Button>("btnLogin").PerformClick();

                // After the right password the main window and the splash screen are both open.
                // The status bar shows the owner after four leading spaces, plus the company name
                // and help line number held in Login's static fields.
                var main = Application.OpenForms.OfType<ExpanceTrackerMDI>().Single();
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmSlashScreen);
                Assert.Equal("    User logged as " + App.Owner, main.Get<ToolStripStatusLabel>("toolStripStatusLabel3").Text);
                Assert.Equal(Login.CompnayName, main.Get<ToolStripStatusLabel>("toolStripStatusCompanyName").Text);
                Assert.Equal(Login.CompnayHelpNumber, main.Get<ToolStripStatusLabel>("toolStripStatusCompanyHelpLineNo").Text);
                Assert.True(Login.appUserData.IsAdmin);
            });
        }

        [Fact]
        public void WithoutAValidLicenceTheMenuStaysDisabledAfterActivation()
        {
            var license = Path.Combine(Path.GetTempPath(), "test.lic");
            // The test expects this file to be stored verbatim and still be judged invalid.
            File.WriteAllText(license, "<License><Type>Standard</Type><Expiration>2099-01-01</Expiration>" +
                "<Customer><Name>Acme</Name><Email>acme@example.com</Email></Customer><Signature>AAAA</Signature></License>");
            try
            {
                Ui.Run(() =>
                {
                    // The stored licence is deleted first, so the main window starts without one
                    // and shows the first expected message.
                    File.Delete(Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH);
                    App.NewCompany();
                    string token = null;
                    // The callback drives the activation window: it reads the machine token,
                    // points the licence box at the test file, activates, and closes the window.
                    // The token is kept so the test can check that it was not empty.
                    Ui.Answer((Action<Form>)(activation =>
                    {
                        activation.Find<Button>("btnGetMacAddress").PerformClick();
                        token = activation.Find<TextBox>("txtMacAddress").Text;
                        activation.Find<TextBox>("txtLicenseFile").Text = license;
                        activation.Find<Button>("btnActivation").PerformClick();
                        activation.Close();
                    }));
                    var main = new ExpanceTrackerMDI();
                    main.Show();

                    Assert.Equal(new[] { "No license found. Please activate the software.", "License Updated Successfully" }, Ui.Messages);
                    Assert.False(string.IsNullOrEmpty(token));
                    // Activation copies the file unchanged, yet the licence is not valid. The
                    // reported type is Trial even though the file says Standard, and the menu
                    // strip stays disabled.
                    Assert.Equal(File.ReadAllText(license), File.ReadAllText(Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH));
                    Assert.False(LicenseInfo.IsValidLicense);
                    Assert.Equal(Standard.Licensing.LicenseType.Trial, LicenseInfo.License.Type);
                    Assert.Equal("The license is not valid. Please activate the software.", LicenseInfo.Message);
                    Assert.False(main.Get<MenuStrip>("menuStrip").Enabled);
                });
            }
            finally
            {
                // The stored licence is removed and LicenseInfo reloaded, so later tests see the
                // state built without the file rather than the invalid one set here.
                File.Delete(Constant.LICENSE_ACTIVATION_LICENSE_FILE_PATH);
                LicenseInfo.LoadLicense();
            }
        }

        [Fact]
        public void CompanyProfileLoadsAndSavesWithoutChangingThePassword()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmApplicationSetting();
                form.Show();
                // The form loads the saved profile into its boxes, and the city box starts
                // disabled.
                Assert.Equal("Acme Traders", form.Find<TextBox>("txtBussinesName").Text);
                Assert.Equal("1234567890", form.Find<TextBox>("txtAccountNumber").Text);
                Assert.False(form.Find<TextBox>("txtCity").Enabled);

                // There are two save clicks but only one expected message, so the first click,
                // made while the city box is disabled, adds nothing to the message list.
                form.Find<Button>("btnSave").PerformClick();
                form.Fill(("txtCity", "Mumbai"));
                form.Find<Button>("btnSave").PerformClick();

                Assert.Equal(new[] { "Record Saved Successfully" }, Ui.Messages);
                Assert.Equal("Mumbai", new AppConfigurationSettingService().getSettings().Single().City);
                // The owner's old password still logs in, so saving the profile leaves the stored
                // password as it was.
                Assert.True(new AppConfigurationSettingService().Login(App.Owner, App.Password, out _).isSuccss);
            });
        }

        [Fact]
        public void ChangePasswordChecksTheOldOneAndTheNewOneLogsIn()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmChangePassword();
                form.Show();
                // The first attempt, with a wrong old password, is refused. Only the second, with
                // the current password, goes through. Both expected messages end in a space.
                form.Fill(("txtOldPassword", "wrong"), ("txtNewPassword", "newpass"), ("txtReTypeNewPassword", "newpass"));
                form.Find<Button>("btnChangePassword").PerformClick();
                form.Fill(("txtOldPassword", App.Password));
                form.Find<Button>("btnChangePassword").PerformClick();

                Assert.Equal(new[] { "Invalid Old Password ", "Password changed successfully " }, Ui.Messages);
                var service = new AppConfigurationSettingService();
                Assert.True(service.Login(App.Owner, "newpass", out _).isSuccss);
                Assert.False(service.Login(App.Owner, App.Password, out _).isSuccss);
            });
        }

        [Fact]
        public void BackUpAndRestoreBringTheSavedRecordBack()
        {
            // The same path, made before Ui.Run, serves both the backup and the restore.
            var backup = App.NewFile(".db");
            Ui.Run(() =>
            {
                var setting = App.NewCompany();
                var main = new ExpanceTrackerMDI();
                Ui.Answer(backup);
                // The handlers are raised by name on a main window that is constructed but never
                // shown in this test.
                main.Raise("backUpToolStripMenuItem_Click");
                Assert.True(File.Exists(backup));

                // The city changes after the backup, so reading Pune after the restore shows the
                // restore put the backed-up data back.
                setting.City = "Mumbai";
                new AppConfigurationSettingService().UpdateConfiguration(setting);
                Ui.Answer(backup);
                main.Raise("restoreToolStripMenuItem_Click");

                Assert.Equal(new[] { "Backup Successfully done", "Restore Successfully done" }, Ui.Messages);
                Assert.Equal("Pune", new AppConfigurationSettingService().getSettings().Single().City);
                // A restore from a file that does not exist must not return Success.
                Assert.NotEqual("Success", new SqlLiteHelper().Restore(Path.Combine(Path.GetTempPath(), "missing.db")));
            });
        }

        [Fact]
        public void AboutOpensInTheMainWindowAndExitEndsTheProgram()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // The callback is registered before the main window is shown and closes the form
                // it receives.
                Ui.Answer((Action<Form>)(activation => activation.Close()));
                var main = new ExpanceTrackerMDI();
                main.Show();
                main.Raise("aboutToolStripMenuItem_Click");
                // About opens as the only MDI child of the main window.
                Assert.IsType<frmAboutUs>(main.MdiChildren.Single());

                // Logout leaves no form open at all.
                main.Raise("logoutToolStripMenuItem_Click");
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
