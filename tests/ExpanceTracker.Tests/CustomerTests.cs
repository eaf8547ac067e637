/*
 * Drives the customer, supplier and dealer window and the customer search window through their
 * controls, and checks both the saved records and the messages raised. Each test runs inside
 * Ui.Run on a new company. Records are either seeded straight through CustomerOrSupplierService,
 * which skips the window's checks, or typed in and saved through the window. Ui.Answer is always
 * called before the click that raises a dialog or file prompt. Ui.Messages then lists the texts
 * raised, in order. Bulk upload needs a Standard licence, so those tests set LicenseInfo.License
 * first. Otherwise the new company runs as a trial.
 */
using System.IO;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Models;
using GalneRo;
using Standard.Licensing;

namespace ExpanceTracker.Tests
{
    public class CustomerTests
    {
        /// <summary>
        /// Header row the downloaded template must match, and the header used to build upload
        /// files. Assert.Equal compares arrays in order, so the column order matters as well as the
        /// names.
        /// </summary>
        private static readonly string[] TemplateColumns = { "userid", "customername", "mobile", "bussinesname", "gst", "address", "area", "city", "state", "pincode", "email" };

        /// <summary>
        /// Sets the record type before filling and clicking add. With no values, as for the dealer,
        /// whatever the fields already hold is saved.
        /// </summary>
        private static void Save(frmCustomerOrSupplier form, string type, params (string name, string text)[] values)
        {
            form.Find<ComboBox>("cmbCustomerOrSupplier").Text = type;
            form.Fill(values);
            form.Find<Button>("btnAddRecord").PerformClick();
        }

        /// <summary>
        /// Seeds a Customer without the window's checks. The billing address "1 Road", Pune,
        /// Maharashtra and shipping city Thane are the values the search-window test later expects
        /// on the chosen record.
        /// </summary>
        private static void AddRecord(string name, string mobile, string gst = "")
        {
            new CustomerOrSupplierService().AddCustomer(new CustomerOrSupplier
            {
                CustomerType = "Customer", Name = name, Mobile = mobile, BillingGSTNo = gst, BillingFlatOrBuiling = "1 Road",
                BillingCity = "Pune", BillingState = "Maharashtra", ShippingCity = "Thane", CreatedBy = App.Owner, UpdatedBy = App.Owner
            });
        }

        private static frmCustomerOrSupplier OpenForm()
        {
            var form = new frmCustomerOrSupplier();
            form.Show();
            return form;
        }

        /// <summary>An .xlsx with the given header row and data rows.</summary>
        private static string WriteExcel(string[] header, params object[][] rows)
        {
            // Header goes in row 1 and data from row 2, one-based in ClosedXML.
            // XLCellValue.FromObject keeps numbers numeric, which lets the upload tests send a
            // mobile and PIN as numbers rather than text.
            var path = App.NewFile(".xlsx");
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.Worksheets.Add("Customers");
                for (int c = 0; c < header.Length; c++)
                {
                    sheet.Cell(1, c + 1).Value = header[c];
                }
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        sheet.Cell(r + 2, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                    }
                }
                workbook.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void CustomersSuppliersAndDealersAreAddedEditedSearchedAndDeleted()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // The first expected message is the no-licence notice, so this handler closes the
                // form raised while the MDI window opens.
                Ui.Answer((Action<Form>)(activation => activation.Close()));
                var main = new ExpanceTrackerMDI();
                main.Show();
                main.Raise("customerToolStripMenuItem_Click");
                var form = (frmCustomerOrSupplier)main.MdiChildren.Single();
                var grid = form.Find<DataGridView>("grdCustomerOrSupplierList");

