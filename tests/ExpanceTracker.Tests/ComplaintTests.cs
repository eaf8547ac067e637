/*
 * Drives the complaint window end to end with the Ui helpers, and every test calls App.NewCompany
 * inside Ui.Run before it starts. The tests build customers, a vehicle and an employee through the
 * same services the windows use, then click buttons and grid cells and check both the grid and
 * what the services read back. Child windows (customer search, work-note log) and export file
 * paths are supplied through Ui.Answer before the click that needs them, and any message shown is
 * collected in Ui.Messages. Most tests start from OpenWithOneComplaint, which relies on
 * NewCustomersAndEmployee having filled the store first.
 */
using System.Diagnostics;
using System.IO;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using GalneRo;
using GalneRo.Models;
using GalneRo.Services;

namespace ExpanceTracker.Tests
{
    /// <summary>
    /// Tests run inside Ui.Run, so the form is created, shown and clicked on the thread that helper
    /// provides.
    /// </summary>
    public class ComplaintTests
    {
        /// <summary>
        /// Two customers, the first with a vehicle on record, and one employee, as the customer,
        /// vehicle and employee windows save them.
        /// </summary>
        private static void NewCustomersAndEmployee()
        {
            var customers = new CustomerOrSupplierService();
            customers.AddCustomer(new CustomerOrSupplier { CustomerType = "Customer", Name = "Ravi Patil", Mobile = "9822012345", CreatedBy = App.Owner, UpdatedBy = App.Owner });
            customers.AddCustomer(new CustomerOrSupplier { CustomerType = "Customer", Name = "Sunita Rao", Mobile = "9123456780", CreatedBy = App.Owner, UpdatedBy = App.Owner });
            // The name filter is a query fragment; Single throws unless exactly one customer
            // matches, so the vehicle below is tied to the first customer only and the second has
            // none.
            var ravi = customers.GetCustomerOrSupplierByFilter(" Name='Ravi Patil'").Single();
            new InstallationDetailsServices().AddInstallationDetails(new InstallationDetails { CustomerId = ravi.Id, VehicleNo = "MH12AB1234", InstallationDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreatedBy = App.Owner, UpdatedBy = App.Owner });
            new EmployeeService().AddEmployee(new Employee { EmployeeCode = "E1", FirstName = "Amit", LastName = "Shah", Mobile = "9000000001", DateOfBirth = new DateTime(1990, 1, 1), DateOfJoining = DateTime.Today, ReleaseDate = new DateTime(1900, 1, 1), IsActive = true, CreatedBy = App.Owner, UpdatedBy = App.Owner });
        }

        /// <summary>
        /// List.FindIndex returns -1 when no row has that heading, so a missing complaint turns
        /// into a click on row -1 rather than a clear failure here.
        /// </summary>
        private static int RowOf(frmCustomerComplain form, string heading)
        {
            return Rows(form).FindIndex(x => x.Heading == heading);
        }

        /// <summary>
        /// The cast throws if the grid is bound to anything other than a complaint list, and the
        /// filter checks rely on the form putting a new filtered list into DataSource.
        /// </summary>
        private static List<CustomerComplain> Rows(frmCustomerComplain form)
        {
            return (List<CustomerComplain>)form.Find<DataGridView>("dataGridView1").DataSource;
        }

        /// <summary>
        /// Opens the complaint window, chooses Ravi in the search window and registers the
        /// complaint "No signal" on his vehicle, assigned to Amit.
        /// </summary>
        private static frmCustomerComplain OpenWithOneComplaint()
        {
            NewCustomersAndEmployee();
            // The selected customer is held in a static field of the form, so it is cleared first;
            // otherwise a customer chosen in an earlier form or test would carry over into this
            // one.
            frmCustomerComplain._CustomerOrSupplier = null;
            var form = new frmCustomerComplain();
            form.Show();
            // The search window actions are handed over before the click that opens that window,
            // so they are in place when it appears; row 0 is the only match for the typed name.
            Ui.Answer((Action<Form>)(search =>
            {
                search.Find<TextBox>("txtSearchByName").Text = "ravi";
                search.Find<DataGridView>("grdCustomerList").ClickCell("GrdColSelect", 0);
            }));
            form.Find<Button>("BtnSelectCustomer").PerformClick();
            form.Find<ComboBox>("cmboVehicleNumber").Text = "MH12AB1234";
            form.Find<ComboBox>("cmbAssignTo").Text = "Amit Shah";
            form.Find<TextBox>("txtComplainHeading").Text = "No signal";
            form.Find<TextBox>("txtComplainDetails").Text = "GPS shows no position";
            form.Find<Button>("btnAdd").PerformClick();
            return form;
        }

