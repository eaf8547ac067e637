/*
 * Drives the GPS vehicle forms, frmVehicleList and frmAddVehicle, through the Ui helper, each test
 * on a fresh company database. Each test checks the InstallationDetails rows through the services
 * and their RenewalHistory rows through direct SQL. The helpers seed customers and vehicles, read
 * the grid's vehicle numbers and the four counter labels, and imitate a user's grid clicks.
 * ClickCell calls the list's private cell handler by name, while Tick replays mouse events over a
 * tick-box cell. The tests cover add, update and renew with their refusals; filters, search and
 * deletes; the delete right and the select-all box; Excel upload; and export and WhatsApp.
 */
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using GalneRo;
using GalneRo.Models;
using GalneRo.Services;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Standard.Licensing;

namespace ExpanceTracker.Tests
{
    public class VehicleTests
    {
        /// <summary>
        /// The id is looked up by mobile through a filter fragment built from the mobile text, so
        /// mobiles must differ within a test. BillingBussinesName is the name plus " Co", which the
        /// add test expects as the supplier's business name.
        /// </summary>
        private static int NewCustomer(string name, string mobile, string type = "Customer")
        {
            var service = new CustomerOrSupplierService();
            service.AddCustomer(new CustomerOrSupplier { CustomerType = type, UserId = name.ToLower(), Name = name, Mobile = mobile, BillingBussinesName = name + " Co", CreatedBy = App.Owner, UpdatedBy = App.Owner });
            return service.GetCustomerOrSupplierByFilter(" Mobile='" + mobile + "'").Single().Id;
        }