                form.Find<ComboBox>("cmboBillingState").Text = "Gujarat";
                // These billing fields are not part of the customer's Save call yet end up on the
                // customer record, as the check on the customer's state, GST number and area
                // shows.
                form.Fill(("txtBillingGstNo", "24ABCDE1234F1Z5"), ("txtBillingAddress", "12 MG Road"), ("txtBillingArea", "Camp"), ("txtBillingPincode", "395001"));
                Save(form, "Customer", ("txtCustomer", "Rahul Sharma"), ("txtMobile", "9876543210"), ("txtBillingCity", "Surat"), ("txtEmail", "rahul@example.com"));
                Save(form, "Supplier", ("txtCustomer", "Supra"), ("txtMobile", "9123456789"), ("txtBussinesName", "Supra Pvt Ltd"), ("txtBillingCity", "Mumbai"),
                    ("txtShippingCity", "Thane"), ("txtShippingMobile", "9000000001"), ("txtShippingPincode", "400601"));
                form.Fill(("txtCustomer", "Dev Dealer"), ("txtMobile", "9988776655"), ("txtBillingAddress", "5 Ring Road"), ("txtBillingCity", "Nagpur"), ("txtBillingPincode", "440001"));
                // With this box checked, the dealer's shipping fields are expected to copy billing
                // ones: "5 Ring Road", Nagpur, 440001 and mobile 9988776655, with IsSameAsBilling
                // 1. The supplier, left unchecked, keeps its own Thane/400601 values and 0.
                form.Find<CheckBox>("chkIsShippingSameAsBilling").Checked = true;
                Save(form, "Dealer");
                Assert.Equal("Total Record 3", form.Find<Label>("lblCount").Text);

                // Row 0 is the dealer, the last one saved, so the grid lists newest first.
                grid.ClickCell("GrdColEdit", 0);
                Assert.Equal("Dev Dealer", form.Find<TextBox>("txtCustomer").Text);
                form.Fill(("txtCustomer", "Dev Dealers"));
                form.Find<Button>("btnUpdate").PerformClick();

                var saved = new CustomerOrSupplierService().GetCustomerOrSupplier();
                var dealer = saved.Single(c => c.CustomerType == "Dealer");
                Assert.Equal(("Dev Dealers", "5 Ring Road", "Nagpur", "440001", "9988776655", 1), (dealer.Name, dealer.ShippingFlatOrBuiling, dealer.ShippingCity, dealer.ShippingPinCode, dealer.ShippingMobile, dealer.IsSameAsBilling));
                var customer = saved.Single(c => c.CustomerType == "Customer");
                Assert.Equal(("Gujarat", "24ABCDE1234F1Z5", "Camp", App.Owner), (customer.BillingState, customer.BillingGSTNo, customer.BillingArea, customer.CreatedBy));
                var supplier = saved.Single(c => c.CustomerType == "Supplier");
                Assert.Equal(("Supra Pvt Ltd", "Thane", "400601", 0), (supplier.BillingBussinesName, supplier.ShippingCity, supplier.ShippingPinCode, supplier.IsSameAsBilling));

                // Lower-case "rahul" still finds "Rahul Sharma", so the name search ignores case.
                form.Find<TextBox>("txtSearchName").Text = "rahul";
                Assert.Equal("Rahul Sharma", grid.Rows.Cast<DataGridViewRow>().Single().Cells["DGGrdvName"].Value);
                form.Find<TextBox>("txtSearchName").Text = "";
                // A fragment from the start of Supra's 9123456789 is enough to match on mobile.
                form.Find<TextBox>("txtSearchMobile").Text = "91234";
                Assert.Equal("Supra", grid.Rows.Cast<DataGridViewRow>().Single().Cells["DGGrdvName"].Value);
                form.Find<TextBox>("txtSearchMobile").Text = "";
                form.Find<ComboBox>("cmbFilter").Text = "Dealer";
                Assert.Equal("Dev Dealers", grid.Rows.Cast<DataGridViewRow>().Single().Cells["DGGrdvName"].Value);