        [Fact]
        public void ComplaintsAreRegisteredForAChosenCustomerEditedAndFiltered()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // With no customer selected, Add must refuse: the test expects exactly one
                // message, and no complaint in the store.
                frmCustomerComplain._CustomerOrSupplier = null;
                var form = new frmCustomerComplain();
                form.Show();
                form.Find<TextBox>("txtComplainHeading").Text = "No signal";
                form.Find<Button>("btnAdd").PerformClick();
                Assert.Equal(new[] { "Please select customer " }, Ui.Messages);
                // Emptiness here relies on App.NewCompany having started a store with no
                // complaints.
                Assert.Empty(new CustomerComplainService().GetComplains());
                form.Close();

                form = OpenWithOneComplaint();
                // Choosing a customer fills the mobile box from that customer's record.
                Assert.Equal("9822012345", form.Find<TextBox>("txtMobile").Text);
                form.Find<ComboBox>("cmboVehicleNumber").Text = "MH12AB1234";
                form.Find<ComboBox>("cmboComplainType").Text = "Hardware";
                form.Find<TextBox>("txtComplainHeading").Text = "Device loose";
                form.Find<Button>("btnAdd").PerformClick();

                var grid = form.Find<DataGridView>("dataGridView1");
                // RowOf is used because grid order is not assumed; the edit click loads the
                // complaint back into the entry controls.
                grid.ClickCell("GrdColbtnEdit", RowOf(form, "No signal"));
                Assert.Equal("Amit Shah", form.Find<ComboBox>("cmbAssignTo").Text);
                Assert.Equal("MH12AB1234", form.Find<ComboBox>("cmboVehicleNumber").Text);
                form.Find<ComboBox>("cmbComplainStatus").Text = "In Progress";
                form.Find<Button>("btnAdd").PerformClick();

                var saved = new CustomerComplainService().GetComplains();
                // The second complaint was added without choosing an assignee or status, so the
                // expected values show the form's defaults after an add: status Open and Unassign,
                // while the first keeps Software as its untouched type. Sorting the joined strings
                // makes the check independent of load order.
                Assert.Equal(new[] { "Device loose|Hardware|Open|Unassign", "No signal|Software|In Progress|Amit Shah" },
                    saved.Select(x => x.Heading + "|" + x.ComplainType + "|" + x.Status + "|" + x.EmployeeName).OrderBy(x => x));
                Assert.All(saved, x => Assert.Equal("MH12AB1234", x.VehicleNo));
                // The total counter counts both complaints, so the edit saved over the first one
                // instead of adding a third.
                Assert.Equal("2", form.Find<Label>("lblTotalComplainCount").Text);