        private static List<string> History(int installationId)
        {
            using (var con = new SqliteConnection(new SqlLiteHelper().ConnectionString))
            {
                con.Open();
                var command = con.CreateCommand();
                // The id is joined into the SQL text. An empty list means the vehicle has no
                // history rows left.
                command.CommandText = "select Activity from RenewalHistory where InstallationId=" + installationId + " order by Id";
                var activities = new List<string>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        activities.Add(reader.GetString(0));
                    }
                }
                return activities;
            }
        }

        private static InstallationDetails Vehicle(string number)
        {
            // Single throws when no vehicle or more than one has the number, so each lookup also
            // checks that no duplicate was saved.
            return new InstallationDetailsServices().GetAllInstallationDetails().Single(v => v.VehicleNo == number);
        }

        /// <summary>
        /// Unlike Ui.ClickCell, this calls the form's own grdVehicleList_CellContentClick handler
        /// with the column's index, found by its name.
        /// </summary>
        private static void ClickCell(frmVehicleList list, string column, int row)
        {
            var grid = list.Find<DataGridView>("grdVehicleList");
            list.Raise("grdVehicleList_CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>
        /// Seeds a vehicle whose period is one year ending at the expiry, with an IMEI derived from
        /// its number. The id is read back by that number, and one "Added" history row is written
        /// for it.
        /// </summary>
        private static int AddVehicle(int customerId, string number, DateTime expiry)
        {
            var service = new InstallationDetailsServices();
            service.AddInstallationDetails(new InstallationDetails { CustomerId = customerId, VehicleNo = number, DeviceIMEI = number + "-IMEI", InstallationDate = expiry.AddYears(-1), ExpiryDate = expiry, TypeOfSale = "New Installation", CreatedBy = App.Owner, UpdatedBy = App.Owner });
            var id = Vehicle(number).Id;
            new RenewalHistoryService().AddRenewalHistory(new RenewalHistory { InstallationId = id, StartDate = expiry.AddYears(-1), EndDate = expiry, Activity = "Added" });
            return id;
        }

        private static string[] Rows(frmVehicleList list)
        {
            // Vehicle numbers in the order the grid shows its rows.
            return list.Find<DataGridView>("grdVehicleList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["grdColVehicleNo"].Value).ToArray();
        }

        private static string[] Stats(frmVehicleList list)
        {
            // The counters in a fixed order: total, expiring in 7 days, expiring this month and
            // expired. The label names are used as the designer named them.
            return new[] { "lblTotalVehiclesCount", "lblVehiclesExpiringIn7DaysCount", "lbllblVehiclsExpiringThisMonthCount", "lblVehiclesExpiredCount" }.Select(n => list.Find<Label>(n).Text).ToArray();
        }

        /// <summary>A user's click on a row's tick box: mouse down and up over the cell.</summary>
        private static void Tick(DataGridView grid, int row)
        {
            // The point pressed is the centre of the row's tick-box cell as the grid displays it.
            var cell = grid.GetCellDisplayRectangle(grid.Columns["GrdColIsChecked"].Index, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Mouse down, up and click are raised in the order a real click raises them. These
            // methods are protected, so each one is called through reflection.
            foreach (var handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
            }
        }

        [Fact]
        public void AddUpdateAndRenewAVehicleAndRefuseADuplicateOrAnEarlyExpiry()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var customer = NewCustomer("Ravi", "9123456780");
                var referrer = NewCustomer("Sita", "9123456781");
                // A Supplier-type customer supplies the entry for the add form's device supplier
                // combo.
                NewCustomer("Trackers", "9123456782", "Supplier");
                var list = new frmVehicleList();
                list.Show();

                // The first answer handles the add form. The three PickCustomer answers follow in
                // order for the search windows opened by BtnSelectCustomer, btnChooseRefferedBy
                // and the second BtnSelectCustomer, so they pick Ravi, Sita and Ravi again.
                Ui.Answer((Action<Form>)(form =>
                {
                    form.Find<Button>("BtnSelectCustomer").PerformClick();
                    form.Find<Button>("btnChooseRefferedBy").PerformClick();
                    form.Find<ComboBox>("cmbSoftware").Text = "TrackPro";
                    form.Find<TextBox>("txtVehicleName").Text = "Tata Ace";
                    // The number is typed in lower case, and the vehicle is then found as
                    // MH12AB1234.
                    form.Find<TextBox>("txtVehicleNumber").Text = "mh12ab1234";
                    form.Find<ComboBox>("cmboSimOperator").Text = "JIO";
                    form.Find<TextBox>("txtSimNumber").Text = "8991000000000000001";
                    form.Find<TextBox>("txtIEMINo").Text = "356789012345678";
                    form.Find<ComboBox>("cmboDeviceModel").Text = "GT06";
                    form.Find<TextBox>("txtDeviceName").Text = "Tracker";
                    // Index 1 is expected to be the Trackers supplier, which the assertion checks
                    // through "Trackers Co".
                    form.Find<ComboBox>("cmboDeviceSupplier").SelectedIndex = 1;
                    form.Find<DateTimePicker>("dtpInstallationDate").Value = new DateTime(2025, 1, 10);
                    form.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2026, 1, 10);
                    form.Find<ComboBox>("cmbTypeOfSale").Text = "New Installation";
                    form.Find<ComboBox>("cmbRenewalOrSalePaymentStatus").Text = "Paid";
                    form.Find<TextBox>("txtlSaleOrRenewalAmount").Text = "2500";
                    form.Find<Button>("btnAddVechicle").PerformClick();

                    form.Find<Button>("BtnSelectCustomer").PerformClick();
                    // The same number in upper case is refused with "Vehicle No already exist ",
                    // so the duplicate check does not depend on case.
                    form.Find<TextBox>("txtVehicleNumber").Text = "MH12AB1234";
                    form.Find<TextBox>("txtIEMINo").Text = "111";
                    form.Find<Button>("btnAddVechicle").PerformClick();
                    form.Find<TextBox>("txtVehicleNumber").Text = "MH12AB9999";
                    form.Find<DateTimePicker>("dtpInstallationDate").Value = new DateTime(2025, 1, 10);
                    // An expiry one day before installation is refused; Vehicle() below still
                    // finds only one MH12AB1234.
                    form.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2025, 1, 9);
                    form.Find<Button>("btnAddVechicle").PerformClick();
                    form.Close();
                }), Ui.PickCustomer("Ravi"), Ui.PickCustomer("Sita"), Ui.PickCustomer("Ravi"));
                // The click returns once the add form is closed by the handler's last step.
                list.Find<Button>("btnCreateNewVehicle").PerformClick();

                var added = Vehicle("MH12AB1234");
                Assert.Equal(new[] { "Vehicle Added", "Vehicle No already exist ", "Select expiry date should be greater than installation date" }, Ui.Messages);
                // The vehicle stores Ravi as its customer and Sita's customer id as ReferredBy.
                Assert.Equal((customer, referrer, "Trackers Co"), (added.CustomerId, added.ReferredBy, added.SupplierBussinesName));
                Assert.Equal((new DateTime(2025, 1, 10), new DateTime(2026, 1, 10)), (added.InstallationDate.Date, added.ExpiryDate.Date));
                Assert.Equal((2500f, "New Installation"), (added.InstallationAmount, added.InstallationType));
                Assert.Equal(("356789012345678", "8991000000000000001", "GT06"), (added.DeviceIMEI, added.SIMNumber, added.DeviceModel));

                // Clearing the messages lets the update's assertion see only its own message.
                Ui.Messages.Clear();
                // Just after Show, the list shows only vehicles expiring soon (the filter test
                // below sees only today's). Choosing "Total Vehicles" puts this vehicle, which
                // expires a year ahead, at row 0.
                list.Find<ComboBox>("cmboSearchFilter").Text = "Total Vehicles";
                Ui.Answer((Action<Form>)(form =>
                {
                    form.Find<TextBox>("txtInstallationNotes").Text = "Moved to the new truck";
                    form.Find<Button>("btnAddVechicle").PerformClick();
                }));
                ClickCell(list, "GrdColEdit", 0);
                var updated = Vehicle("MH12AB1234");
                Assert.Equal(new[] { "Vehicle Updated" }, Ui.Messages);
                // Only the notes changed; the referrer, customer and amount kept their added
                // values.
                Assert.Equal(("Moved to the new truck", referrer, customer, 2500f), (updated.Notes, updated.ReferredBy, updated.CustomerId, updated.InstallationAmount));

                // Answers the renew form with a one-year period starting where the old one ended
                // and a 1200 amount.
                Ui.Answer((Action<Form>)(form =>
                {
                    form.Find<DateTimePicker>("dtpInstallationDate").Value = new DateTime(2026, 1, 10);
                    form.Find<DateTimePicker>("dtpExpiryDate").Value = new DateTime(2027, 1, 10);
                    form.Find<TextBox>("txtlSaleOrRenewalAmount").Text = "1200";
                    form.Find<Button>("btnAddVechicle").PerformClick();
                }));
                ClickCell(list, "GrdColReNew", 0);
                var renewed = Vehicle("MH12AB1234");
                Assert.Equal((new DateTime(2026, 1, 10), new DateTime(2027, 1, 10)), (renewed.InstallationDate.Date, renewed.ExpiryDate.Date));
                // Renewing switches TypeOfSale to "Renewal" and stores 1200 as the renewal amount.
                Assert.Equal(("Renewal", 1200f), (renewed.TypeOfSale, renewed.RenewalOrSaleAmount));
                // One history row per step: the add, the update and the renewal.
                Assert.Equal(new[] { "Added", "Updated", "Renewed" }, History(renewed.Id));
            });
        }

        [Fact]
        public void TheListFiltersSearchesAndDeletesVehiclesWithTheirHistory()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var customer = NewCustomer("Ravi", "9123456780");
                var today = DateTime.Today;
                // Expiring today, expired ten days ago and expiring sixty days ahead, so each
                // counter except the total is expected to read 1.
                var expiring = AddVehicle(customer, "MH01AA0001", today);
                var expired = AddVehicle(customer, "MH01AA0002", today.AddDays(-10));
                var later = AddVehicle(customer, "MH01AA0003", today.AddDays(60));
                var list = new frmVehicleList();
                list.Show();
                Assert.Equal(new[] { "3", "1", "1", "1" }, Stats(list));
                // Right after Show the grid holds only the vehicle that expires today.
                Assert.Equal(new[] { "MH01AA0001" }, Rows(list));
                var filter = list.Find<ComboBox>("cmboSearchFilter");
                filter.Text = "Expired";
                Assert.Equal(new[] { "MH01AA0002" }, Rows(list));
                filter.Text = "Expiring in 7 days";
                Assert.Equal(new[] { "MH01AA0001" }, Rows(list));

                filter.Text = "Total Vehicles";
                list.Find<ComboBox>("cmboSearchBy").Text = "Vehicle No";
                // A lowercase part of the number still finds MH01AA0003.
                list.Find<TextBox>("txtSearchByField").Text = "aa0003";
                list.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(new[] { "MH01AA0003" }, Rows(list));
                list.Find<ComboBox>("cmboSearchBy").Text = "Expiry Date";
                // A window from 12 to 8 days ago contains only the vehicle that expired 10 days
                // ago.
                list.Find<DateTimePicker>("dtplblExpiringFrom").Value = today.AddDays(-12);
                list.Find<DateTimePicker>("dtpExpiringTo").Value = today.AddDays(-8);
                list.Find<Button>("btnSearch").PerformClick();
                Assert.Equal(new[] { "MH01AA0002" }, Rows(list));

                // No answer is queued, so Ui answers the confirmation Yes and row 0, the only
                // shown vehicle MH01AA0002, is deleted.
                ClickCell(list, "grdColDelete", 0);
                // Sorted before comparing, so the check does not depend on the order of the grid's
                // rows.
                Assert.Equal(new[] { "MH01AA0001", "MH01AA0003" }, Rows(list).OrderBy(n => n));
                // The total drops to 2 and the expired count to 0; the other counters keep their
                // values.
                Assert.Equal(new[] { "2", "1", "1", "0" }, Stats(list));
                // The deleted vehicle's history rows are deleted with it.
                Assert.Empty(History(expired));

                var grid = list.Find<DataGridView>("grdVehicleList");
                // Both remaining rows are ticked with a mouse click, as a user would tick them.
                Tick(grid, 0);
                Tick(grid, 1);
                // The button takes focus before the click, as a mouse click on it would give.
                list.Find<Button>("btnDeleteSelected").Focus();
                list.Find<Button>("btnDeleteSelected").PerformClick();
                // One confirmation for the single delete and one that counts the two ticked
                // vehicles; both are answered Yes.
                Assert.Equal(new[] { "Are you sure want to delete this Vehicle ?", "Do you want to delete selected (2) Vehicle?" }, Ui.Messages);
                Assert.Empty(new InstallationDetailsServices().GetAllInstallationDetails());
                Assert.Equal(new[] { "0", "0", "0", "0" }, Stats(list));
                Assert.Empty(History(expiring).Concat(History(later)));
            });
        }

        [Fact]
        public void DeletingNeedsTheDeleteRightAndTheSelectAllBoxTicksEveryShownRow()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var customer = NewCustomer("Ravi", "9123456780");
                AddVehicle(customer, "MH01AA0001", DateTime.Today);
                AddVehicle(customer, "MH01AA0002", DateTime.Today.AddDays(1));
                AddVehicle(customer, "MH01AA0003", DateTime.Today.AddDays(-1));
                // The form is expected to read this access entry when delete is clicked, so
                // switching Delete on this shared object changes what the shown list allows.
                var access = Login.appUserAccessDatas.Single(a => a.MainMenu == "Billing" && a.SubMenu == "GPS Subscription");
                access.Delete = false;
                var list = new frmVehicleList();
                list.Show();
                // Vehicles expiring today and tomorrow are shown; the one that expired yesterday
                // is not.
                list.Find<ComboBox>("cmboSearchFilter").Text = "Expiring in 7 days";
                var selectAll = list.Find<CheckBox>("chkChecked");
                // Ticking the select-all box ticks both shown rows.
                selectAll.Checked = true;
                // Both the bulk delete and the single delete are refused with the same permission
                // message, and all three vehicles remain.
                list.Find<Button>("btnDeleteSelected").PerformClick();
                ClickCell(list, "grdColDelete", 0);
                Assert.Equal(new[] { "You don't have permission to delete this record", "You don't have permission to delete this record" }, Ui.Messages);
                Assert.Equal(3, new InstallationDetailsServices().GetAllInstallationDetails().Count);

                access.Delete = true;
                // With the right restored, the two ticked vehicles are deleted and only the one
                // that expired yesterday is left.
                list.Find<Button>("btnDeleteSelected").PerformClick();
                Assert.Equal("Do you want to delete selected (2) Vehicle?", Ui.Messages.Last());
                Assert.Equal("MH01AA0003", new InstallationDetailsServices().GetAllInstallationDetails().Single().VehicleNo);
                // The select-all box is expected to be cleared after the bulk delete.
                Assert.False(selectAll.Checked);
            });
        }

        [Fact]
        public void TheUploadSavesGoodRowsOffersFailedOnesAndRefusesAFileWithoutATemplateColumn()
        {
            // Started as the README starts it, from another folder than the program's.
            var folder = Environment.CurrentDirectory;
            // The working folder is moved to the temp folder for the whole test and restored in
            // the finally block.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Ui.Run(() =>
                {
                    App.NewCompany();
                    var customer = NewCustomer("Ravi", "9123456780");
                    var form = new frmAddVehicle();
                    form.Show();
                    // Under the license that a fresh database loads, the import is refused with
                    // the trial message and opens another form, which this answer closes.
                    Ui.Answer((Action<Form>)(activation => activation.Close()));
                    form.Find<Button>("btnImportVehicle").PerformClick();
                    Assert.Equal(new[] { "Bulk upload is not allowed in trial version. Please activate it " }, Ui.Messages);

                    var sample = App.NewFile(".xlsx");
                    // An existing file at the path makes the save dialog ask to overwrite it; Ui
                    // answers Yes.
                    File.WriteAllText(sample, "");
                    Ui.Answer(sample);
                    form.Find<Button>("btnDownloadSample").PerformClick();
                    // The template columns are the upload model's property names, without error
                    // and iserror.
                    var columns = typeof(InstallationDetailsUpload).GetProperties().Select(p => p.Name).Except(new[] { "error", "iserror" });
                    Assert.Equal(columns, ExcelHelper.getAllColumn(sample));

                    var upload = App.NewFile(".xlsx");
                    using (var workbook = new XLWorkbook(sample))
                    {
                        var sheet = workbook.Worksheet(1);
                        var header = sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToList();
                        // Cells are set by header name; IndexOf is zero-based and ClosedXML
                        // columns start at 1, hence the + 1.
                        Action<int, string, object> set = (row, column, value) => sheet.Cell(row, header.IndexOf(column) + 1).Value = XLCellValue.FromObject(value);
                        // Three rows: two with Ravi's mobile and one with a mobile that no
                        // customer has, which is expected to fail.
                        foreach (var (row, mobile, number) in new[] { (2, "9123456780", "MH14CD0001"), (3, "9123456780", "MH14CD0002"), (4, "9000000000", "MH14CD0003") })
                        {
                            set(row, "mobile", mobile);
                            set(row, "vehicleno", number);
                            set(row, "deviceimeino", number + "-IMEI");
                            set(row, "simnumber", number + "-SIM");
                            set(row, "devicesuppliermobile", "");
                            set(row, "installationdate", "20250110");
                            set(row, "expirydate", "20260110");
                        }
                        // A date pasted with its date format, as opposed to typed yyyyMMdd text.
                        set(3, "expirydate", new DateTime(2026, 2, 1));
                        // Row 3's expiry is a real date shown as dd-MM-yyyy, and it is expected to
                        // be read as 1 February 2026 on MH14CD0002.
                        sheet.Cell(3, header.IndexOf("expirydate") + 1).Style.DateFormat.Format = "dd-MM-yyyy";
                        workbook.SaveAs(upload);
                        // Dropping the expirydate column and saving over the sample gives a file
                        // without one template column, which the last import is expected to
                        // refuse.
                        sheet.Column(header.IndexOf("expirydate") + 1).Delete();
                        workbook.SaveAs(sample);
                    }

                    // A Standard license now allows the upload that was refused above.
                    LicenseInfo.License = new License { Type = LicenseType.Standard };
                    var failed = App.NewFile(".xlsx");
                    // The upload path answers the open dialog, and the failed path answers the
                    // dialog that saves the failed row.
                    Ui.Answer(upload, failed);
                    form.Find<Button>("btnImportVehicle").PerformClick();
                    Assert.Equal("\n Total Vehicle 3\n Total Vehicle Uploaded 2\n Total Vehicle Failed  1", form.Find<Label>("lblUploadMessage").Text);
                    var saved = new InstallationDetailsServices().GetAllInstallationDetails().OrderBy(v => v.VehicleNo).ToList();
                    Assert.Equal(new[] { "MH14CD0001", "MH14CD0002" }, saved.Select(v => v.VehicleNo));
                    // saved[1] is MH14CD0002 after sorting by number, so it carries the formatted
                    // date from row 3.
                    Assert.Equal((customer, new DateTime(2025, 1, 10), new DateTime(2026, 2, 1)), (saved[1].CustomerId, saved[1].InstallationDate, saved[1].ExpiryDate));
                    Assert.Equal(new[] { "Imported" }, History(saved[0].Id));
                    // The failed file is read back through the same Excel-to-JSON step that the
                    // program uses, and it must hold exactly one row.
                    var rejected = JsonConvert.DeserializeObject<List<InstallationDetailsUpload>>(ExcelHelper.ExcelToJson(new MemoryStream(File.ReadAllBytes(failed)))).Single();
                    Assert.Equal(("MH14CD0003", "1Mobile is not exist in customer data \n"), (rejected.vehicleno, rejected.error));

                    Ui.Answer(sample);
                    form.Find<Button>("btnImportVehicle").PerformClick();
                    // The file without a template column is refused, and the vehicle count stays
                    // at 2.
                    Assert.Equal("Invaid valid. Please upload valid excel file", Ui.Messages.Last());
                    Assert.Equal(2, new InstallationDetailsServices().GetAllInstallationDetails().Count);
                });
            }
            finally
            {
                // Restores the working folder even when the run throws.
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void TheListExportsToExcelAndCsvAndWhatsAppShowsWhyTheChatCannotOpen()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddVehicle(NewCustomer("Ravi", "9123456780"), "MH01AA0001", DateTime.Today);
                var list = new frmVehicleList();
                list.Show();
                var excel = App.NewFile(".xlsx");
                var csv = App.NewFile(".csv");
                // The first path answers the export with the type the form starts with, which the
                // Excel read below shows to be Excel. The second answers the CSV export.
                Ui.Answer(excel, csv);
                list.Find<Button>("btnExport").PerformClick();
                list.Find<ComboBox>("cmbExportType").Text = "CSV";
                list.Find<Button>("btnExport").PerformClick();

                // Maps each header name to the cell text, so fields are checked by column name
                // rather than by position.
                var row = App.ReadExcel(excel).Single();
                Assert.Equal(("MH01AA0001", "Ravi"), (row["VehicleNo"], row["CustomerName"]));
                var lines = File.ReadAllLines(csv);
                // A header line plus one line for the one vehicle.
                Assert.Equal(2, lines.Length);
                Assert.Contains("VehicleNo", lines[0].Split(','));
                Assert.Contains("MH01AA0001", lines[1].Split(','));

                // Mono here has nothing that opens an https link, so the error is shown.
                ClickCell(list, "GrdColWhatsApp", 0);
                // Exactly one message is shown, and it starts with "WhatsApp cannot be opened: ".
                Assert.StartsWith("WhatsApp cannot be opened: ", Ui.Messages.Single());
            });
        }
    }
}