                // Deleting the one dealer shown under the Dealer filter leaves two rows, the
                // customer and supplier, both then ticked for bulk delete.
                grid.ClickCell("GrdColDelete", 0);
                Assert.Equal(2, grid.RowCount);
                grid.Rows[0].Cells["GrdColChkDelete"].Value = true;
                grid.Rows[1].Cells["GrdColChkDelete"].Value = true;
                form.Find<Button>("btnDeleteSelected").PerformClick();

                // The bulk-delete prompt carries the ticked count, (2) here, and the list ends
                // empty both in storage and in the grid.
                Assert.Equal(new[] { "No license found. Please activate the software.", "Record Saved Successfully", "Record Saved Successfully", "Record Saved Successfully",
                    "Record Updated Successfully", "Are you sure want to delete this Customer ?", "Do you want to delete selected (2) Customer?" }, Ui.Messages);
                Assert.Empty(new CustomerOrSupplierService().GetCustomerOrSupplier());
                Assert.Equal(0, grid.RowCount);
            });
        }

        [Fact]
        public void BadFieldsAndAMobileOfAnotherRecordAreRefused()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddRecord("Asha", "9876500001");
                AddRecord("Ben", "9876500002");
                var form = OpenForm();
                // Email, GST and PIN are blank here, so they are optional. Each pass refills these
                // good values and then overrides a single field, so each refusal has one cause.
                var good = new[] { ("txtCustomer", "New"), ("txtMobile", "9123456789"), ("txtBillingCity", "Pune"), ("txtEmail", ""), ("txtBillingGstNo", ""), ("txtBillingPincode", "") };
                // Expected refusals in order: bad mobile format, Asha's mobile already in use, a
                // lower-case GST number, a PIN of "012345" and an email without a domain suffix.
                foreach (var bad in new[] { ("txtMobile", "5123456789"), ("txtMobile", "9876500001"), ("txtBillingGstNo", "27abcde1234f1z5"), ("txtBillingPincode", "012345"), ("txtEmail", "new@example") })
                {
                    form.Fill(good);
                    Save(form, "Customer", bad);
                }
                // Editing: the record's own mobile is kept, another record's mobile is refused.
                var grid = form.Find<DataGridView>("grdCustomerOrSupplierList");
                // Updating Ben unchanged must pass, because a record's own mobile does not count
                // as a duplicate. Changing it to Asha's 9876500001 is then refused.
                grid.ClickCell("GrdColEdit", grid.RowWith("DGGrdvName", "Ben"));
                form.Find<Button>("btnUpdate").PerformClick();
                grid.ClickCell("GrdColEdit", grid.RowWith("DGGrdvName", "Ben"));
                form.Fill(("txtMobile", "9876500001"));
                form.Find<Button>("btnUpdate").PerformClick();

                Assert.Equal(new[] { "Invalid Customer mobile no ", "Mobile is already Exists", "Enter Valid GST Number ", "Enter valid PIN Code ", "Enter Valid email ",
                    "Record Updated Successfully", "Mobile is already Exists" }, Ui.Messages);
                // Mobiles stay as seeded, newest first. None of the refused saves or updates wrote
                // anything.
                Assert.Equal(new[] { "9876500002", "9876500001" }, new CustomerOrSupplierService().GetCustomerOrSupplier().Select(c => c.Mobile));

                // Cancel leaves edit mode: a new entry is not written over the record left.
                grid.ClickCell("GrdColEdit", grid.RowWith("DGGrdvName", "Ben"));
                form.Find<Button>("btnCancel").PerformClick();
                form.Fill(good);
                form.Find<Button>("btnUpdate").PerformClick();
                // Only the two seeded names remain, so the "New" values neither replaced Ben nor
                // were added as a record.
                Assert.Equal(new[] { "Ben", "Asha" }, new CustomerOrSupplierService().GetCustomerOrSupplier().Select(c => c.Name));
            });
        }

        [Fact]
        public void ATrialLicenceStopsAddingAtTheCustomerLimit()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // Fills the trial quota through the service with distinct mobiles: i = 0 gives
                // "9000000000", i = 1 gives "9000000001".
                for (int i = 0; i < LicenseInfo.CustomerLimit; i++)
                {
                    AddRecord("Customer " + i, (9000000000L + i).ToString());
                }
                var form = OpenForm();
                var activationOpened = false;
                // The add at the limit is expected to raise the activation form; the handler
                // records that it is frmActivation and closes it.
                Ui.Answer((Action<Form>)(activation => { activationOpened = activation is frmActivation; activation.Close(); }));
                Save(form, "Customer", ("txtCustomer", "One more"), ("txtMobile", "9876543210"), ("txtBillingCity", "Pune"));

                Assert.Equal(new[] { "Your Customer count limit is exhausted. Please activate it " }, Ui.Messages);
                Assert.True(activationOpened);
                // The count is still exactly the limit, so the refused record was not stored.
                Assert.Equal(LicenseInfo.CustomerLimit, new CustomerOrSupplierService().GetCustomerOrSupplier().Count);
            });
        }

        [Fact]
        public void SampleFileIsTheTemplateAndUploadSavesGoodRowsAndOffersTheFailedOnes()
        {
            // Both paths are created before Ui.Run so the window can write to them: one for the
            // template download, one for the failed-rows file.
            var sample = App.NewFile(".xlsx");
            var failed = App.NewFile(".xlsx");
            // Started from another directory, as by the README's start command.
            var directory = Environment.CurrentDirectory;
            // The previous directory is restored in finally so later tests do not run from the
            // temp folder.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Ui.Run(() =>
                {
                    App.NewCompany();
                    LicenseInfo.License = new License { Type = LicenseType.Standard };
                    var form = OpenForm();
                    // This path answers the save prompt raised by the template download.
                    Ui.Answer(sample);
                    form.Find<Button>("btnDownloadCustomerTemplate").PerformClick();
                    Assert.Equal(TemplateColumns, ExcelHelper.getAllColumn(sample));

                    // Three rows: u2's five-digit mobile fails, and u3 gives mobile and PIN as
                    // numbers instead of text.
                    var upload = WriteExcel(TemplateColumns,
                        new object[] { "u1", "Asha", "9876500001", "Asha Traders", "27ABCDE1234F1Z5", "1 Road", "Camp", "Pune", "Maharashtra", "411001", "asha@example.com" },
                        new object[] { "u2", "Bad Mobile", "12345", "", "", "2 Road", "", "Pune", "Maharashtra", "", "" },
                        new object[] { "u3", "Chetan", 9876500003, "", "", "3 Road", "", "Surat", "Gujarat", 395001, "" });
                    // First the file to open, then the path where failed rows are written.
                    Ui.Answer(upload, failed);
                    form.Find<Button>("btnImportCustomer").PerformClick();

                    Assert.Equal("Total Customer 3 Imported 2 Failed  1", form.Find<Label>("lblUploadMessage").Text);
                    var saved = new CustomerOrSupplierService().GetCustomerOrSupplier();
                    Assert.Equal(new[] { "Chetan", "Asha" }, saved.Select(c => c.Name));
                    // The numeric mobile and PIN come back as text. Uploaded rows are Customers
                    // with shipping the same as billing: Surat is copied and IsSameAsBilling is 1.
                    Assert.Equal(("9876500003", "395001", "Surat", "Customer", 1), (saved[0].Mobile, saved[0].BillingPinCode, saved[0].ShippingCity, saved[0].CustomerType, saved[0].IsSameAsBilling));
                    var failedRow = App.ReadExcel(failed).Single();
                    // The failed row keeps its columns and gains an "error" cell of numbered
                    // lines, each ending in a newline.
                    Assert.Equal(("Bad Mobile", "1 Invalid mobile \n"), (failedRow["customername"], failedRow["error"]));
                });
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
        }

        [Fact]
        public void UploadIsRefusedOnTrialAndForAFileThatLacksATemplateColumn()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = OpenForm();
                // The same template without the email column, so the header check should refuse
                // the whole file.
                var file = WriteExcel(TemplateColumns.Where(c => c != "email").ToArray(), new object[] { "u1", "Asha", "9876500001", "", "", "1 Road", "", "Pune", "Maharashtra", "411001" });
                Ui.Answer((Action<Form>)(activation => activation.Close()));
                // Under the trial, the upload is refused before any file prompt and the handler
                // closes the activation form raised.
                form.Find<Button>("btnImportCustomer").PerformClick();
                LicenseInfo.License = new License { Type = LicenseType.Standard };
                Ui.Answer(file);
                form.Find<Button>("btnImportCustomer").PerformClick();

                Assert.Equal(new[] { "Bulk upload is not allowed in trial version. Please activate it ", "Invaid valid. Please upload valid excel file" }, Ui.Messages);
                Assert.Empty(new CustomerOrSupplierService().GetCustomerOrSupplier());
            });
        }

        [Fact]
        public void UploadRowsAreCheckedAgainstSavedRecordsEarlierRowsAndTheStateList()
        {
            var failed = App.NewFile(".xlsx");
            Ui.Run(() =>
            {
                App.NewCompany();
                AddRecord("Saved", "9876500001");
                LicenseInfo.License = new License { Type = LicenseType.Standard };
                var form = OpenForm();
                // u1 repeats the saved record's mobile. u3 repeats the GST number of u2, a row
                // earlier in the same file. u4 breaks four rules at once.
                var upload = WriteExcel(TemplateColumns,
                    new object[] { "u1", "Same Mobile", "9876500001", "", "", "", "", "Pune", "Maharashtra", "", "" },
                    new object[] { "u2", "First", "9876500002", "", "24ABCDE1234F1Z5", "", "", "Surat", " gujarat ", "", "" },
                    new object[] { "u3", "Same GST", "9876500003", "", "24ABCDE1234F1Z5", "", "", "Surat", "Gujarat", "", "" },
                    new object[] { "u4", "", "9876500004", "", "", "", "", "Nowhere", "Atlantis", "1234", "x@y" });
                Ui.Answer(upload, failed);
                form.Find<Button>("btnImportCustomer").PerformClick();

                // The state typed as " gujarat " is saved trimmed and spelt as in the state list.
                Assert.Equal("Gujarat", new CustomerOrSupplierService().CustomerOrSupplierSearchByKeyAndValue("Name", "First").Single().BillingState);
                // One failed row per refused upload row, in file order. u4's four faults share one
                // cell numbered 1 to 4, and the unknown city "Nowhere" is not flagged.
                Assert.Equal(new[] { "1 Mobile already exist \n", "1 GST Number already exist \n",
                    "1 Customer Name is blank \n2 Invalid PIN Code \n3 Invalid Email Id \n4 State name is invalid \n" }, App.ReadExcel(failed).Select(r => r["error"]));
            });
        }

        [Fact]
        public void TheListIsExportedToExcelAndToCsv()
        {
            var excel = App.NewFile(".xlsx");
            var csv = App.NewFile(".csv");
            Ui.Run(() =>
            {
                App.NewCompany();
                // The name holds a comma and double quotes, to test CSV quoting.
                AddRecord("Asha, \"A\" Traders", "9876500001", "27ABCDE1234F1Z5");
                var form = OpenForm();
                form.Find<ComboBox>("cmbExportType").Text = "Excel";
                Ui.Answer(excel);
                form.Find<Button>("btnExport").PerformClick();
                form.Find<ComboBox>("cmbExportType").Text = "CSV";
                Ui.Answer(csv);
                form.Find<Button>("btnExport").PerformClick();

                var row = App.ReadExcel(excel).Single();
                Assert.Equal(("Asha, \"A\" Traders", "9876500001", "27ABCDE1234F1Z5"), (row["Name"], row["Mobile"], row["BillingGSTNo"]));
                var lines = File.ReadAllLines(csv);
                Assert.StartsWith("Id,CustomerType,UserId,Name,Mobile,", lines[0]);
                // The CSV wraps the name in quotes and doubles each inner quote. The new record's
                // Id is 1 and its UserId column is empty.
                Assert.StartsWith("1,Customer,,\"Asha, \"\"A\"\" Traders\",9876500001,", lines[1]);
            });
        }

        [Fact]
        public void SearchWindowFindsByNameOrMobileAndHandsTheChosenCustomerToItsCaller()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddRecord("Asha", "9876500001", "27ABCDE1234F1Z5");
                AddRecord("Ben", "9123400002", "27ABCDE1234F1Z6");
                AddRecord("Bina", "9876500003");
                // This static field is cleared first, so a value left by another test cannot
                // satisfy the final check.
                frmInvoices._CustomerOrSupplier = null;
                var names = new List<string>();
                Ui.Answer((Action<Form>)(search =>
                {
                    var grid = search.Find<DataGridView>("grdCustomerList");
                    // Single-letter "b" matches both Bina and Ben, listed newest first.
                    search.Find<TextBox>("txtSearchByName").Text = "b";
                    names.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GrdColName"].Value));
                    search.Find<TextBox>("txtSearchByName").Text = "";
                    // The name box is cleared before searching by mobile, so only Ben's 9123400002
                    // remains in row 0 to be selected.
                    search.Find<TextBox>("txtSearchByMobile").Text = "91234";
                    grid.ClickCell("GrdColSelect", 0);
                }));
                // formName decides which static field receives the choice; "Invoice" sends it to
                // frmInvoices._CustomerOrSupplier.
                frmCustomerSearch.formName = "Invoice";
                new frmCustomerSearch().ShowDialog();

                Assert.Equal(new[] { "Bina", "Ben" }, names);
                var chosen = frmInvoices._CustomerOrSupplier;
                Assert.Equal(("Ben", "27ABCDE1234F1Z6", "1 Road", "Pune", "Maharashtra", "Thane"),
                    (chosen.Name, chosen.BillingGSTNo, chosen.BillingFlatOrBuiling, chosen.BillingCity, chosen.BillingState, chosen.ShippingCity));
            });
        }

        [Fact]
        public void SearchWindowFillsTheFieldNamedByFormNameAndClosingWithoutAChoiceChangesNothing()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddRecord("Asha", "9876500001");
                // Each formName value paired with the static field it should fill.
                var fields = new (string formName, Func<CustomerOrSupplier> field)[]
                {
                    ("Complain", () => frmCustomerComplain._CustomerOrSupplier), ("AMC", () => frmAddAMC._CustomerOrSupplier),
                    ("Vehicle", () => frmAddVehicle._CustomerOrSupplier), ("RefferedByVehicle", () => frmAddVehicle._RefferedByCustomerOrSupplier)
                };
                frmCustomerComplain._CustomerOrSupplier = frmAddAMC._CustomerOrSupplier = frmAddVehicle._CustomerOrSupplier = frmAddVehicle._RefferedByCustomerOrSupplier = null;
                foreach (var (formName, field) in fields)
                {
                    Assert.Null(field());
                    Ui.Answer((Action<Form>)(search => search.Find<DataGridView>("grdCustomerList").ClickCell("GrdColSelect", 0)));
                    frmCustomerSearch.formName = formName;
                    new frmCustomerSearch().ShowDialog();
                    // Each field goes from null to the one seeded customer, so each formName fills
                    // its own field.
                    Assert.Equal("Asha", field()?.Name);
                }
                // formName is still "RefferedByVehicle" from the last pass, so closing without
                // choosing must leave that field as the same object.
                var before = frmAddVehicle._RefferedByCustomerOrSupplier;
                Ui.Answer((Action<Form>)(search => search.Close()));
                new frmCustomerSearch().ShowDialog();
                Assert.Same(before, frmAddVehicle._RefferedByCustomerOrSupplier);
            });
        }
    }
}