                form.Find<ComboBox>("cmboFilterField").Text = "Heading";
                // The filter is case-insensitive: LOOSE matches the heading Device loose. Setting
                // the text alone, with no search click, is enough to refilter.
                form.Find<TextBox>("txtCustomField").Text = "LOOSE";
                Assert.Equal("Device loose", Rows(form).Single().Heading);
                form.Find<ComboBox>("cmboFilterField").Text = "Status";
                form.Find<ComboBox>("cmbCustomFilter").Text = "In Progress";
                Assert.Equal("No signal", Rows(form).Single().Heading);
                // Messages accumulate over the whole run, so still seeing only the first message
                // means none of the later steps raised one.
                Assert.Equal("Total Record 1", form.Find<Label>("lblTotal").Text);
                Assert.Equal(new[] { "Please select customer " }, Ui.Messages);
            });
        }

        /// <summary>
        /// Cancel after Edit must drop the complaint being edited: the next Add, for the second
        /// customer, has to create a new row and leave the first complaint's customer unchanged.
        /// </summary>
        [Fact]
        public void CancelAfterEditLeavesTheNextComplaintANewOne()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenWithOneComplaint();
                form.Find<DataGridView>("dataGridView1").ClickCell("GrdColbtnEdit", RowOf(form, "No signal"));
                form.Find<Button>("btnCancel").PerformClick();
                Ui.Answer((Action<Form>)(search =>
                {
                    search.Find<TextBox>("txtSearchByName").Text = "sunita";
                    search.Find<DataGridView>("grdCustomerList").ClickCell("GrdColSelect", 0);
                }));
                form.Find<Button>("BtnSelectCustomer").PerformClick();
                form.Find<TextBox>("txtComplainHeading").Text = "App login fails";
                form.Find<Button>("btnAdd").PerformClick();

                Assert.Equal(new[] { "App login fails|Sunita Rao", "No signal|Ravi Patil" },
                    new CustomerComplainService().GetComplains().Select(x => x.Heading + "|" + x.CustomerName).OrderBy(x => x));
            });
        }

        [Fact]
        public void WorkNotesAreLoggedAndTheClosedComplaintShowsResolved()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenWithOneComplaint();
                var grid = form.Find<DataGridView>("dataGridView1");
                // The grid's list is kept in a variable so it can be checked after the log window
                // has closed.
                List<CustomerComplainLog> shown = null;
                Ui.Answer((Action<Form>)(logs =>
                {
                    Assert.Equal("No signal", logs.Find<TextBox>("txtHeading").Text);
                    Assert.Equal("Amit Shah", logs.Find<TextBox>("txtAssinedEmployee").Text);
                    // Whitespace-only notes are rejected with a message and not stored, so only
                    // the two real notes count below.
                    logs.Find<TextBox>("txtNotes").Text = "  ";
                    logs.Find<Button>("btnAdd").PerformClick();
                    logs.Find<TextBox>("txtNotes").Text = "Visited, antenna checked";
                    logs.Find<Button>("btnAdd").PerformClick();
                    logs.Find<TextBox>("txtNotes").Text = "Replaced antenna";
                    logs.Find<Button>("btnAdd").PerformClick();
                    shown = (List<CustomerComplainLog>)logs.Find<DataGridView>("dataGridView1").DataSource;
                    logs.Find<Button>("btnClose").PerformClick();
                }));
                // Clicking the work-notes cell opens the log window for row 0, which runs the
                // actions set up above.
                grid.ClickCell("GrdColAddWorkNotes", 0);
                Assert.Equal(new[] { "Enter Work notes " }, Ui.Messages);
                Assert.Equal(new[] { "Replaced antenna", "Visited, antenna checked" }, shown.Select(x => x.ComplainWorkLog).OrderBy(x => x));
                // Each log row takes the employee assigned to the complaint, not one typed in the
                // log window.
                Assert.All(shown, x => Assert.Equal("Amit Shah", x.EmployeeName));

                grid.ClickCell("GrdColbtnEdit", 0);
                form.Find<ComboBox>("cmbComplainStatus").Text = "Resolve";
                form.Find<Button>("btnAdd").PerformClick();

                // Saving with status Resolve sets the resolved date to today's date and raises the
                // resolved counter to 1.
                Assert.Equal("Resolve", grid.Rows[0].Cells["GrdColStatus"].Value);
                Assert.Equal(DateTime.Today, ((DateTime)grid.Rows[0].Cells["grdColResolvedDate"].Value).Date);
                Assert.Equal("1", form.Find<Label>("lblResolvedComplainCount").Text);
                // Logs are read back by complaint Id, so the two notes were saved and stay tied to
                // that complaint after the edit.
                Assert.Equal(2, new CustomerComplainLogService().GetCustomerComplainLogs(Rows(form)[0].Id).Count);
            });
        }

        [Fact]
        public void ComplaintsAndLogsExportToExcelAndCsv()
        {
            // A folder name with a new Guid in N format keeps runs from overwriting each other's
            // export files.
            var dir = Path.Combine(Path.GetTempPath(), "complaints-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenWithOneComplaint();
                form.Find<ComboBox>("cmbExportType").Text = "Excel";
                // Each export click takes the path answered just before it, so the answer and the
                // export type are set as a pair.
                Ui.Answer(Path.Combine(dir, "complaints.xlsx"));
                form.Find<Button>("btnExport").PerformClick();
                form.Find<ComboBox>("cmbExportType").Text = "CSV";
                Ui.Answer(Path.Combine(dir, "complaints.csv"));
                form.Find<Button>("btnExport").PerformClick();

                Ui.Answer((Action<Form>)(logs =>
                {
                    logs.Find<TextBox>("txtNotes").Text = "Replaced antenna";
                    logs.Find<Button>("btnAdd").PerformClick();
                    logs.Find<ComboBox>("cmbExportType").Text = "Excel";
                    Ui.Answer(Path.Combine(dir, "logs.xlsx"));
                    logs.Find<Button>("btnExport").PerformClick();
                    logs.Find<ComboBox>("cmbExportType").Text = "CSV";
                    Ui.Answer(Path.Combine(dir, "logs.csv"));
                    logs.Find<Button>("btnExport").PerformClick();
                    logs.Close();
                }));
                form.Find<DataGridView>("dataGridView1").ClickCell("GrdColAddWorkNotes", 0);
            });

            // Files are checked after Ui.Run returns, once the exports are finished. Column 9
            // holds Heading and column 16 the customer name, with the header in row 1 and the one
            // complaint in row 2.
            using (var book = new XLWorkbook(Path.Combine(dir, "complaints.xlsx")))
            {
                var sheet = book.Worksheets.Single();
                Assert.Equal("Heading", sheet.Cell(1, 9).GetString());
                Assert.Equal("No signal", sheet.Cell(2, 9).GetString());
                Assert.Equal("Ravi Patil", sheet.Cell(2, 16).GetString());
            }
            using (var book = new XLWorkbook(Path.Combine(dir, "logs.xlsx")))
            {
                Assert.Equal("Replaced antenna", book.Worksheets.Single().Cell(2, 5).GetString());
            }
            var complaints = File.ReadAllLines(Path.Combine(dir, "complaints.csv"));
            // A header line and one data line: the header starts with the complaint property
            // names, and the row holds the default status Open just before the heading.
            Assert.Equal(2, complaints.Length);
            Assert.StartsWith("Id,CustomerId,ComplainType,VehicleNo,", complaints[0]);
            Assert.Contains(",Open,No signal,", complaints[1]);
            var logLines = File.ReadAllLines(Path.Combine(dir, "logs.csv"));
            Assert.Equal(2, logLines.Length);
            Assert.Contains(",Replaced antenna,", logLines[1]);
        }

        [Fact]
        public void WhatsAppOpensTheChatLinkWithTheStatusOrShowsTheError()
        {
            // Mono first runs a shell-opened link as a program looked up from the current
            // directory: an executable at that path stands in for the browser and records the call.
            var dir = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid().ToString("N"));
            var link = "https://wa.me/919822012345?text=" + Uri.EscapeDataString(
                "Vehicle No : MH12AB1234\nComplaint : No signal\nDescription : GPS shows no position\nStatus : Open\n");
            // The link contains slashes, so using it as a path makes nested folders under dir; its
            // parent folder is created before the script is written.
            var opener = Path.Combine(dir, link);
            Directory.CreateDirectory(Path.GetDirectoryName(opener));
            File.WriteAllText(opener, "#!/bin/sh\ntouch " + dir + "/opened\n");
            // The script must be executable to run; WaitForExit makes sure chmod has finished
            // before the click.
            Process.Start("chmod", "+x \"" + opener + "\"").WaitForExit();
            var cwd = Environment.CurrentDirectory;
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenWithOneComplaint();
                var grid = form.Find<DataGridView>("dataGridView1");
                try
                {
                    Environment.CurrentDirectory = dir;
                    grid.ClickCell("GrdColWhatsApp", 0);
                    // The opener runs on its own, so the marker file is polled up to 50 times at
                    // 100 ms, about five seconds, before the assertion.
                    for (var i = 0; i < 50 && !File.Exists(Path.Combine(dir, "opened")); i++)
                    {
                        Thread.Sleep(100);
                    }
                    Assert.True(File.Exists(Path.Combine(dir, "opened")));
                    Assert.Empty(Ui.Messages);

                    // With the program gone the open fails, and the window must show an error
                    // message instead of letting the exception escape.
                    File.Delete(opener);
                    grid.ClickCell("GrdColWhatsApp", 0);
                    Assert.StartsWith("WhatsApp cannot be opened: ", Ui.Messages.Single());
                }
                finally
                {
                    // The current directory is process-wide, so it is restored even when an
                    // assertion fails, to keep it from affecting other tests.
                    Environment.CurrentDirectory = cwd;
                }
            });
        }

        [Fact]
        public void TheDateFilterKeepsComplaintsOfThePickedDays()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenWithOneComplaint();
                // The complaint date picker sets the date of the next complaint added, so this one
                // is dated ten days back.
                form.Find<DateTimePicker>("dtpPickerComplainDate").Value = DateTime.Now.AddDays(-10);
                form.Find<TextBox>("txtComplainHeading").Text = "Old complaint";
                form.Find<Button>("btnAdd").PerformClick();

                form.Find<ComboBox>("cmboFilterField").Text = "Complain Date";
                // A range from today to today keeps only the first complaint; widening the start
                // to ten days back brings in both.
                form.Find<DateTimePicker>("dtpFrom").Value = DateTime.Now;
                form.Find<DateTimePicker>("dtpTo").Value = DateTime.Now;
                form.Find<Button>("btnSearch").PerformClick();
                Assert.Equal("No signal", Rows(form).Single().Heading);

                form.Find<DateTimePicker>("dtpFrom").Value = DateTime.Now.AddDays(-10);
                form.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(2, Rows(form).Count);
                // Only the date part is compared, because the picker value came from DateTime.Now
                // and may keep the time of day.
                Assert.Equal(DateTime.Today.AddDays(-10), Rows(form).Single(x => x.Heading == "Old complaint").ComplainDate.Date);
            });
        }
    }
}
