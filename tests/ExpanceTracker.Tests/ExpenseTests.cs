/*
 * Drives the expense window through its controls and checks the stored expenses, the copied
 * receipt files, the grid and total label, and the raised messages. Each test sets up a company
 * whose profile points at a new upload folder with two expense categories. Expenses are either
 * added through ExpenceService or typed into frmExpence. Ui.Answer supplies the receipt or export
 * path before the click that prompts for it.
 */
using System.IO;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;

namespace ExpanceTracker.Tests
{
    public class ExpenseTests
    {
        /// <summary>A new company whose profile names a fresh upload folder, with two expense categories.</summary>
        private static string NewCompanyWithUploadFolder()
        {
            // A GUID-named folder per call keeps receipts from different tests apart. The folder
            // is created because a missing folder makes receipts be refused.
            var setting = App.NewCompany();
            setting.FileUploadLocation = Path.Combine(Path.GetTempPath(), "et-upload-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(setting.FileUploadLocation);
            new AppConfigurationSettingService().UpdateConfiguration(setting);
            foreach (var name in new[] { "Travel", "Office" })
            {
                // Categories are marked "Expence", the same marking the category window is
                // expected to give a category added from the expense window.
                new ProductCategoryService().AddProductCategory(new ProductCategory { CategoryName = name, CategoryFor = "Expence", IsActive = true });
            }
            return setting.FileUploadLocation;
        }

        /// <summary>
        /// A plain image of the given width; later checks tell which receipt was loaded by its
        /// width, 60 or 80.
        /// </summary>
        private static string NewReceipt(int width)
        {
            var path = App.NewFile(".png");
            using (var bitmap = new Bitmap(width, 40))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.SteelBlue);
                }
                bitmap.Save(path);
            }
            return path;
        }

        /// <summary>
        /// Seeds an expense without the window: category Travel, cash, fixed date. The receipt text
        /// is stored as given.
        /// </summary>
        private static void AddExpense(string name, float amount, string receipt = "path")
        {
            new ExpenceService().AddExpenceService(new Expence { Category = "Travel", Name = name, Amount = amount, ExpenceDate = new DateTime(2024, 5, 10), PaymentMode = "Cash", Reciept = receipt });
        }

        [Fact]
        public void AddTwoExpensesOneWithAReceiptThatShowsAgainOnEdit()
        {
            Ui.Run(() =>
            {
                var upload = NewCompanyWithUploadFolder();
                var receipt = NewReceipt(60);
                var form = new frmExpence();
                form.Show();
                form.Find<ComboBox>("CmboCategory").SelectedItem = "Travel";
                form.Find<DateTimePicker>("dtpExpenceDate").Value = new DateTime(2024, 5, 10);
                form.Find<ComboBox>("cmboPaymentCategory").SelectedItem = "Online";
                form.Fill(("txtName", "Taxi"), ("txtExpenceAmount", "450"), ("txtRefrence", "R-1"), ("txtNotes", "Airport"));
                // Answers the open prompt raised by the browse button that follows.
                Ui.Answer(receipt);
                form.Find<Button>("btnRecieptBrowse").PerformClick();
                form.Find<Button>("btnAdd").PerformClick();
                form.Find<ComboBox>("CmboCategory").SelectedItem = "Office";
                form.Fill(("txtName", "Paper"), ("txtExpenceAmount", "120.5"));
                form.Find<Button>("btnAdd").PerformClick();
                var grid = form.Find<DataGridView>("grdExpenceList");
                // Opening Taxi for edit loads its receipt into the picture box and path label
                // checked below.
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColName", "Taxi"));

                var taxi = new ExpenceService().GetAllExpences().Single(x => x.Name == "Taxi");
                // Exactly one file exists in the upload folder: the copy of Taxi's receipt. The
                // record holds only its file name, and that name ends with the source file's name.
                var stored = Directory.GetFiles(upload).Single();
                Assert.Equal(("Travel", new DateTime(2024, 5, 10), 450f, "Online", "R-1", "Airport", Path.GetFileName(stored)),
                    (taxi.Category, taxi.ExpenceDate, taxi.Amount, taxi.PaymentMode, taxi.Refrence, taxi.Notes, taxi.Reciept));
                Assert.EndsWith(Path.GetFileName(receipt), stored);
                // Paper was added without browsing a receipt, and its stored receipt is "path".
                Assert.Equal("path", new ExpenceService().GetAllExpences().Single(x => x.Name == "Paper").Reciept);
                Assert.Equal(60, form.Find<PictureBox>("picBoxReciept").Image.Width);
                Assert.Equal(stored, form.Find<Label>("lblImaePath").Text);
                // 450 + 120.5 = 570.5.
                Assert.Equal("Total Expence is 570.5", form.Find<Label>("lblTotalAmount").Text);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AReceiptIsRefusedWhileTheUploadLocationIsNoFolder()
        {
            Ui.Run(() =>
            {
                NewCompanyWithUploadFolder();
                var setting = new AppConfigurationSettingService().getSettings().Single();
                // The new path is saved but never created, so the location no longer names a
                // folder.
                setting.FileUploadLocation = Path.Combine(Path.GetTempPath(), "et-missing-" + Guid.NewGuid().ToString("N"));
                new AppConfigurationSettingService().UpdateConfiguration(setting);
                var form = new frmExpence();
                form.Show();
                form.Fill(("txtName", "Taxi"), ("txtExpenceAmount", "450"));
                Ui.Answer(NewReceipt(60));
                form.Find<Button>("btnRecieptBrowse").PerformClick();
                form.Find<Button>("btnAdd").PerformClick();

                Assert.Equal(new[] { "Please Configure company profile and add File Upload location" }, Ui.Messages);
                Assert.Empty(new ExpenceService().GetAllExpences());
                // Nothing is stored and the typed name is kept, so the entry can be retried once
                // the folder is set.
                Assert.Equal("Taxi", form.Find<TextBox>("txtName").Text);
            });
        }

        [Fact]
        public void EditUpdateAndDeleteFollowInTheListAndItsTotal()
        {
            Ui.Run(() =>
            {
                NewCompanyWithUploadFolder();
                AddExpense("Taxi", 450);
                AddExpense("Bus", 50);
                var form = new frmExpence();
                form.Show();
                var grid = form.Find<DataGridView>("grdExpenceList");
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColName", "Taxi"));
                // A stored 450 shows as "450", with no decimal places.
                Assert.Equal("450", form.Find<TextBox>("txtExpenceAmount").Text);
                form.Fill(("txtName", "Airport Taxi"), ("txtExpenceAmount", "500"));
                // While an expense is open for edit, btnAdd updates it instead of adding a new
                // one.
                form.Find<Button>("btnAdd").PerformClick();
                // 500 for the edited Taxi plus 50 for Bus.
                Assert.Equal("Total Expence is 550", form.Find<Label>("lblTotalAmount").Text);
                grid.ClickCell("GrdColDelete", grid.RowWith("GrdColName", "Bus"));

                Assert.Equal(new[] { "Are you sure want to delete this Expence ?" }, Ui.Messages);
                Assert.Equal(new[] { "Airport Taxi" }, grid.Column("GrdColName"));
                Assert.Equal(new[] { "500" }, grid.Column("GrdColAmount"));
                Assert.Equal("Total Expence is 500", form.Find<Label>("lblTotalAmount").Text);
                // Editing kept the expense date it was seeded with.
                Assert.Equal(new DateTime(2024, 5, 10), new ExpenceService().GetAllExpences().Single().ExpenceDate);
            });
        }

        [Fact]
        public void EditingKeepsTheStoredReceiptAndCopiesInANewlyBrowsedOne()
        {
            Ui.Run(() =>
            {
                var upload = NewCompanyWithUploadFolder();
                // The receipt is placed in the upload folder under the name stored on the record.
                File.Copy(NewReceipt(60), Path.Combine(upload, "taxi.png"));
                AddExpense("Taxi", 450, "taxi.png");
                var form = new frmExpence();
                form.Show();
                var grid = form.Find<DataGridView>("grdExpenceList");
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColName", "Taxi"));
                form.Fill(("txtExpenceAmount", "500"));
                form.Find<Button>("btnAdd").PerformClick();
                Assert.Equal("taxi.png", new ExpenceService().GetAllExpences().Single().Reciept);
                // An edit without browsing keeps "taxi.png" and copies no second file.
                Assert.Single(Directory.GetFiles(upload));

                var newer = NewReceipt(80);
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColName", "Taxi"));
                Ui.Answer(newer);
                form.Find<Button>("btnRecieptBrowse").PerformClick();
                form.Find<Button>("btnAdd").PerformClick();

                var saved = new ExpenceService().GetAllExpences().Single();
                Assert.EndsWith(Path.GetFileName(newer), saved.Reciept);
                // The stored name ends with the new file's name, and the file there is 80 wide, so
                // the new image was copied in rather than the old one kept.
                Assert.Equal(80, Image.FromFile(Path.Combine(upload, saved.Reciept)).Width);
                // The amount of 500 from the earlier edit survives the second update.
                Assert.Equal(500f, saved.Amount);
            });
        }

        [Fact]
        public void PlusOpensTheCategoryWindowForAnExpenseCategoryAndTheListsGainIt()
        {
            Ui.Run(() =>
            {
                NewCompanyWithUploadFolder();
                var form = new frmExpence();
                form.Show();
                var expenseChosen = false;
                Ui.Answer((Action<Form>)(category =>
                {
                    // The category window opens with its expense option already selected.
                    expenseChosen = ((frmProductCategory)category).rdoExpence.Checked;
                    category.Fill(("txtCategoryName", "Food"));
                    category.Find<Button>("btnAdd").PerformClick();
                    category.Close();
                }));
                form.Find<Button>("btnAddCategory").PerformClick();

                Assert.True(expenseChosen);
                Assert.Equal("Expence", new ProductCategoryService().GetProductCategory().Single(c => c.CategoryName == "Food").CategoryFor);
                // Both the entry combo and the filter combo are refreshed with the new category
                // once the window closes.
                Assert.Contains("Food", form.Find<ComboBox>("CmboCategory").Items.Cast<string>());
                Assert.Contains("Food", form.Find<ComboBox>("cmboExpenceFilterCategory").Items.Cast<string>());
            });
        }

        [Fact]
        public void ExportWritesTheListToExcelAndCsv()
        {
            var excel = App.NewFile(".xlsx");
            var csv = App.NewFile(".csv");
            Ui.Run(() =>
            {
                NewCompanyWithUploadFolder();
                AddExpense("Taxi", 450);
                AddExpense("Bus", 50);
                var form = new frmExpence();
                form.Show();
                form.Find<ComboBox>("cmbExportType").SelectedItem = "Excel";
                Ui.Answer(excel);
                form.Find<Button>("btnExport").PerformClick();
                form.Find<ComboBox>("cmbExportType").SelectedItem = "CSV";
                Ui.Answer(csv);
                form.Find<Button>("btnExport").PerformClick();
            });

            // These checks run after Ui.Run returns, on the files it wrote.
            var lines = File.ReadAllLines(csv);
            // A header line plus one line per expense.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Id,Category,Name,Amount,ExpenceDate,", lines[0]);
            Assert.Contains(lines, l => l.Contains(",Travel,Bus,50,"));
            using (var workbook = new XLWorkbook(excel))
            {
                var rows = workbook.Worksheet(1).RowsUsed().ToList();
                Assert.Equal(3, rows.Count);
                // Names are sorted before comparing because row order is not part of the check;
                // column 3 is Name and column 4 is Amount.
                Assert.Equal(new[] { "Bus", "Taxi" }, rows.Skip(1).Select(r => r.Cell(3).GetString()).OrderBy(n => n));
                // 450 + 50 = 500.
                Assert.Equal(500, rows.Skip(1).Sum(r => r.Cell(4).GetDouble()));
            }
        }
    }
}
