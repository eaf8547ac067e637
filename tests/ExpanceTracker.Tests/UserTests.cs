/*
 * Tests for the user and employee screens, driven as a user would drive them. Each test runs
 * inside Ui.Run and starts from App.NewCompany's fresh database with the owner logged in. It fills
 * and clicks frmAppUser or frmEmployee, then checks the saved records through the services, the
 * grid rows and the message box texts that Ui collected. The login tests open the Login window,
 * close the modal form it raises through a queued Ui.Answer, and read which menu entries of the
 * main window end up hidden. The helpers add a user, tick rights in the grid and read one user's
 * rights back by sub-menu.
 */
using ExpenseTracker.Services;
using GalneRo;
using GalneRo.Models;
using GalneRo.Services;

namespace ExpanceTracker.Tests
{
    public class UserTests
    {
        /// <summary>Ticks or clears the right boxes of a menu entry in the user's rights grid.</summary>
        private static void SetRights(frmAppUser form, string subMenu, bool read, bool write, bool update, bool delete)
        {
            // First throws if no row has that sub-menu. The cells are set directly, so the values
            // only count when btnAddUser next saves a user. Rights set after adding "boss" end up
            // on "clerk".
            var row = form.Find<DataGridView>("grdAppUserAccessList").Rows.Cast<DataGridViewRow>()
                .First(r => (string)r.Cells["GrdSubMenu"].Value == subMenu);
            row.Cells["GrdColRead"].Value = read;
            row.Cells["GrdColWrite"].Value = write;
            row.Cells["GrdColUpdate"].Value = update;
            row.Cells["GrdColDelete"].Value = delete;
        }

        private static void AddUser(frmAppUser form, string userId, string password, bool admin = false)
        {
            // Both password boxes get the same text so the match check passes. chkIsAdmin is set
            // on every call, so a tick left from the previous user does not carry over.
            form.Fill(("txtUserId", userId), ("txtPassword", password), ("txtReTypePassword", password));
            form.Find<CheckBox>("chkIsAdmin").Checked = admin;
            form.Find<Button>("btnAddUser").PerformClick();
        }

        /// <summary>
        /// Returns null once the user is deleted, which the delete checks rely on. It throws if the
        /// id matches more than one user.
        /// </summary>
        private static AppUser User(string userId) => new AppUserService().GetUserByUserId(userId).SingleOrDefault();

        /// <summary>
        /// Throws on a missing user, because User returns null before .Id is read.
        /// </summary>
        private static AppUserAccess Rights(string userId, string subMenu) =>
            new AppUserAccessService().getAccessbyUserIdAppUserAccesses(User(userId).Id).First(a => a.SubMenu == subMenu);

        /// <summary>Logs in through the Login window and returns the main window it opens.</summary>
        private static ExpanceTrackerMDI LogIn(string userId, string password)
        {
            // App.NewCompany leaves the owner logged in, so this is cleared to make the login
            // below the one that sets the current user.
            Login.appUserData = null;
            var login = new Login();
            login.Show();
            login.Fill(("txtUserId", userId), ("txtPassword", password));
            // The message box is answered OK by default. This handler closes the next other modal
            // form the login opens, so the login can go on to open the main window.
            Ui.Answer((Action<Form>)(activation => activation.Close()));
            login.Find<Button>("btnLogin").PerformClick();
            // Single fails unless exactly one main window is open after the click.
            return Application.OpenForms.OfType<ExpanceTrackerMDI>().Single();
        }

