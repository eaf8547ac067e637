/*
 * Drives the billing windows end to end inside Ui.Run. Each test seeds, through Setup, a company,
 * a stocked product, a service and two customers in different states. It then opens frmInvoices,
 * frmInvoiceList, frmCommonReport or frmProductInventory, clicks their controls by name and checks
 * grid data, messages, saved Invoice rows and stock. NewDocument builds the same document every
 * time, so the expected totals all follow from one set of numbers. The PDF checks run the
 * pdftotext and pdfimages programs on the printed file.
 */
using System.Diagnostics;
using System.IO;
using ExpanceTracker.Models;
using ExpanceTracker.Services;
using ExpanceTracker.Utility;
using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Report;
using ExpenseTracker.Services;
using Microsoft.Data.Sqlite;

namespace ExpanceTracker.Tests
{
    public class BillingTests
    {
        /// <summary>
        /// Where printing is expected to leave the PDF, Temp/Invoice.Pdf under the current
        /// directory; the print tests compare the viewer's PdfPath with it and read this file.
        /// </summary>
        private static readonly string PdfPath = Path.Combine(Environment.CurrentDirectory, "Temp", "Invoice.Pdf");

        /// <summary>
        /// A company in Maharashtra with a logo (or, as first setup saves it, none); a product (10 in
        /// stock) and a service, both at 18% GST; customer Ravi in Maharashtra and customer Anil in Karnataka.
        /// </summary>
        private static void Setup(bool logo = true)
        {
            var setting = App.NewCompany();
            // A blank 120 by 80 bitmap serves as the logo, and the print test later looks for an
            // image of exactly that size in the PDF; without a logo the no-logo values are stored
            // instead.
            setting.Logo = logo ? new Bitmap(120, 80).ImageToBase64() : "";
            setting.LogoFileName = logo ? "logo.png" : "Logo File Path";
            new AppConfigurationSettingService().UpdateConfiguration(setting);
            var categories = new ProductCategoryService();
            categories.AddProductCategory(new ProductCategory { CategoryName = "Pumps", CategoryFor = "Product", IsActive = true, CreatedBy = App.Owner, UpdatedBy = App.Owner });
            categories.AddProductCategory(new ProductCategory { CategoryName = "Repairs", CategoryFor = "Service", IsActive = true, CreatedBy = App.Owner, UpdatedBy = App.Owner });
            // Price 1000 at 18% GST: two pumps give 2000 before tax and 360 tax.
            new ProductService().AddProduct(new Product { CategoryName = "Pumps", ProductName = "Water Pump", ProductCode = "WP1", ProductDescription = "1 HP pump", SalesPrice = 1000, GSTTaxRate = 18, HSNCode = "8413", PrimaryUnit = "Nos", SecondaryUnit = "", IsProductActive = true, CreatedBy = App.Owner, UpdatedBy = App.Owner });
            // The only stock entry, 10 units; the stock tests start from this count.
            new ProductInventryService().AddProductInventry(new ProductInventry { ProductId = new ProductService().GetProducts().Single().Id, PrimaryUnit = "Nos", SecondaryUnit = "", Quantity = 10, IsMainEntry = true, StockOutStatus = "Inventory Added", StockOutNo = "", AdditionalNotes = "Inventory Added", StockEnteryDate = DateTime.Now, CreatedBy = App.Owner, UpdatedBy = App.Owner });
            // Price 500 at 18%: one installation adds 90 tax, so a NewDocument totals 2500 before
            // tax and 450 tax.
            new ServiceService().AddService(new Service { ServiceCategory = "Repairs", ServiceName = "Installation", Amount = 500, GSTPercentage = 18, HSNOrSAC = "9987", Description = "On site", CreatedBy = App.Owner, UpdatedBy = App.Owner });
            // Same state as the company, so its documents split tax into CGST and SGST; the second
            // customer is in Karnataka and gets IGST.
            AddCustomer("Ravi Kumar", "Ravi Stores", "9123456780", "27AAAAA0000A1Z5", "12 Park St", "Pune", "Maharashtra", "411002");
            AddCustomer("Anil Rao", "Rao Traders", "9988776655", "29BBBBB1111B1Z5", "4 MG Road", "Bengaluru", "Karnataka", "560001");
        }

        private static void AddCustomer(string name, string business, string mobile, string gst, string address, string city, string state, string pin)
        {
            // Shipping copies billing and IsSameAsBilling is 1, so both addresses carry the same
            // state.
            new CustomerOrSupplierService().AddCustomer(new CustomerOrSupplier
            {
                CustomerType = "Customer", Name = name, Mobile = mobile, Email = "info@example.com", BillingBussinesName = business, BillingGSTNo = gst,
                BillingFlatOrBuiling = address, BillingArea = "Centre", BillingCity = city, BillingState = state, BillingPinCode = pin, IsSameAsBilling = 1,
                ShippingMobile = mobile, ShippingGstNumber = gst, ShippingFlatOrBuiling = address, ShippingArea = "Centre", ShippingCity = city, ShippingState = state,
                ShippingPinCode = pin, CreatedBy = App.Owner, UpdatedBy = App.Owner
            });
        }

