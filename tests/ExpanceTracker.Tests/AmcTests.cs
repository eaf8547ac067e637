/*
 * Drives the AMC reminder forms through the Ui helper on its single STA thread. Each test starts
 * from the fresh company database that App.NewCompany makes and checks the outcome directly
 * through the services and the RenewalHistory table. The helpers seed customers and reminders
 * through the services, so a test can start from a known list without using the forms. Answers
 * given to Ui.Answer are consumed in order by the dialogs that open next, so each one must be
 * queued before the click that opens its dialog. The tests cover adding, updating and renewing a
 * reminder; filtering, searching and deleting; Excel upload with its failed rows; and export and
 * WhatsApp.
 */
using System.IO;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using GalneRo;
using GalneRo.Models;
using GalneRo.Services;
using Microsoft.Data.Sqlite;
using Standard.Licensing;

namespace ExpanceTracker.Tests
{
    public class AmcTests
    {
        /// <summary>
        /// The customer is read back as the first of all customers, not looked up by name or
        /// mobile, so on a fresh database each call returns whichever row comes first in that list.
        /// </summary>
        private static CustomerOrSupplier AddCustomer(string name, string mobile)
        {
            var service = new CustomerOrSupplierService();
            service.AddCustomer(new CustomerOrSupplier { CustomerType = "Customer", Name = name, Mobile = mobile });
            return service.GetCustomerOrSupplier().First();
        }

        /// <summary>
        /// Seeds a reminder whose period is one year ending at the expiry, plus one "Added" history
        /// row that points to it, so each seeded reminder starts with exactly one history row.
        /// </summary>
        private static int AddReminder(CustomerOrSupplier customer, string serial, DateTime expiry)
        {
            var service = new ReminderDetailsServices();
            // The ReminderType value keeps its trailing space, which is the same text the add test
            // expects the form to save.
            service.AddReminderDetails(new ReminderDetails { CustomerId = customer.Id, CustomerName = customer.Name, CustomerMobile = customer.Mobile, ProductName = "Water Purifier", ReminderType = "Renewal ", SerialNoOrCode = serial, StartDate = expiry.AddYears(-1), ExpiryDate = expiry });
            // The id of the new reminder is read back as the largest Id among all reminders.
            var id = service.GetAllReminderDetails().Max(r => r.Id);
            new RenewalHistoryService().AddRenewalHistory(new RenewalHistory { InstallationId = id, StartDate = expiry.AddYears(-1), EndDate = expiry, Activity = "Added" });
            return id;
        }

        /// <summary>(InstallationId, Activity, SalePaymentStatus, RenewalOrSaleAmount) of every history row.</summary>
        private static List<(long id, string activity, string status, double amount)> History()
        {
            var rows = new List<(long, string, string, double)>();
            using (var connection = new SqliteConnection(new SqlLiteHelper().ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // Rows come in Id order, so a test can compare the sequence of activities as they
                // were written.
                command.CommandText = "select InstallationId,Activity,SalePaymentStatus,RenewalOrSaleAmount from RenewalHistory order by Id";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add((reader.GetInt64(0), reader.GetString(1), reader.GetString(2), reader.GetDouble(3)));
                    }
                }
            }
            return rows;
        }

        private static List<string> Serials(frmAMCList list)
        {
            // The grid's DataSource is cast to List<ReminderDetails>, so this returns the serials
            // in the order the form bound them and throws if the form binds anything else.
            return ((List<ReminderDetails>)list.Find<DataGridView>("grdReminderList").DataSource).Select(r => r.SerialNoOrCode).ToList();
        }

        [Fact]
        public void AReminderIsAddedForAChosenCustomerThenUpdatedAndRenewed()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var customer = AddCustomer("Ravi Kumar", "9876500001");
                // A second customer makes the search window's name filter matter, so picking
                // "ravi" has to select the right row.
                AddCustomer("Sita Devi", "9876500002");
                new ProductService().AddProduct(new Product { ProductName = "Water Purifier", IsProductActive = true });
                new ProductCategoryService().AddProductCategory(new ProductCategory { CategoryName = "Maintenance", CategoryFor = "Service", IsActive = true });
                var list = new frmAMCList();
                list.Show();