        /// <summary>The captions of the entries below the top-level menus that are set hidden.</summary>
        private static string[] HiddenEntries(ExpanceTrackerMDI main)
        {
            // Recursive: for each drop-down item it yields that item's descendants, then the item.
            // For a menu A holding B, which holds C, it gives C then B; the top-level menus
            // themselves are never included.
            IEnumerable<ToolStripMenuItem> Entries(ToolStripMenuItem item) =>
                item.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(i => Entries(i).Concat(new[] { i }));
            // An entry whose Available is false counts as hidden. Sorting the captions makes the
            // comparison independent of menu order.
            return main.Get<MenuStrip>("menuStrip").Items.OfType<ToolStripMenuItem>().SelectMany(Entries)
                .Where(i => !i.Available).Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        // Hidden in the designer for everyone: Add User, GPS Subscription.
        private static readonly string[] HiddenForAll = { "Add User", "GPS Subscription" };

        [Fact]
        public void AddUserCreatesEditsAndDeletesUsersWithTheirRights()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmAppUser();
                form.Show();
                AddUser(form, "boss", "boss123", admin: true);
                SetRights(form, "Customer", false, false, false, false);
                SetRights(form, "Invoice", true, true, false, false);
                AddUser(form, "clerk", "clerk123");

                // The admin gets all four rights on every row, whatever the grid showed when it
                // was added.
                Assert.All(new AppUserAccessService().getAccessbyUserIdAppUserAccesses(User("boss").Id), a => Assert.True(a.Read && a.Write && a.Update && a.Delete));
                Assert.True(User("boss").IsAdmin);
                Assert.False(User("clerk").IsAdmin);
                var customer = Rights("clerk", "Customer");
                Assert.False(customer.Read || customer.Write || customer.Update || customer.Delete);
                var invoice = Rights("clerk", "Invoice");
                Assert.True(invoice.Read && invoice.Write && !invoice.Update && !invoice.Delete);
                // Expense was never touched in the grid, yet ends up readable but not writable.
                Assert.True(Rights("clerk", "Expense").Read && !Rights("clerk", "Expense").Write);

                var users = form.Find<DataGridView>("grdUserList");
                // Edit loads clerk into the form, and the next btnAddUser click updates it instead
                // of adding a user. The old password still logs in because no new one was typed.
                users.ClickCell("GrdColBtnEdit", users.RowWith("GrdCallUserId", "clerk"));
                Assert.Equal("clerk", form.Find<TextBox>("txtUserId").Text);
                SetRights(form, "Invoice", true, true, true, false);
                form.Find<Button>("btnAddUser").PerformClick();
                Assert.True(Rights("clerk", "Invoice").Update);
                Assert.False(Rights("clerk", "Customer").Read);
                Assert.True(new AppConfigurationSettingService().Login("clerk", "clerk123", out _).isSuccss);

                // The delete asks for confirmation, and Ui answers it Yes or OK by default. That
                // prompt is the only message of the whole test, so adding and updating show none.
                users.ClickCell("GrdColBtnDelete", users.RowWith("GrdCallUserId", "boss"));
                Assert.Null(User("boss"));
                Assert.Equal(new[] { "clerk" }, users.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GrdCallUserId"].Value));
                Assert.Equal(new[] { "Are you sure want to delete this User ?" }, Ui.Messages);
            });
        }

        [Fact]
        public void AnExistingUserIdTheOwnersIdAndAFifthUserAreRefused()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmAppUser();
                form.Show();
                AddUser(form, "user1", "pass1");
                // "USER1" and "Admin" are both refused as existing ids. The comparison ignores
                // case, and the owner's id "admin" counts as taken.
                AddUser(form, "USER1", "pass1");
                AddUser(form, "Admin", "pass1");
                AddUser(form, "user2", "pass2");
                AddUser(form, "user3", "pass3");
                AddUser(form, "user4", "pass4");
                // user1 to user4 make four users, so user5 is refused. GetUsers lists only these
                // four, not the owner.
                AddUser(form, "user5", "pass5");