        /// <summary>Opens the document window as its menu entry does and picks the customer in the search window.</summary>
        private static frmInvoices OpenDocument(string type, string customer)
        {
            // _invoiceType is set before Show, because the window opens for that document type.
            var form = new frmInvoices { _invoiceType = type };
            form.Show();
            // btnSearch fills the form from the customer picked by name; the first test checks the
            // business name it loads.
            Ui.Answer(Ui.PickCustomer(customer));
            form.Find<Button>("btnSearch").PerformClick();
            return form;
        }

        private static void AddLine(frmInvoices form, string productOrService, string quantity)
        {
            // An empty quantity is refused with "Please Enter quantity" and adds no line, as the
            // first test checks.
            form.Find<ComboBox>("CmboProductOrServiceType").SelectedItem = productOrService;
            form.Find<TextBox>("txtQuantity").Text = quantity;
            form.Find<Button>("btnAdd").PerformClick();
        }

        /// <summary>
        /// 2 water pumps and 1 installation (2500 + 450 GST), a fixed discount and a fixed extra
        /// charge of 50, then Save.
        /// </summary>
        private static frmInvoices NewDocument(string type, string customer, string paid = "0", string discount = "100")
        {
            // Example for the same-state customer: 2 x 1000 + 500 = 2500, CGST 225 + SGST 225,
            // minus 100 plus 50 gives 2900. btnPrint saves the document; btnPrintInvoice is what
            // prints the PDF.
            var form = OpenDocument(type, customer);
            AddLine(form, "Product", "2");
            AddLine(form, "Service", "1");
            AddCharge(form, "Add Discount", "Festival discount", discount);
            AddCharge(form, "Add Extra Charge", "Transport", "50");
            // The amount paid at save; a nonzero one shows up later as the invoice's first payment
            // row.
            form.Find<TextBox>("txtPaidAmount").Text = paid;
            form.Find<Button>("btnPrint").PerformClick();
            return form;
        }

        private static void AddCharge(frmInvoices form, string kind, string item, string amount)
        {
            // Kind, label and amount of one discount or extra charge; the amount is fixed unless
            // cmboExtraChargeOrDiscount was set to Percentage first.
            form.Find<ComboBox>("cmboGrandTotalType").SelectedItem = kind;
            form.Find<TextBox>("txtItem").Text = item;
            form.Find<TextBox>("txtDiscountOrExtracharge").Text = amount;
            form.Find<Button>("btnAddDiscount").PerformClick();
        }

        private static string Totals(frmInvoices form)
        {
            // Name and amount of each total row, in grid order; whole floats print without
            // decimals, e.g. "Grand Total 2900".
            return string.Join("; ", ((List<InvoiceGrandTotal>)form.Find<DataGridView>("grdGrandTotalDetails").DataSource).Select(x => x.Name + " " + x.Amount));
        }

        private static string Lines(frmInvoices form)
        {
            // Sorted, so the check does not depend on the order the lines were added.
            return string.Join("; ", ((List<InvoiceItem>)form.Find<DataGridView>("grdProductOrServiceDetails").DataSource).Select(x => x.Item + " x" + x.Quantity).OrderBy(x => x));
        }

        private static int Row(DataGridView grid, int number)
        {
            // Grid row index of a document number; Single fails the test if the number is absent
            // or shown twice.
            return Enumerable.Range(0, grid.RowCount).Single(r => (int)grid.Rows[r].Cells["grdColInvoiceNumber"].Value == number);
        }

        private static int[] Numbers(DataGridView grid)
        {
            // Numbers in the DataSource's order, so asserting { 2, 1 } also checks that the list
            // shows the newest first.
            return ((List<Invoice>)grid.DataSource).Select(x => x.InvoiceNumber).ToArray();
        }

        private static Invoice Saved(string type, int number)
        {
            // The saved document of that type and number; Single demands exactly one.
            return new InvoiceService().getInvoiceByInvoiceOrQuotationId(type, number).Single();
        }

        private static float Stock()
        {
            // Current stock of the only product.
            return new ProductInventryService().getProductInvetoryCurrentStock().Single().CurrentStock;
        }