                // Answers the add form that btnCreateNewVehicle opens further down; the handler is
                // queued first because the click does not return until that modal form closes.
                Ui.Answer((Action<Form>)(add =>
                {
                    // Saving before any customer is chosen is expected to give "Select Customer",
                    // the first message asserted at the end.
                    add.Find<Button>("btnReminder").PerformClick();
                    // Queued before BtnSelectCustomer so the search window it opens is answered by
                    // typing "ravi" and double-clicking the first row.
                    Ui.Answer(Ui.PickCustomer("ravi"));
                    add.Find<Button>("BtnSelectCustomer").PerformClick();
                    // Answers the service form that btnCreateService opens: it adds an "AMC Visit"
                    // service and closes, which gives the second message.
                    Ui.Answer((Action<Form>)(service =>
                    {
                        service.Find<TextBox>("txtName").Text = "AMC Visit";
                        service.Find<TextBox>("txtPercentage").Text = "18";
                        service.Find<TextBox>("txtAmount").Text = "500";
                        service.Find<Button>("btnAddService").PerformClick();
                        service.Close();
                    }));
                    add.Find<Button>("btnCreateService").PerformClick();
                    // Index 1 of each combo is expected to select Water Purifier and AMC Visit, as
                    // the assertion after the form closes checks.
                    add.Find<ComboBox>("cmbProductName").SelectedIndex = 1;
                    add.Find<ComboBox>("cmboServiceName").SelectedIndex = 1;
                    add.Find<TextBox>("txtserialNo").Text = "SN-100";
                    add.Find<DateTimePicker>("dtpStartDate").Value = new DateTime(2025, 1, 10);
                    // An expiry a year before the start makes the save at the first btnReminder
                    // click below fail with "Expiry date should greater than start date", and
                    // nothing is stored.
                    add.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2024, 1, 10);
                    add.Find<TextBox>("txtTotalAmount").Text = "1000";
                    // A lone minus is typed before the real amount, the way a user might start
                    // typing, and the final 250 is what gets saved.
                    add.Find<TextBox>("txtPaidAmount").Text = "-";
                    add.Find<TextBox>("txtPaidAmount").Text = "250";
                    add.Find<Button>("btnReminder").PerformClick();
                    add.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2026, 1, 9);
                    // With the expiry now 2026-01-09 the same form saves and reports "Record
                    // Added".
                    add.Find<Button>("btnReminder").PerformClick();
                    add.Find<Button>("btnClose").PerformClick();
                }));
                list.Find<Button>("btnCreateNewVehicle").PerformClick();

                // Single proves that the refused attempts stored nothing, so exactly one reminder
                // exists.
                var added = new ReminderDetailsServices().GetAllReminderDetails().Single();
                Assert.Equal((customer.Id, "Ravi Kumar", "Water Purifier", "AMC Visit", "Renewal ", "SN-100"), (added.CustomerId, added.CustomerName, added.ProductName, added.ServiceName, added.ReminderType, added.SerialNoOrCode));
                // The due amount is expected to be the total minus the paid amount: 1000 - 250 =
                // 750.
                Assert.Equal((new DateTime(2025, 1, 10), new DateTime(2026, 1, 9), 1000f, 250f, 750f), (added.StartDate, added.ExpiryDate, added.TotalAmount, added.PaidAmount, added.DueAmount));

                var grid = list.Find<DataGridView>("grdReminderList");
                // Answers the edit form that the GrdColEdit click opens: paying 1000 of 1000
                // should leave 0 due, and the serial is changed to SN-200.
                Ui.Answer((Action<Form>)(edit =>
                {
                    edit.Find<TextBox>("txtPaidAmount").Text = "1000";
                    edit.Find<TextBox>("txtserialNo").Text = "SN-200";
                    edit.Find<Button>("btnReminder").PerformClick();
                }));
                grid.ClickCell("GrdColEdit", 0);
                var updated = new ReminderDetailsServices().GetAllReminderDetails().Single();
                Assert.Equal((customer.Id, "Water Purifier", "AMC Visit", "SN-200", 1000f, 0f), (updated.CustomerId, updated.ProductName, updated.ServiceName, updated.SerialNoOrCode, updated.PaidAmount, updated.DueAmount));

                // Answers the renew form: a new one-year period with a total of 1200 and nothing
                // paid, so 1200 is due and the serial stays SN-200.
                Ui.Answer((Action<Form>)(renew =>
                {
                    renew.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2027, 1, 9);
                    renew.Find<DateTimePicker>("dtpStartDate").Value = new DateTime(2026, 1, 10);
                    renew.Find<TextBox>("txtTotalAmount").Text = "1200";
                    renew.Find<TextBox>("txtPaidAmount").Text = "0";
                    renew.Find<Button>("btnReminder").PerformClick();
                }));
                grid.ClickCell("GrdColReNew", 0);
                var renewed = new ReminderDetailsServices().GetAllReminderDetails().Single();
                Assert.Equal((new DateTime(2026, 1, 10), new DateTime(2027, 1, 9), 1200f, 0f, 1200f, "SN-200"), (renewed.StartDate, renewed.ExpiryDate, renewed.TotalAmount, renewed.PaidAmount, renewed.DueAmount, renewed.SerialNoOrCode));
                // One history row per step, in Id order: 250 of 1000 paid gives "Partial Paid",
                // fully paid gives "Paid", and nothing paid on renewal gives "Due". The amount
                // column holds the total. The id is cast to int to match added.Id.
                Assert.Equal(new[] { (added.Id, "Added", "Partial Paid", 1000d), (added.Id, "Updated", "Paid", 1000d), (added.Id, "Renewed", "Due", 1200d) },
                    History().Select(h => ((int)h.id, h.activity, h.status, h.amount)));
                // Every message box shown during the run, in order; the refused save and the
                // service form add their own messages between the successful steps.
                Assert.Equal(new[] { "Select Customer", "Service Added Successfully ", "Expiry date should greater than start date", "Record Added", "Record Updated", "Renewed Successfully" }, Ui.Messages);
            });
        }

        [Fact]
        public void TheListFiltersAndSearchesRemindersAndDeletesOneWithItsHistory()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var customer = AddCustomer("Ravi Kumar", "9876500001");
                // Ten hours into today counts as due within 7 days, yesterday counts as overdue,
                // and eight days ahead falls outside both windows, so the counters read 3, 1 and
                // 1.
                AddReminder(customer, "SN-1", DateTime.Today.AddHours(10));
                var overdue = AddReminder(customer, "SN-2", DateTime.Today.AddDays(-1));
                AddReminder(customer, "SN-3", DateTime.Today.AddDays(8));
                var list = new frmAMCList();
                list.Show();

                Assert.Equal(("3", "1", "1"), (list.Find<Label>("lblTotalRemindersCount").Text, list.Find<Label>("lblRemindersExpiringIn7DaysCount").Text, list.Find<Label>("lblRemindersOverdueCount").Text));
                var filter = list.Find<ComboBox>("cmboSearchFilter");
                filter.SelectedItem = "Reminders Due In 7 days";
                Assert.Equal(new[] { "SN-1" }, Serials(list));
                filter.SelectedItem = "Reminders Overdue";
                Assert.Equal(new[] { "SN-2" }, Serials(list));

                filter.SelectedItem = "Total Reminders";
                // Searching with an empty field is expected to show "Enter SerialNoOrCode", which
                // is the first message checked at the end.
                list.Find<ComboBox>("cmboSearchBy").SelectedItem = "SerialNoOrCode";
                list.Find<Button>("btnSearch").PerformClick();
                // The lowercase text still finds SN-3, so the serial search is expected to ignore
                // case.
                list.Find<TextBox>("txtSearchByField").Text = "sn-3";
                list.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(new[] { "SN-3" }, Serials(list));
                list.Find<ComboBox>("cmboSearchBy").SelectedItem = "Mobile";
                // "500001" is part of Ravi's mobile, which all three reminders carry, so the
                // search returns every reminder in the order the form lists them.
                list.Find<TextBox>("txtSearchByField").Text = "500001";
                list.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(new[] { "SN-3", "SN-1", "SN-2" }, Serials(list));

                var grid = list.Find<DataGridView>("grdReminderList");
                // The next confirmation is answered No, so the first delete click must leave all
                // three reminders in place.
                Ui.Answer(DialogResult.No);
                grid.ClickCell("grdColDelete", 2);
                Assert.Equal(3, new ReminderDetailsServices().GetAllReminderDetails().Count);
                // No answer is queued for this click, so Ui answers the Yes/No confirmation with
                // Yes, and row 2 (SN-2, the overdue reminder) is deleted.
                grid.ClickCell("grdColDelete", 2);

                Assert.Equal(new[] { "SN-3", "SN-1" }, Serials(list));
                Assert.Equal(new[] { "SN-3", "SN-1" }, new ReminderDetailsServices().GetAllReminderDetails().Select(r => r.SerialNoOrCode));
                // The three seeded history rows drop to two, and none of them belongs to the
                // deleted reminder.
                Assert.Equal(2, History().Count);
                Assert.DoesNotContain(History(), h => h.id == overdue);
                Assert.Equal("Enter SerialNoOrCode", Ui.Messages.First());
            });
        }

        [Fact]
        public void UploadSavesTheGoodRowsOfTheSampleFileAndOffersTheBadOnes()
        {
            // A fresh folder per run keeps the sample, upload, failed-row and wrong files of this
            // test apart.
            var folder = Path.Combine(Path.GetTempPath(), "amc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string sample = Path.Combine(folder, "sample.xlsx"), upload = Path.Combine(folder, "upload.xlsx"), failed = Path.Combine(folder, "failed.xlsx"), wrong = Path.Combine(folder, "wrong.xlsx");
            Ui.Run(() =>
            {
                App.NewCompany();
                // A Standard license is set so that the bulk upload is allowed; a fresh database
                // starts without one.
                LicenseInfo.License = new License { Type = LicenseType.Standard };
                var ravi = AddCustomer("Ravi Kumar", "9876500001");
                var list = new frmAMCList();
                list.Show();
                string uploadMessage = null;
                Ui.Answer((Action<Form>)(add =>
                {
                    // An existing file at the sample path makes the save dialog ask to overwrite
                    // it. Ui answers that prompt Yes, and its text is the first message asserted
                    // below.
                    File.WriteAllText(sample, "");
                    Ui.Answer(sample);
                    add.Find<Button>("btnDownloadSample").PerformClick();
                    using (var workbook = new XLWorkbook(sample))
                    {
                        var sheet = workbook.Worksheet(1);
                        // Three data rows under the sample header. The first matches Ravi. The
                        // second names a new customer and writes its dates as 10/01/2025 and
                        // 09.01.2026. The third has no ReminderType and is expected to fail.
                        sheet.Cell(2, 1).InsertData(new[]
                        {
                            new[] { "Water Purifier", "Ravi Kumar", "9876500001", "Renewal", "SN-1", "first", "2025-01-10", "2026-01-09" },
                            new[] { "RO Filter", "Sita Devi", "9876500003", "Warranty", "SN-2", "", "10/01/2025", "09.01.2026" },
                            new[] { "Chimney", "Amit Shah", "9876500004", "", "SN-3", "", "2025-01-10", "2026-01-09" }
                        });
                        workbook.SaveAs(upload);
                        // Removing column 6 (Notes) from the same workbook gives a file that lacks
                        // one template column; importing it is expected to be refused.
                        sheet.Column(6).Delete();
                        workbook.SaveAs(wrong);
                    }
                    // The first path answers the open dialog. The second answers the save dialog
                    // that offers the failed rows.
                    Ui.Answer(upload, failed);
                    add.Find<Button>("btnImportVehicle").PerformClick();
                    uploadMessage = add.Find<Label>("lblUploadMessage").Text;
                    // Importing the file that lacks a column shows the second message asserted
                    // below and saves nothing more.
                    Ui.Answer(wrong);
                    add.Find<Button>("btnImportVehicle").PerformClick();
                    add.Find<Button>("btnClose").PerformClick();
                }));
                list.Find<Button>("btnCreateNewVehicle").PerformClick();

                var reminders = new ReminderDetailsServices().GetAllReminderDetails().OrderBy(r => r.Id).ToList();
                var sita = new CustomerOrSupplierService().GetCustomerOrSupplierByFilter(" Name='Sita Devi'").Single();
                // Only two customers exist: the import added Sita Devi as a Customer but not Amit
                // Shah, whose row failed.
                Assert.Equal(2, new CustomerOrSupplierService().GetCustomerOrSupplier().Count);
                Assert.Equal("Customer", sita.CustomerType);
                // Both of Sita's date spellings are expected to read as 10 January 2025 and 9
                // January 2026, the same dates as the ISO text in Ravi's row.
                Assert.Equal(new[] { (ravi.Id, "SN-1", new DateTime(2025, 1, 10), new DateTime(2026, 1, 9)), (sita.Id, "SN-2", new DateTime(2025, 1, 10), new DateTime(2026, 1, 9)) },
                    reminders.Select(r => (r.CustomerId, r.SerialNoOrCode, r.StartDate, r.ExpiryDate)));
                // Only "Imported" history rows exist, because these reminders come only from the
                // upload.
                Assert.Equal(new[] { "Imported", "Imported" }, History().Select(h => h.activity));
                Assert.Equal("\n Total Vehicle 3\n Total Vehicle Uploaded 2\n Total Vehicle Failed  1", uploadMessage);
                using (var workbook = new XLWorkbook(failed))
                {
                    var row = workbook.Worksheet(1).Row(2);
                    // The failed file keeps the serial in column 5 and puts the reason, naming the
                    // missing column, in column 9, right after the eight template columns.
                    Assert.Equal(("SN-3", "Chimney missied column are ReminderType,"), (row.Cell(5).GetString(), row.Cell(9).GetString()));
                    // Row 3 is empty, so the two good rows were left out of the failed file.
                    Assert.True(workbook.Worksheet(1).Row(3).IsEmpty());
                }
                Assert.Equal(new[] { "ProductName", "CustomerName", "CustomerMobile", "ReminderType", "SerialCode", "Notes", "RenwalOrExpiryStartDate", "RenwalOrExpiryEndDate" }, ExcelHelper.getAllColumn(sample));
                Assert.Equal(new[] { "\"" + sample + "\" already exists. Do you want to overwrite it?", "Invaid valid. Please upload valid excel file" }, Ui.Messages);
                Assert.Equal(2, new ReminderDetailsServices().GetAllReminderDetails().Count);
            });
        }

        [Fact]
        public void TheListExportsToExcelAndCsvAndWhatsAppShowsWhyItCannotOpen()
        {
            // Both export paths share one name and differ only in extension.
            var excel = App.NewFile(".xlsx");
            var csv = Path.ChangeExtension(excel, ".csv");
            Ui.Run(() =>
            {
                App.NewCompany();
                AddReminder(AddCustomer("Ravi Kumar", "9876500001"), "SN-1", DateTime.Today.AddDays(3));
                // A comma inside the serial checks that the CSV export quotes the field rather
                // than splitting it.
                AddReminder(AddCustomer("Old Number", "12345"), "SN, 2", DateTime.Today.AddDays(2));
                var list = new frmAMCList();
                list.Show();
                // "Total Reminders" makes both reminders appear in the grid, and so in both
                // exports.
                list.Find<ComboBox>("cmboSearchFilter").SelectedItem = "Total Reminders";

                list.Find<ComboBox>("cmbExportType").Text = "Excel";
                Ui.Answer(excel);
                list.Find<Button>("btnExport").PerformClick();
                list.Find<ComboBox>("cmbExportType").Text = "CSV";
                Ui.Answer(csv);
                list.Find<Button>("btnExport").PerformClick();

                using (var workbook = new XLWorkbook(excel))
                {
                    var sheet = workbook.Worksheet(1);
                    // The serial column is found by its header text, so the check does not depend
                    // on the column order of the export.
                    var serial = sheet.Row(1).CellsUsed().Single(c => c.GetString() == "SerialNoOrCode").Address.ColumnNumber;
                    Assert.Equal(new[] { "SN-1", "SN, 2" }, sheet.RowsUsed().Skip(1).Select(r => r.Cell(serial).GetString()));
                }
                var lines = File.ReadAllLines(csv);
                // A header line plus one line per reminder; the comma in "SN, 2" did not add a
                // line or break a field.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("Id,CustomerId,CustomerName,CustomerMobile,", lines[0]);
                Assert.Contains(",\"SN, 2\",", lines[2]);

                var grid = list.Find<DataGridView>("grdReminderList");
                // Clicking row 1 is expected to show no message, while row 0 is expected to report
                // that WhatsApp cannot be opened.
                grid.ClickCell("GrdColWhatsApp", 1);
                Assert.Empty(Ui.Messages);
                grid.ClickCell("GrdColWhatsApp", 0);
                Assert.StartsWith("WhatsApp cannot be opened: ", Ui.Messages.Single());
            });
        }
    }
}