                Assert.Equal(new[] { "User Id already exist", "User Id already exist", "You can not add more than 4 users" }, Ui.Messages);
                Assert.Equal(new[] { "user1", "user2", "user3", "user4" }, new AppUserService().GetUsers().Select(u => u.UserId));
            });
        }

        [Fact]
        public void PasswordsAreCheckedAndAnEditChangesOneOnlyWhenANewOneIsTyped()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmAppUser();
                form.Show();
                // "abc" has three characters and is refused; the next step keeps that password box
                // and types a mismatched retype.
                AddUser(form, "clerk", "abc");
                form.Fill(("txtPassword", "clerk123"), ("txtReTypePassword", "clerk124"));
                form.Find<Button>("btnAddUser").PerformClick();
                // Only two messages are recorded, so this successful add shows none.
                AddUser(form, "clerk", "clerk123");
                Assert.Equal(new[] { "Password must be greater than 3 characters", "Password and Re-Type Password does not match" }, Ui.Messages);

                var users = form.Find<DataGridView>("grdUserList");
                users.ClickCell("GrdColBtnEdit", users.RowWith("GrdCallUserId", "clerk"));
                form.Fill(("txtPassword", "newpass"), ("txtReTypePassword", "newpass"));
                // A typed password replaces the stored one on edit. Assert.Single confirms the
                // edit updated the row and did not add a second user.
                form.Find<Button>("btnAddUser").PerformClick();

                var service = new AppConfigurationSettingService();
                Assert.True(service.Login("clerk", "newpass", out _).isSuccss);
                Assert.False(service.Login("clerk", "clerk123", out _).isSuccss);
                Assert.Single(new AppUserService().GetUsers());
            });
        }

        [Fact]
        public void AUserLogsInAndTheMainWindowHidesTheEntriesItHasNoRightsOn()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmAppUser();
                form.Show();
                // Clearing all four rights on these three entries is what hides them from clerk
                // after login.
                SetRights(form, "Customer", false, false, false, false);
                SetRights(form, "Cash Memo", false, false, false, false);
                SetRights(form, "Expense", false, false, false, false);
                AddUser(form, "clerk", "clerk123");
                // Closed before logging in, so the main window is the only form whose menu is
                // inspected.
                form.Close();

                var main = LogIn("clerk", "clerk123");

                // NewDatabase loaded no license, so login shows this message. Its default OK
                // answer lets the login go on.
                Assert.Equal(new[] { "No license found. Please activate the software." }, Ui.Messages);
                Assert.Equal("    User logged as clerk", main.Get<ToolStripStatusLabel>("toolStripStatusLabel3").Text);
                // With no license, the whole menu strip is disabled as well as the entries being
                // hidden.
                Assert.False(main.Get<MenuStrip>("menuStrip").Enabled);
                // No rights: Customer, Cash Memo, Expense; for admins only: Company Profile, Add
                // User, Employee, BackUp, Billing Report.
                Assert.Equal(new[] { "Add User", "BackUp", "Billing Report", "Cash Memo", "Company Profile", "Customer", "Employee", "Expense", "GPS Subscription" },
                    HiddenEntries(main));
            });
        }

        [Fact]
        public void AnAdminUserSeesEveryEntry()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmAppUser();
                form.Show();
                AddUser(form, "boss", "boss123", admin: true);
                form.Close();

                var main = LogIn("boss", "boss123");

                Assert.True(Login.appUserData.IsAdmin);
                // An admin has only the two entries hidden for everyone.
                Assert.Equal(HiddenForAll, HiddenEntries(main));
            });
        }

        private static void FillEmployee(frmEmployee form, string code, string firstName, string mobile, string email, string salary)
        {
            // Only the fields the tests vary are parameters; last name, department, position,
            // address and city are fixed.
            form.Fill(("txtEmpCode", code), ("txtFirstName", firstName), ("txtLastName", "Kumar"), ("txtMobile", mobile),
                ("txtEmail", email), ("txtDepartment", "Sales"), ("txtPosition", "Clerk"), ("txtSalary", salary),
                ("txtAddress", "2 Hill Road"), ("txtCity", "Pune"));
        }

        [Fact]
        public void EmployeesAreAddedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmEmployee();
                form.Show();
                FillEmployee(form, "E1", "Ravi", "9876543210", "ravi@example.com", "25000.50");
                form.Find<Button>("btnAdd").PerformClick();
                // Empty mobile, email and salary are accepted. The edit below shows the salary as
                // "0" and the button caption switched to "Update".
                FillEmployee(form, "E2", "Asha", "", "", "");
                form.Find<Button>("btnAdd").PerformClick();

                var grid = form.Find<DataGridView>("grdEmployeeList");
                grid.ClickCell("GrdColEdit", grid.RowWith("grdColEmployeeCode", "E2"));
                Assert.Equal(("Asha", "0", "Update"), (form.Find<TextBox>("txtFirstName").Text, form.Find<TextBox>("txtSalary").Text, form.Find<Button>("btnAdd").Text));
                form.Fill(("txtCity", "Mumbai"), ("txtMobile", "9123456780"));
                form.Find<Button>("btnAdd").PerformClick();

                // Deleting E1 asks for confirmation, which Ui answers by default.
                grid.ClickCell("FrdColDeletebtn", grid.RowWith("grdColEmployeeCode", "E1"));

                var saved = new EmployeeService().GetEmployee().Single();
                Assert.Equal(("E2", "Asha", "Mumbai", "9123456780", 0d), (saved.EmployeeCode, saved.FirstName, saved.City, saved.Mobile, saved.Salary));
                // No date of birth is typed, and the saved one is today minus twenty years.
                Assert.Equal(DateTime.Today.AddYears(-20), saved.DateOfBirth.Date);
                Assert.Equal(new[] { "E2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["grdColEmployeeCode"].Value));
                Assert.Equal(new[] { "Are you sure want to delete this Employee ?" }, Ui.Messages);
            });
        }

        [Fact]
        public void AnEmptyEmployeeIdABadMobileEmailOrSalaryIsRefused()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmEmployee();
                form.Show();
                // Each try breaks one rule: an empty code, a five-digit mobile, "ravi@" as email,
                // or "abc" as salary. Empty mobile and email alone pass, as the previous test
                // shows.
                foreach (var (code, mobile, email, salary) in new[] { ("", "", "", "1"), ("E1", "12345", "", "1"), ("E1", "", "ravi@", "1"), ("E1", "", "", "abc") })
                {
                    FillEmployee(form, code, "Ravi", mobile, email, salary);
                    form.Find<Button>("btnAdd").PerformClick();
                }

                // Each try yields one message, kept here with the form's exact spacing, and none
                // of the tries saves an employee.
                Assert.Equal(new[] { " Please Enter EmpId", " Please Invalid mobile ", " Please Invalid email ", " Invalid Salary Amount  " }, Ui.Messages);
                Assert.Empty(new EmployeeService().GetEmployee());
            });
        }
    }
}