        private static string Shell(string program, string arguments)
        {
            // Reads all standard output before WaitForExit so that a full pipe cannot block the
            // child; the program is found on the PATH.
            var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        [Fact]
        public void EachTypeIsSavedWithTheTaxOfTheCustomersStateUnderItsNextNumber()
        {
            Ui.Run(() =>
            {
                Setup();
                var form = OpenDocument(InvoiceType.Invoice, "Ravi");
                Assert.Equal("Ravi Stores", form.Find<TextBox>("txtBussinesName").Text);
                // Empty quantity first: only the warning, and no line.
                AddLine(form, "Product", "");
                Assert.Equal(new[] { "Please Enter quantity" }, Ui.Messages);
                Assert.Equal(0, form.Find<DataGridView>("grdProductOrServiceDetails").RowCount);
                form.Dispose();

                var invoice = NewDocument(InvoiceType.Invoice, "Ravi");
                Assert.Equal("Installation x1; Water Pump x2", Lines(invoice));
                // Same-state tax split: 225 + 225.
                Assert.Equal("Total Amount before Tax 2500; CGST 225; SGST 225; Festival discount 100; Transport 50; Grand Total 2900", Totals(invoice));
                var proforma = NewDocument(InvoiceType.ProformaInvoice, "Anil");
                // The other state gets the whole 450 as IGST, with the same grand total.
                Assert.Equal("Total Amount before Tax 2500; IGST 450; Festival discount 100; Transport 50; Grand Total 2900", Totals(proforma));
                var cashMemo = NewDocument(InvoiceType.CashMemo, "Ravi");
                // A cash memo carries no tax: 2500 - 100 + 50 = 2450.
                Assert.Equal("Total Amount before Tax 2500; CGST 0; SGST 0; Festival discount 100; Transport 50; Grand Total 2450", Totals(cashMemo));
                NewDocument(InvoiceType.Quotation, "Anil");
                NewDocument(InvoiceType.Invoice, "Anil");

                // One save message per document, after the empty-quantity warning.
                Assert.Equal(new[] { "Please Enter quantity", "Invoice Saved Successfully", "Proforma Invoice Saved Successfully", "Cash Memo Saved Successfully",
                    "Quotation Saved Successfully", "Invoice Saved Successfully" }, Ui.Messages);
                // The proforma keeps the other-state customer's tax and state in its saved record.
                Assert.Equal(450, Saved(InvoiceType.ProformaInvoice, 1).TotalTax);
                Assert.Equal("Karnataka", Saved(InvoiceType.ProformaInvoice, 1).BillingAddressDetails.State);
                var list = new frmInvoiceList();
                list.Show();
                var grid = list.Find<DataGridView>("grdInvoiceList");
                // The list opens on invoices; the second Invoice is number 2 although other types
                // were saved in between, so numbering runs per type, newest first.
                Assert.Equal(new[] { 2, 1 }, Numbers(grid));
                // Each other type was saved once, so each shows only number 1.
                foreach (var type in new[] { InvoiceType.Quotation, InvoiceType.ProformaInvoice, InvoiceType.CashMemo })
                {
                    list.Find<ComboBox>("cmboInvoiceType").SelectedItem = type;
                    Assert.Equal(new[] { 1 }, Numbers(grid));
                }
                // The stored financial year is the one GetCurrentFinacialYear gives for today.
                Assert.Equal(new InvoiceService().GetCurrentFinacialYear(DateTime.Now), Saved(InvoiceType.CashMemo, 1).FinacialYear);
            });
        }

        [Fact]
        public void PrintWritesThePdfAndOpensTheViewerOnIt()
        {
            Ui.Run(() =>
            {
                Setup();
                var form = NewDocument(InvoiceType.Invoice, "Ravi");
                // btnPrintInvoice prints the saved invoice and opens one frmPdfViewer on PdfPath.
                form.Find<Button>("btnPrintInvoice").PerformClick();

                var viewer = Application.OpenForms.OfType<frmPdfViewer>().Single();
                Assert.Equal(PdfPath, viewer.PdfPath);
                // -layout keeps each line together, and collapsing runs of spaces and tabs lets
                // "CGST 225.00" match however the columns are padded.
                var text = System.Text.RegularExpressions.Regex.Replace(Shell("pdftotext", "-layout \"" + PdfPath + "\" -"), @"[ \t]+", " ");
                // Company, invoice number, customer, lines, taxes, charges, grand total and the
                // 2900 total in words.
                foreach (var part in new[] { "Acme Traders", "1 Main Road", "Pune, Maharashtra, 411001", "Invoice No. : 1", "Ravi Stores", "Ravi Kumar",
                    "GSTIN : 27AAAAA0000A1Z5", "Water Pump", "Installation", "CGST 225.00", "Festival discount 100.00", "Transport 50.00", "Grand Total 2900.00",
                    "Rupees Two Thousand Nine Hundred" })
                {
                    Assert.Contains(part, text);
                }
                // pdfimages -list lists each image with its width and height; "120 80" is the logo
                // bitmap from Setup.
                Assert.Contains("120 80", System.Text.RegularExpressions.Regex.Replace(Shell("pdfimages", "-list \"" + PdfPath + "\""), " +", " "));
                Assert.Equal(new[] { "Invoice Saved Successfully" }, Ui.Messages);

                viewer.Close();
                // A second print after the viewer is closed opens exactly one viewer again and
                // adds no save message.
                form.Find<Button>("btnPrintInvoice").PerformClick();
                Assert.Single(Application.OpenForms.OfType<frmPdfViewer>());
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void ADocumentPrintsWhenTheProfileHasNoLogo()
        {
            Ui.Run(() =>
            {
                // A profile without a logo must still print; only the text is checked.
                Setup(logo: false);
                var form = NewDocument(InvoiceType.Quotation, "Ravi");
                form.Find<Button>("btnPrintInvoice").PerformClick();

                Assert.Equal(new[] { "Quotation Saved Successfully" }, Ui.Messages);
                Assert.Equal(PdfPath, Application.OpenForms.OfType<frmPdfViewer>().Single().PdfPath);
                var text = System.Text.RegularExpressions.Regex.Replace(Shell("pdftotext", "-layout \"" + PdfPath + "\" -"), @"[ \t]+", " ");
                Assert.Contains("Ravi Stores", text);
                Assert.Contains("Grand Total 2900.00", text);
            });
        }

        [Fact]
        public void ViewAllFiltersEditsConvertsTakesPaymentsCancelsAndPrints()
        {
            Ui.Run(() =>
            {
                Setup();
                // Cash memo 1, quotations 1 and 2, and invoice 1 with 500 paid; quotation 2 is for
                // the same-state customer with a 200 discount.
                NewDocument(InvoiceType.CashMemo, "Anil");
                NewDocument(InvoiceType.Quotation, "Anil", discount: "100");
                NewDocument(InvoiceType.Quotation, "Ravi", discount: "200");
                NewDocument(InvoiceType.Invoice, "Ravi", paid: "500");
                // Closes the creation windows so that the converted invoice is the only
                // frmInvoices open later.
                foreach (var form in Application.OpenForms.OfType<frmInvoices>().ToList())
                {
                    form.Dispose();
                }
                var list = new frmInvoiceList();
                list.Show();
                var grid = list.Find<DataGridView>("grdInvoiceList");
                // The list opens on invoices, showing only invoice 1.
                Assert.Equal(new[] { 1 }, Numbers(grid));
                // Invoice 1 has 500 of 2900 paid, so it counts as Partial Paid, not Unpaid.
                list.Find<ComboBox>("cmboPaymentStatus").SelectedItem = "Unpaid";
                Assert.Empty(Numbers(grid));
                list.Find<ComboBox>("cmboPaymentStatus").SelectedItem = "Partial Paid";
                Assert.Equal(new[] { 1 }, Numbers(grid));
                list.Find<ComboBox>("cmboPaymentStatus").SelectedItem = "--All--";
                list.Find<ComboBox>("cmboInvoiceType").SelectedItem = InvoiceType.Quotation;
                Assert.Equal(new[] { 2, 1 }, Numbers(grid));
                // Documents dated today fall outside last month and inside today's month and day;
                // month names come from the current culture's MMMM format.
                list.Find<ComboBox>("cmboMonth").SelectedItem = DateTime.Now.AddMonths(-1).ToString("MMMM");
                Assert.Empty(Numbers(grid));
                list.Find<ComboBox>("cmboMonth").SelectedItem = DateTime.Now.ToString("MMMM");
                list.Find<ComboBox>("cmboDay").SelectedItem = DateTime.Now.Day;
                Assert.Equal(new[] { 2, 1 }, Numbers(grid));

                // The lambda works on the edit window of quotation 2: it checks the number,
                // changes the notes, saves and closes.
                Ui.Answer((Action<Form>)(edit =>
                {
                    Assert.Equal("2", edit.Find<TextBox>("txtInvoiceNumber").Text);
                    edit.Find<TextBox>("txtNotes").Text = "Delivery in June";
                    edit.Find<Button>("btnPrint").PerformClick();
                    edit.Close();
                }));
                grid.ClickCell("grdColbtnEdit", Row(grid, 2));
                Assert.Equal("Delivery in June", Saved(InvoiceType.Quotation, 2).AdditionalNotes);

                grid.ClickCell("grdColCustomerName", Row(grid, 2));
                // With quotation 2's row clicked, conversion opens a frmInvoices flagged
                // _isQutationOrPIConversion and filled from that quotation.
                list.Find<Button>("btnConvertToInvoice").PerformClick();
                var converted = Application.OpenForms.OfType<frmInvoices>().Single(x => x._isQutationOrPIConversion);
                Assert.Equal("Ravi Kumar", converted.Find<TextBox>("txtCustomer").Text);
                Assert.Equal("Installation x1; Water Pump x2", Lines(converted));
                // 2500 + 225 + 225 - 200 + 50 = 2800; saving it creates invoice 2.
                Assert.Equal("Total Amount before Tax 2500; CGST 225; SGST 225; Festival discount 200; Transport 50; Grand Total 2800", Totals(converted));
                converted.Find<Button>("btnPrint").PerformClick();
                Assert.Equal(2800, Saved(InvoiceType.Invoice, 2).TotalAmount);

                list.Find<ComboBox>("cmboInvoiceType").SelectedItem = InvoiceType.Invoice;
                var payments = new List<int>();
                // Each payment window takes the amount, adds it and records the payment grid's row
                // count before closing.
                Action<string> pay = amount => Ui.Answer((Action<Form>)(form =>
                {
                    form.Find<TextBox>("txtInvoicePaymentAmount").Text = amount;
                    form.Find<Button>("btnAddPayment").PerformClick();
                    payments.Add(form.Find<DataGridView>("grdInvoicePaymentList").RowCount);
                    form.Close();
                }));
                // Invoice 2: paying 800 of 2800 leaves it Partial Paid with one payment row, and
                // 2000 more settles it with two.
                pay("800");
                grid.ClickCell("grdColAddDuePayment", Row(grid, 2));
                Assert.Equal("Partial Paid", Saved(InvoiceType.Invoice, 2).PaymentStatus);
                pay("2000");
                grid.ClickCell("grdColAddDuePayment", Row(grid, 2));
                // Invoice 1 owes 2900 - 500 = 2400; paying that gives two rows, the 500 from the
                // save and this one, and PaidAMount 2900.
                pay("2400");
                grid.ClickCell("grdColAddDuePayment", Row(grid, 1));
                Assert.Equal(new[] { 1, 2, 2 }, payments);
                Assert.Equal("Paid", Saved(InvoiceType.Invoice, 2).PaymentStatus);
                Assert.Equal(2900, Saved(InvoiceType.Invoice, 1).PaidAMount);
                Assert.Equal("Paid", grid.Rows[Row(grid, 1)].Cells["grdColPaymentStatus"].Value);

                // The cancel window gets a reason and hides itself after btnCancel.
                Ui.Answer((Action<Form>)(cancel =>
                {
                    cancel.Find<TextBox>("txtCancelReason").Text = "Wrong customer";
                    cancel.Find<Button>("btnCancel").PerformClick();
                    Assert.False(cancel.Visible);
                }));
                grid.ClickCell("grdColCancelInvoice", Row(grid, 1));
                Assert.True(Saved(InvoiceType.Invoice, 1).IsCanceled);
                // The reason is read straight from the Invoice table through Column.
                Assert.Equal("Wrong customer", Column("CanceledReason", Saved(InvoiceType.Invoice, 1).Id));

                grid.ClickCell("grdColPrint", Row(grid, 2));
                Assert.Equal(PdfPath, Application.OpenForms.OfType<frmPdfViewer>().Single().PdfPath);
                Assert.Contains("Invoice No. : 2", Shell("pdftotext", "\"" + PdfPath + "\" -"));
                // Skip(4) passes the four creation saves; then come the edit, the conversion and
                // the three payments.
                Assert.Equal(new[] { "Quotation Updated Successfully", "Invoice Saved Successfully", "Data Added", "Data Added", "Data Added" }, Ui.Messages.Skip(4));
            });
        }

        /// <summary>
        /// Reads one column of an Invoice row by Id as text; the column name goes into the SQL as
        /// given, and the one call passes CanceledReason. A missing row makes ExecuteScalar return
        /// null, so ToString throws.
        /// </summary>
        private static string Column(string column, int invoiceId)
        {
            using (var connection = new SqliteConnection(new SqlLiteHelper().ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "select " + column + " from Invoice where Id=@Id";
                command.Parameters.AddWithValue("@Id", invoiceId);
                return command.ExecuteScalar().ToString();
            }
        }

        [Fact]
        public void SavingAnInvoiceTakesItsProductsOutOfStock()
        {
            Ui.Run(() =>
            {
                Setup();
                // A quotation moves no stock; only the invoice takes its 2 pumps, so 10 - 2 = 8
                // remain.
                NewDocument(InvoiceType.Quotation, "Ravi");
                NewDocument(InvoiceType.Invoice, "Ravi");
                Assert.Equal(new[] { "Quotation Saved Successfully", "Invoice Saved Successfully" }, Ui.Messages);

                var inventory = new frmProductInventory();
                inventory.Show();
                var row = inventory.Find<DataGridView>("grdProductList").Rows[0];
                Assert.Equal("Water Pump", row.Cells["GrdColName"].Value);
                Assert.Equal(8f, row.Cells["GrdColCurrentStock"].Value);
            });
        }

        [Fact]
        public void BillingReportFiltersTotalsAndExportsToExcelAndCsv()
        {
            Ui.Run(() =>
            {
                Setup();
                // Three invoices: one for each customer paid in full, and a third for the
                // other-state customer unpaid; plus a cash memo paid 2450.
                NewDocument(InvoiceType.Invoice, "Ravi", paid: "2900");
                NewDocument(InvoiceType.Invoice, "Anil", paid: "2900");
                NewDocument(InvoiceType.Invoice, "Anil");
                NewDocument(InvoiceType.CashMemo, "Anil", paid: "2450");
                var report = new frmCommonReport();
                report.Show();
                var grid = report.Find<DataGridView>("grdInvoiceReport");
                // The opening view counts two invoices at 2900 each, 5800.
                Assert.Equal("Total Invoice Generated 2 and Amount is 5800", report.Find<Label>("lblTotalAmount").Text);
                report.Find<ComboBox>("cmboPaymentStatus").SelectedItem = "Unpaid";
                report.Find<Button>("btnSearch").PerformClick();
                // Unpaid after btnSearch: the third invoice alone.
                Assert.Equal("Total Invoice Generated 1 and Amount is 2900", report.Find<Label>("lblTotalAmount").Text);
                // No unpaid cash memo exists, so switching the type empties the grid.
                report.Find<ComboBox>("cmboType").SelectedItem = InvoiceType.CashMemo;
                Assert.Equal(0, grid.RowCount);
                report.Find<ComboBox>("cmboPaymentStatus").SelectedItem = "Paid";
                report.Find<ComboBox>("cmboDateRange").SelectedItem = "Custom";
                report.Find<DateTimePicker>("dtpPickerFrom").Value = DateTime.Today;
                // Paid cash memos from today on: the one at 2450; moving the start to tomorrow
                // excludes it.
                Assert.Equal("Total Cash Memo Generated 1 and Amount is 2450", report.Find<Label>("lblTotalAmount").Text);
                report.Find<DateTimePicker>("dtpPickerFrom").Value = DateTime.Today.AddDays(1);
                Assert.Equal(0, grid.RowCount);

                report.Find<ComboBox>("cmboType").SelectedItem = InvoiceType.Invoice;
                report.Find<ComboBox>("cmboDateRange").SelectedItem = "Current Month";
                // Back to invoices for the current month, still Paid: the two fully paid ones.
                Assert.Equal(2, grid.RowCount);
                var excel = Path.Combine(Path.GetTempPath(), "billing-report.xlsx");
                var csv = Path.Combine(Path.GetTempPath(), "billing-report.csv");
                File.Delete(excel);
                File.Delete(csv);
                // The file path for the Excel export, and after cmbExportType changes, for the CSV
                // one.
                Ui.Answer(excel);
                report.Find<Button>("btnExport").PerformClick();
                report.Find<ComboBox>("cmbExportType").SelectedItem = "CSV";
                Ui.Answer(csv);
                report.Find<Button>("btnExport").PerformClick();

                Assert.Equal("InvoiceNo", ExcelHelper.getAllColumn(excel)[0]);
                Assert.Equal(new[] { "Anil Rao", "Ravi Kumar" }, App.ReadExcel(excel).Select(x => x["CustomerName"]).OrderBy(x => x));
                var lines = File.ReadAllLines(csv);
                // A header plus the two paid invoices.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("InvoiceNo,Amount,TotalTax,", lines[0]);
                // The invoice 1 row: number, grand total 2900, tax 450, and at its end Paid, not
                // canceled, state and GSTIN.
                Assert.Contains(lines, x => x.StartsWith("1,2900,450,") && x.EndsWith(",Paid,False,Maharashtra,27AAAAA0000A1Z5"));
            });
        }

        [Fact]
        public void PercentageChargesTakeTheirBaseAndOnlyAddedRowsCanBeDeleted()
        {
            Ui.Run(() =>
            {
                Setup();
                var form = OpenDocument(InvoiceType.Invoice, "Anil");
                AddLine(form, "Product", "2");
                AddLine(form, "Service", "1");
                // Percentage charges: the discount takes 10% of the 2500 before tax, 250; the
                // extra charge takes 10% of 2500 + 450 after tax, 295; 2950 - 250 + 295 = 2995.
                form.Find<ComboBox>("cmboExtraChargeOrDiscount").SelectedItem = "Percentage";
                form.Find<ComboBox>("cmboAfterTaxOrBeforeTax").SelectedItem = "Befor Tax";
                AddCharge(form, "Add Discount", "Offer", "10");
                form.Find<ComboBox>("cmboAfterTaxOrBeforeTax").SelectedItem = "After Tax";
                AddCharge(form, "Add Extra Charge", "Insurance", "10");
                Assert.Equal("Total Amount before Tax 2500; IGST 450; Offer 250; Insurance 295; Grand Total 2995", Totals(form));

                var grid = form.Find<DataGridView>("grdGrandTotalDetails");
                // Row 1 is the IGST row and is not deleted; row 2, the added discount, is, leaving
                // 2500 + 450 + 295 = 3245.
                grid.ClickCell("GrdColGrandTotalBtn", 1);
                grid.ClickCell("GrdColGrandTotalBtn", 2);
                Assert.Equal("Total Amount before Tax 2500; IGST 450; Insurance 295; Grand Total 3245", Totals(form));
                // Deleting the pump line leaves 500 and 90 tax, while Insurance keeps the 295
                // fixed when it was added: 500 + 90 + 295 = 885.
                form.Find<DataGridView>("grdProductOrServiceDetails").ClickCell("GrdColDelete", 0);
                Assert.Equal("Total Amount before Tax 500; IGST 90; Insurance 295; Grand Total 885", Totals(form));
            });
        }

        [Fact]
        public void TheStockCheckCountsLinesNotYetSavedAndAnEditPostsOnlyTheDifference()
        {
            Ui.Run(() =>
            {
                Setup();
                var form = OpenDocument(InvoiceType.Invoice, "Ravi");
                AddLine(form, "Product", "6");
                // 6 is accepted from 10, but 5 more would need 11, so it is refused with "Inventry
                // not Available " and the label shows the 4 not taken by lines still unsaved.
                AddLine(form, "Product", "5");
                Assert.Equal("4 Nos Available", form.Find<Label>("lblAvailableInventry").Text);
                form.Find<Button>("btnPrint").PerformClick();
                // Saving posts the sale of 6: 10 - 6 = 4.
                Assert.Equal(4, Stock());

                var list = new frmInvoiceList();
                list.Show();
                // The edit deletes the line of 6, adds 1 and saves twice.
                Ui.Answer((Action<Form>)(edit =>
                {
                    var lines = edit.Find<DataGridView>("grdProductOrServiceDetails");
                    lines.ClickCell("GrdColDelete", 0);
                    AddLine((frmInvoices)edit, "Product", "1");
                    edit.Find<Button>("btnPrint").PerformClick();
                    edit.Find<Button>("btnPrint").PerformClick();
                    edit.Close();
                }));
                list.Find<DataGridView>("grdInvoiceList").ClickCell("grdColbtnEdit", 0);
                Assert.Equal(new[] { "Inventry not Available ", "Invoice Saved Successfully", "Invoice Updated Successfully", "Invoice Updated Successfully" }, Ui.Messages);
                // The first update reverses the 6 and sells 1, 4 + 6 - 1 = 9; the second save
                // posts nothing, so the ledger has four entries.
                Assert.Equal(9, Stock());
                Assert.Equal(new[] { "Inventory Added", "Invoice Sale", "Sale Reverse", "Invoice Sale" },
                    new ProductInventryService().getProductInvetory().OrderBy(x => x.Id).Select(x => x.StockOutStatus));
            });
        }

        [Fact]
        public void AQuotationForMoreThanIsInStockIsNotConverted()
        {
            Ui.Run(() =>
            {
                Setup();
                var quotation = OpenDocument(InvoiceType.Quotation, "Ravi");
                AddLine(quotation, "Product", "12");
                quotation.Find<Button>("btnPrint").PerformClick();
                quotation.Dispose();
                var list = new frmInvoiceList();
                list.Show();
                list.Find<ComboBox>("cmboInvoiceType").SelectedItem = InvoiceType.Quotation;
                // Converting with no row clicked only asks for a row.
                list.Find<Button>("btnConvertToInvoice").PerformClick();
                list.Find<DataGridView>("grdInvoiceList").ClickCell("grdColCustomerName", 0);
                list.Find<Button>("btnConvertToInvoice").PerformClick();

                Assert.Equal("Please click on rows which you want to convert to invoice", Ui.Messages[1]);
                Assert.StartsWith("Can't convert to invoice due to Low Stock of following Product :- ", Ui.Messages[2]);
                // 12 are required against 10 available, so no invoice window opens.
                Assert.EndsWith("1. Category Pumps Product Name Water Pump Total Quantity required 12 Nos and Available Qauantity is 10 Nos", Ui.Messages[2]);
                Assert.Empty(Application.OpenForms.OfType<frmInvoices>());
            });
        }

        [Fact]
        public void PaymentsAboveTheDueAmountOrNotNumbersAreRefusedAndAPaidInvoiceTakesNoMore()
        {
            Ui.Run(() =>
            {
                Setup();
                NewDocument(InvoiceType.Invoice, "Ravi", paid: "500");
                NewDocument(InvoiceType.Invoice, "Ravi", paid: "2900");
                var list = new frmInvoiceList();
                list.Show();
                var grid = list.Find<DataGridView>("grdInvoiceList");
                Ui.Answer((Action<Form>)(form =>
                {
                    // "abc" and "-100" are refused as invalid, and 2400.5 exceeds the 2400 due
                    // (2900 - 500); the due label stays 2400.00.
                    foreach (var amount in new[] { "abc", "-100", "2400.5" })
                    {
                        form.Find<TextBox>("txtInvoicePaymentAmount").Text = amount;
                        form.Find<Button>("btnAddPayment").PerformClick();
                    }
                    Assert.Equal("Due Amount 2400.00", form.Find<Label>("lblDueAmount").Text);
                    form.Close();
                }));
                grid.ClickCell("grdColAddDuePayment", Row(grid, 1));
                var enabled = true;
                // Invoice 2 was paid in full at save, so its payment group opens disabled.
                Ui.Answer((Action<Form>)(form =>
                {
                    enabled = form.Find<GroupBox>("grpBoxPaymentDetails").Enabled;
                    form.Close();
                }));
                grid.ClickCell("grdColAddDuePayment", Row(grid, 2));

                Assert.Equal(new[] { "Enter valid Amount", "Enter valid Amount", "Entered amount is greater than total due amount  " }, Ui.Messages.Skip(2));
                // Only the 500 paid at save is recorded for invoice 1.
                Assert.Single(new InvoicePaymentService().getInvoicePayments(InvoiceType.Invoice, 1));
                Assert.False(enabled);
            });
        }

        [Fact]
        public void CancelNeedsAReasonAndClosingTheWindowLeavesTheInvoice()
        {
            Ui.Run(() =>
            {
                Setup();
                NewDocument(InvoiceType.Invoice, "Ravi");
                var list = new frmInvoiceList();
                list.Show();
                Ui.Answer((Action<Form>)(cancel =>
                {
                    // btnCancel without a reason is refused, and btnClose then leaves without
                    // cancelling.
                    cancel.Find<Button>("btnCancel").PerformClick();
                    cancel.Find<Button>("btnClose").PerformClick();
                }));
                list.Find<DataGridView>("grdInvoiceList").ClickCell("grdColCancelInvoice", 0);

                Assert.Equal("Please Provide Reason for cancel", Ui.Messages.Last());
                Assert.False(Saved(InvoiceType.Invoice, 1).IsCanceled);
            });
        }

        [Fact]
        public void AnInvoiceOfAnEarlierYearIsNumberedAndListedInItsYearAndCannotBeEdited()
        {
            Ui.Run(() =>
            {
                Setup();
                var old = OpenDocument(InvoiceType.Invoice, "Ravi");
                // Dated a year back, the first invoice belongs to the previous financial year, so
                // the next one today is also number 1.
                old.Find<DateTimePicker>("dtpInvoiceDate").Value = DateTime.Now.AddYears(-1);
                AddLine(old, "Service", "1");
                old.Find<Button>("btnPrint").PerformClick();
                var form = OpenDocument(InvoiceType.Invoice, "Anil");
                AddLine(form, "Service", "1");
                form.Find<Button>("btnPrint").PerformClick();
                Assert.Equal("1", form.Find<TextBox>("txtInvoiceNumber").Text);

                var list = new frmInvoiceList();
                list.Show();
                var grid = list.Find<DataGridView>("grdInvoiceList");
                // Choosing last year's financial year lists only the back-dated invoice.
                list.Find<ComboBox>("cmbFinacialYear").SelectedItem = new InvoiceService().GetCurrentFinacialYear(DateTime.Now.AddYears(-1));
                Assert.Equal("Ravi Kumar", ((List<Invoice>)grid.DataSource).Single().CustomerName);
                grid.ClickCell("grdColbtnEdit", 0);
                // Editing it is refused, and no frmInvoices opens.
                Assert.Equal("Old Invoice Edit not allowed only current month invoice you can edit", Ui.Messages.Last());
                Assert.Empty(Ui.Dialogs.OfType<frmInvoices>());
            });
        }
    }
}
