/*
 * Drives the stock windows (categories, products, services, inventory and the billing search) and
 * checks both what each window shows and what its service stores. AddCategory and AddProduct seed
 * data straight through the services, while AddRollProduct goes through FrmProduct to make a
 * product sold in rolls and stocked in metres. Each test starts from App.NewCompany inside Ui.Run
 * and adds its categories before any product or service that names them. It ends by checking the
 * grid, the messages or the stored records.
 */
using System.IO;
using ClosedXML.Excel;
using ExpanceTracker.Models;
using ExpenseTracker;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using Standard.Licensing;

namespace ExpanceTracker.Tests
{
    public class StockTests
    {
        /// <summary>
        /// Inserts an active category with the owner as creator and updater. categoryFor is what
        /// the category serves; the tests use Product, Service and Expence.
        /// </summary>
        private static void AddCategory(string name, string categoryFor)
        {
            new ProductCategoryService().AddProductCategory(new ProductCategory { CategoryName = name, CategoryFor = categoryFor, IsActive = true, CreatedBy = App.Owner, UpdatedBy = App.Owner });
        }

        /// <summary>
        /// Adds a product with sale price 250, GST 18, HSN 8205 and unit Pcs. When stock is above
        /// zero it looks the new product up by name to get its Id and records one main inventory
        /// entry of that quantity at purchase price 200. Because the lookup uses Single, product
        /// names must be unique within a test.
        /// </summary>
        private static void AddProduct(string name, string code, float stock = 0, string category = "Hardware")
        {
            new ProductService().AddProduct(new Product { CategoryName = category, ProductName = name, ProductCode = code, SalesPrice = 250, GSTTaxRate = 18, HSNCode = "8205", PrimaryUnit = "Pcs" });
            if (stock > 0)
            {
                var id = new ProductService().SearchByProductKeyValue("ProductName", name).Single().Id;
                new ProductInventryService().AddProductInventry(new ProductInventry { ProductId = id, Quantity = stock, PurchasePrice = 200, PrimaryUnit = "Pcs", StockOutStatus = "Inventory Added", IsMainEntry = true, StockEnteryDate = DateTime.Now });
            }
        }

        /// <summary>Adds, through the product window, a product kept in rolls and stocked in metres.</summary>
        private static FrmProduct AddRollProduct(string name, string metresPerRoll, string rolls, string lowRolls, string rollPrice)
        {
            var form = new FrmProduct();
            form.Show();
            // The secondary-unit box is ticked before the fill, so the second unit and the
            // conversion are entered with it on.
            form.Find<CheckBox>("chkAddSecondryUnit").Checked = true;
            // Current stock, low stock and purchase price are given in rolls. Later tests show
            // them stored in metres on the inventory entry: for example, 3 rolls at 100 metres
            // become 300, and a price of 900 becomes 900 / 100 = 9.
            form.Fill(("txtProductName", name), ("txtPrimaryUnit", "Roll"), ("txtSecondaryUnit", "Metre"), ("txtConversion", metresPerRoll),
                ("txtCurrentStock", rolls), ("txtLowStock", lowRolls), ("txtPurchasePrice", rollPrice));
            form.Find<Button>("btnAdd").PerformClick();
            // The form is returned still open so a test can keep using its grid.
            return form;
        }

        [Fact]
        public void CreateCategoryAddsEditsDeletesAndRefusesAnEmptyName()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                var form = new frmProductCategory();
                form.Show();
                // The first Add is clicked with an empty name and gives the Enter Category Name
                // message.
                form.Find<Button>("btnAdd").PerformClick();
                form.Fill(("txtCategoryName", "Hardware"), ("txtCategoryDescription", "Tools"));
                form.Find<Button>("btnAdd").PerformClick();
                // The radio button set before each Add decides what the category is for. Repairs
                // is saved for Service and Travel for Expence, while Hardware keeps Product.
                form.rdoService.Checked = true;
                form.Fill(("txtCategoryName", "Repairs"));
                form.Find<Button>("btnAdd").PerformClick();
                form.rdoExpence.Checked = true;
                form.Fill(("txtCategoryName", "Travel"));
                form.Find<Button>("btnAdd").PerformClick();

                var grid = form.Find<DataGridView>("grdProductCategoryList");
                // Edit loads the row into the form, and the next Add renames Hardware to Hand
                // Tools in place rather than adding a fourth category.
                grid.ClickCell("grdColEdit", grid.RowWith("grdColName", "Hardware"));
                Assert.Equal("Tools", form.Find<TextBox>("txtCategoryDescription").Text);
                form.Fill(("txtCategoryName", "Hand Tools"));
                form.Find<Button>("btnAdd").PerformClick();
                grid.ClickCell("grdColDelete", grid.RowWith("grdColName", "Repairs"));

                // All four saves, three new and one edit, report the same Record Updated text. The
                // delete confirmation is the last message.
                Assert.Equal(new[] { "Enter Category Name", "Record Updated Successfully", "Record Updated Successfully", "Record Updated Successfully",
                    "Record Updated Successfully", "Are you sure want to delete this Catogary ?" }, Ui.Messages);
                Assert.Equal(new[] { "Hand Tools", "Travel" }, grid.Column("grdColName").OrderBy(n => n));
                var service = new ProductCategoryService();
                Assert.Equal("Product", service.GetProductCategory().Single(c => c.CategoryName == "Hand Tools").CategoryFor);
                // SearchByProductCategoryName filters on what a category is for, not on its name.
                // Expence returns Travel, and Service is empty once Repairs is deleted.
                Assert.Equal("Travel", service.SearchByProductCategoryName("Expence").Single().CategoryName);
                Assert.Empty(service.SearchByProductCategoryName("Service"));
            });
        }

        [Fact]
        public void ACategoryInUseIsNotDeleted()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                // Each category then gets one record that uses it: a product, a service and an
                // expense.
                AddCategory("Hardware", "Product");
                AddCategory("Repairs", "Service");
                AddCategory("Travel", "Expence");
                AddProduct("Hammer", "H1");
                new ServiceService().AddService(new Service { ServiceCategory = "Repairs", ServiceName = "Wiring" });
                new ExpenceService().AddExpenceService(new Expence { Category = "Travel", Name = "Taxi", Amount = 100, ExpenceDate = DateTime.Today, Reciept = "path" });
                var form = new frmProductCategory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductCategoryList");
                // Each delete is refused with a message naming what still uses the category.
                foreach (var name in new[] { "Hardware", "Repairs", "Travel" })
                {
                    grid.ClickCell("grdColDelete", grid.RowWith("grdColName", name));
                }

                // Confirmation prompts are filtered out, so only the refusals are compared, in the
                // order the rows were clicked.
                Assert.Equal(new[] { "You can't delete the Hardware category because it already has products.",
                    "You can't delete the Repairs category because it already has services.",
                    "You can't delete the Travel category because it already has expence." }, Ui.Messages.Where(m => !m.StartsWith("Are you sure")));
                // All three categories are still stored.
                Assert.Equal(3, new ProductCategoryService().GetProductCategory().Count);
            });
        }

        [Fact]
        public void AddProductWithAndWithoutOpeningStockEditDeleteSearchAndExport()
        {
            // Export paths are made before Ui.Run and read back once the window work is done.
            var excel = App.NewFile(".xlsx");
            var csv = App.NewFile(".csv");
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                var form = new FrmProduct();
                form.Show();
                // Hammer is added with opening stock 10, which creates the single inventory entry
                // checked later. Nails is added without stock and gets none.
                form.Fill(("txtProductName", "Hammer"), ("txtProductCode", "H1"), ("txtSalePrice", "250"), ("txtPurchasePrice", "200"), ("txtCurrentStock", "10"), ("txtPrimaryUnit", "Pcs"));
                form.Find<Button>("btnAdd").PerformClick();
                form.Fill(("txtProductName", "Nails"), ("txtProductCode", "N1"), ("txtSalePrice", "5"), ("txtPrimaryUnit", "Box"));
                form.Find<Button>("btnAdd").PerformClick();
                var grid = form.Find<DataGridView>("grdProductList");
                // Edit loads Nails, and Add then saves it as Steel Nails at 6.
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColProductName", "Nails"));
                form.Fill(("txtProductName", "Steel Nails"), ("txtSalePrice", "6"));
                form.Find<Button>("btnAdd").PerformClick();

                // The name search matches a lower-case part of the name, so nail finds Steel
                // Nails. The code search H matches H1 but not N1, and the count label follows the
                // filtered grid.
                form.Fill(("txtSearchByProductName", "nail"));
                Assert.Equal(new[] { "Steel Nails" }, grid.Column("GrdColProductName"));
                form.Fill(("txtSearchByProductName", ""), ("txtSearchByCode", "H"));
                Assert.Equal(new[] { "Hammer" }, grid.Column("GrdColProductName"));
                Assert.Equal("Total Record 1", form.Find<Label>("lblCount").Text);
                // The code filter is cleared before exporting so both products are written. The
                // same button writes Excel or CSV according to the combo text.
                form.Fill(("txtSearchByCode", ""));
                form.Find<ComboBox>("cmboExportFoarmat").Text = "Excel";
                Ui.Answer(excel);
                form.Find<Button>("btnExport").PerformClick();
                form.Find<ComboBox>("cmboExportFoarmat").Text = "CSV";
                Ui.Answer(csv);
                form.Find<Button>("btnExport").PerformClick();

                var products = new ProductService().GetProducts();
                var hammer = products.Single(p => p.ProductName == "Hammer");
                Assert.Equal(6f, products.Single(p => p.ProductName == "Steel Nails").SalesPrice);
                Assert.Equal(10f, new ProductInventryService().getProductInvetory().Single().Quantity);
                // Hammer is deleted after the exports, so the CSV still holds it. Deleting the
                // product also removes its inventory entry.
                grid.ClickCell("GrdColDelete", grid.RowWith("GrdColProductName", "Hammer"));

                Assert.Equal(new[] { "Record Saved Successfully", "Record Saved Successfully", "Record Updated Successfully",
                    "Are you sure want to delete this Product and related Inventry ?" }, Ui.Messages);
                Assert.Equal(new[] { "Steel Nails" }, new ProductService().GetProducts().Select(p => p.ProductName));
                Assert.Empty(new ProductInventryService().getProductInvetory());
                // Three lines for two products, and the Hammer line starts with its Id, name,
                // code, category and stock 10.
                var lines = File.ReadAllLines(csv);
                Assert.Equal(3, lines.Length);
                Assert.Contains(lines, l => l.StartsWith(hammer.Id + ",Hammer,H1,Hardware,10,"));
                // The workbook likewise has three used rows, and column 2 holds the product name.
                using (var workbook = new XLWorkbook(excel))
                {
                    var rows = workbook.Worksheet(1).RowsUsed().ToList();
                    Assert.Equal(3, rows.Count);
                    Assert.Contains(rows, r => r.Cell(2).GetString() == "Steel Nails");
                }
            });
        }

        [Fact]
        public void CancelAfterEditLeavesTheProductAndCategoryWindowsAddingNewRecords()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Fuel", "Expence");
                AddCategory("Hardware", "Product");
                AddProduct("PVC Elbow 1in", "P1");
                var categories = new frmProductCategory();
                categories.Show();
                var categoryGrid = categories.Find<DataGridView>("grdProductCategoryList");
                // Reset after an edit brings the button text back to Add, spaces included. The
                // next Add then creates Tools instead of renaming Fuel.
                categoryGrid.ClickCell("grdColEdit", categoryGrid.RowWith("grdColName", "Fuel"));
                categories.Find<Button>("btnReset").PerformClick();
                Assert.Equal(" Add ", categories.Find<Button>("btnAdd").Text);
                categories.Fill(("txtCategoryName", "Tools"));
                categories.Find<Button>("btnAdd").PerformClick();
                var products = new FrmProduct();
                products.Show();
                var productGrid = products.Find<DataGridView>("grdProductList");
                // The same holds for products: after Reset, Add creates GI Tee 1in and leaves PVC
                // Elbow 1in untouched.
                productGrid.ClickCell("GrdColEdit", productGrid.RowWith("GrdColProductName", "PVC Elbow 1in"));
                products.Find<Button>("btnReset").PerformClick();
                products.Fill(("txtProductName", "GI Tee 1in"), ("txtPrimaryUnit", "Pcs"));
                products.Find<Button>("btnAdd").PerformClick();

                Assert.Equal(new[] { "Fuel", "Hardware", "Tools" }, new ProductCategoryService().GetProductCategory().Select(c => c.CategoryName).OrderBy(n => n));
                Assert.Equal(new[] { "GI Tee 1in", "PVC Elbow 1in" }, new ProductService().GetProducts().Select(p => p.ProductName).OrderBy(n => n));
            });
        }

        [Fact]
        public void ADuplicateProductNameInTheCategoryIsRefused()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                AddProduct("Hammer", "H1");
                AddProduct("Nails", "N1");
                var form = new FrmProduct();
                form.Show();
                // A second Hammer is refused, and so is renaming Nails to Hammer through an edit.
                // Both stored names stay as they were.
                form.Fill(("txtProductName", "Hammer"));
                form.Find<Button>("btnAdd").PerformClick();
                var grid = form.Find<DataGridView>("grdProductList");
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColProductName", "Nails"));
                form.Fill(("txtProductName", "Hammer"));
                form.Find<Button>("btnAdd").PerformClick();

                Assert.Equal(new[] { "Product is already Exist", "Product is already Exist" }, Ui.Messages);
                Assert.Equal(new[] { "Hammer", "Nails" }, new ProductService().GetProducts().Select(p => p.ProductName).OrderBy(n => n));
            });
        }

        [Fact]
        public void AddServiceAddsEditsDeletesAndSearches()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Repairs", "Service");
                AddCategory("Cleaning", "Service");
                var form = new frmService();
                form.Show();
                // The first click comes before any name is entered and gives the Enter service
                // name message.
                form.Find<Button>("btnAddService").PerformClick();
                form.Find<ComboBox>("cmboCategory").Text = "Repairs";
                form.Fill(("txtName", "Wiring"), ("txtHSNOrSAC", "9954"), ("txtPercentage", "18"), ("txtAmount", "500"), ("txtServiceDescription", "House wiring"));
                form.Find<Button>("btnAddService").PerformClick();
                form.Find<ComboBox>("cmboCategory").Text = "Cleaning";
                form.Fill(("txtName", "Sofa Cleaning"), ("txtPercentage", "12"), ("txtAmount", "300"));
                form.Find<Button>("btnAddService").PerformClick();
                var grid = form.Find<DataGridView>("grdServiceDetailsList");
                // Edit loads Sofa Cleaning, and the next click saves it with amount 350 instead of
                // adding a service.
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColServiceName", "Sofa Cleaning"));
                form.Fill(("txtAmount", "350"));
                form.Find<Button>("btnAddService").PerformClick();

                // The name search matches the lower-case sofa, and the category filter then leaves
                // only Wiring, with the count label at 1.
                form.Fill(("txtSearchName", "sofa"));
                Assert.Equal(new[] { "Sofa Cleaning" }, grid.Column("GrdColServiceName"));
                form.Fill(("txtSearchName", ""));
                form.Find<ComboBox>("cmboSearchCategory").SelectedItem = "Repairs";
                Assert.Equal(new[] { "Wiring" }, grid.Column("GrdColServiceName"));
                Assert.Equal("Total Record 1", form.Find<Label>("lblCount").Text);
                // Index 0 drops the Repairs filter. The final grid check, which lists Sofa
                // Cleaning after Wiring is deleted, relies on that.
                form.Find<ComboBox>("cmboSearchCategory").SelectedIndex = 0;
                grid.ClickCell("GrdColDelete", grid.RowWith("GrdColServiceName", "Wiring"));

                // Each service message ends in a space, as the window shows it.
                Assert.Equal(new[] { "Enter service name ", "Service Added Successfully ", "Service Added Successfully ", "Service Updated Successfully ",
                    "Are you sure want to delete this Service ?" }, Ui.Messages);
                // Only Sofa Cleaning remains, with its category and the edited amount.
                var saved = new ServiceService().GetAllServices().Single();
                Assert.Equal(("Cleaning", "Sofa Cleaning", 350f), (saved.ServiceCategory, saved.ServiceName, saved.Amount));
                Assert.Equal(new[] { "Sofa Cleaning" }, grid.Column("GrdColServiceName"));
            });
        }

        [Fact]
        public void ViewInventoryStockInAndOutListsEveryProductAndItsHistory()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                AddProduct("Hammer", "H1", 10);
                AddProduct("Nails", "N1");
                var form = new frmProductInventory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductList");
                // Stock in of 5 at purchase price 190 for Hammer, which opened with 10.
                grid.ClickCell("GrdStockIn", grid.RowWith("GrdColName", "Hammer"));
                form.Fill(("txtStock", "5"), ("txtPurchase", "190"), ("txtAdditionalNotes", "From supplier"));
                form.Find<Button>("btnStackInOrOut").PerformClick();
                // Stock out of 3, with 250 entered in the purchase box.
                grid.ClickCell("GrdColStockOut", grid.RowWith("GrdColName", "Hammer"));
                form.Fill(("txtStock", "3"), ("txtPurchase", "250"));
                form.Find<Button>("btnStackInOrOut").PerformClick();
                string[] types = null, quantities = null;
                string available = null;
                // The callback is registered before the history click. It reads the history
                // window's grid and available quantity, then closes that window.
                Ui.Answer((Action<Form>)(history =>
                {
                    var rows = history.Find<DataGridView>("grdProductInventryList");
                    types = rows.Column("GrdColSaleOrPurchase");
                    quantities = rows.Column("GrdColQuantity");
                    available = history.Find<TextBox>("txtAvailableQuantity").Text;
                    history.Close();
                }));
                grid.ClickCell("GrdColStockHistory", grid.RowWith("GrdColName", "Hammer"));

                Assert.Equal(new[] { "Stock Updated", "Stock Updated" }, Ui.Messages);
                // Hammer shows 10 + 5 - 3 = 12, and Nails, with no entries, shows 0.
                Assert.Equal(new[] { "Hammer 12", "Nails 0" }, grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["GrdColName"].Value + " " + r.Cells["GrdColCurrentStock"].Value).OrderBy(s => s));
                Assert.Equal("Total Record 2", form.Find<Label>("lblCount").Text);
                // The opening entry and the stock in are both Inventory Added, and the stock out
                // is Inventory Removed with a negative quantity. Ordinal order puts -3 first
                // because the minus sign sorts before digits, and the available quantity reads 12
                // followed by the unit Pcs.
                Assert.Equal(new[] { "Inventory Added", "Inventory Added", "Inventory Removed" }, types.OrderBy(t => t));
                Assert.Equal(new[] { "-3", "10", "5" }, quantities.OrderBy(q => q, StringComparer.Ordinal));
                Assert.Equal("12 Pcs", available);
            });
        }

        [Fact]
        public void ProductsWithoutStockStayInTheFilteredAndSearchedInventoryLists()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                // Only Hammer has inventory. Hand Saw has none, yet every filter below must still
                // list it.
                AddProduct("Hammer", "H1", 10);
                AddProduct("Hand Saw", "H2");
                var form = new frmProductInventory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductList");
                // Filtering by category, by the name part Ha and by the code part H each lists
                // both products.
                form.Find<ComboBox>("cmboProductCategory").SelectedItem = "Hardware";
                var byCategory = grid.Column("GrdColName");
                form.Find<ComboBox>("cmboProductCategory").SelectedIndex = 0;
                form.Fill(("txtSearchProduct", "Ha"));
                var byName = grid.Column("GrdColName");
                form.Fill(("txtSearchProduct", ""), ("txtProductCode", "H"));

                Assert.Equal(new[] { "Hammer", "Hand Saw" }, byCategory.OrderBy(n => n));
                Assert.Equal(new[] { "Hammer", "Hand Saw" }, byName.OrderBy(n => n));
                Assert.Equal(new[] { "Hammer", "Hand Saw" }, grid.Column("GrdColName").OrderBy(n => n));
            });
        }

        [Fact]
        public void StockInAndOutCountInTheSecondaryUnit()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                // Screws come in rolls of 12 metres: 5 rolls at 120 a roll, with no low stock
                // mark.
                AddRollProduct("Screws", "12", "5", "", "120");
                var form = new frmProductInventory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductList");
                // Stock in of 2, counted in rolls, at 120 a roll.
                grid.ClickCell("GrdStockIn", grid.RowWith("GrdColName", "Screws"));
                form.Fill(("txtStock", "2"), ("txtPurchase", "120"));
                form.Find<Button>("btnStackInOrOut").PerformClick();
                grid.ClickCell("GrdColStockOut", grid.RowWith("GrdColName", "Screws"));
                // The unit is switched to Metre for the stock out, so 6 is taken as metres.
                form.Find<ComboBox>("cmbUnit").SelectedItem = "Metre";
                form.Fill(("txtStock", "6"), ("txtPurchase", "15"));
                form.Find<Button>("btnStackInOrOut").PerformClick();

                // Quantities are stored in metres: the opening entry is 5 × 12 = 60, the stock in
                // 2 × 12 = 24, and the stock out -6.
                Assert.Equal(new[] { 60f, 24f, -6f }, new ProductInventryService().getProductInvetory().Select(i => i.Quantity).OrderByDescending(q => q));
                // The stored purchase price is per metre: 120 / 12 = 10.
                Assert.Equal(10f, new ProductInventryService().getProductInvetory().Single(i => i.Quantity == 24).PurchasePrice);
                // Current stock is shown in rolls: (60 + 24 - 6) / 12 = 78 / 12 = 6.5.
                Assert.Equal("6.5", Convert.ToString(grid.Rows[0].Cells["GrdColCurrentStock"].Value));
            });
        }

        [Fact]
        public void EditingASecondUnitProductKeepsItsStockAndPrice()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                var form = AddRollProduct("Flex Cable", "100", "3", "1", "900");
                var grid = form.Find<DataGridView>("grdProductList");
                // Saving the edit unchanged keeps 3 rolls, low stock 1 and price 900 on the
                // product. The single inventory entry stays at 3 × 100 = 300 metres and 900 / 100
                // = 9 a metre.
                grid.ClickCell("GrdColEdit", grid.RowWith("GrdColProductName", "Flex Cable"));
                form.Find<Button>("btnAdd").PerformClick();

                Assert.Equal(new[] { "Record Saved Successfully", "Record Updated Successfully" }, Ui.Messages);
                var product = new ProductService().GetProducts().Single();
                Assert.Equal((3f, 1f, 900f), (product.CurrentStock, product.LowStockQuantity, product.PurchasePrice));
                var entry = new ProductInventryService().getProductInvetory().Single();
                Assert.Equal((300f, 9f), (entry.Quantity, entry.PurchasePrice));
            });
        }

        [Fact]
        public void ViewInventoryMarksLowStockInTheFirstUnit()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                // Copper Wire has 4 rolls against a low mark of 1. Flex Cable has 1 roll against
                // 2, so only Flex Cable is low when counted in rolls; its 100 metres would be
                // above 2.
                AddRollProduct("Copper Wire", "90", "4", "1", "900");
                AddRollProduct("Flex Cable", "100", "1", "2", "900");
                var form = new frmProductInventory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductList");
                // The grid is drawn to a bitmap before the cell styles are read. The bitmap itself
                // is thrown away.
                using (var bitmap = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                }

                Assert.Equal(new[] { "Flex Cable" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["GrdColName"].Style.BackColor == Color.Red)
                    .Select(r => r.Cells["GrdColName"].Value));
            });
        }

        [Fact]
        public void ATrialLicenceStopsStockMovementsAtItsLimit()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                AddProduct("Hammer", "H1", 1);
                var inventry = new ProductInventryService();
                var id = inventry.getProductInvetory().Single().ProductId;
                // The opening entry of 1 plus CustomerLimit × 5 - 1 added entries, each of
                // quantity 1, makes CustomerLimit × 5 entries, which the count of 250 checks.
                for (var i = 1; i < LicenseInfo.CustomerLimit * 5; i++)
                {
                    inventry.AddProductInventry(new ProductInventry { ProductId = id, Quantity = 1, PrimaryUnit = "Pcs", StockEnteryDate = DateTime.Now });
                }
                var form = new frmProductInventory();
                form.Show();
                var grid = form.Find<DataGridView>("grdProductList");
                var activation = false;
                // The callback records whether the form it receives is frmActivation, then closes
                // it.
                Ui.Answer((Action<Form>)(f => { activation = f is frmActivation; f.Close(); }));
                grid.ClickCell("GrdStockIn", grid.RowWith("GrdColName", "Hammer"));
                form.Fill(("txtStock", "5"), ("txtPurchase", "190"));
                // The stock in at the limit shows the limit message, opens the activation window
                // and adds no entry.
                form.Find<Button>("btnStackInOrOut").PerformClick();
                Assert.True(activation);
                Assert.Equal(250, inventry.getProductInvetory().Count);

                // With a Standard licence the same stock in of 5 goes through, bringing the
                // quantity total to 250 + 5 = 255.
                LicenseInfo.License = new License { Type = LicenseType.Standard };
                form.Find<Button>("btnStackInOrOut").PerformClick();

                Assert.Equal(new[] { "Your inventory in and out limit is exhausted. Please activate it ", "Stock Updated" }, Ui.Messages);
                Assert.Equal(255f, inventry.getProductInvetory().Sum(i => i.Quantity));
            });
        }

        [Fact]
        public void BillingSearchesHandTheChosenProductAndServiceBack()
        {
            Ui.Run(() =>
            {
                App.NewCompany();
                AddCategory("Hardware", "Product");
                AddCategory("Repairs", "Service");
                AddProduct("Hammer", "H1");
                AddProduct("Nails", "N1");
                new ServiceService().AddService(new Service { ServiceCategory = "Repairs", ServiceName = "Wiring", HSNOrSAC = "9954", GSTPercentage = 18, Amount = 500 });
                new ServiceService().AddService(new Service { ServiceCategory = "Repairs", ServiceName = "Plumbing", HSNOrSAC = "9954", GSTPercentage = 12, Amount = 300 });
                // _product and _service are static, so both are cleared before the billing window
                // is built, leaving no earlier pick in place.
                frmInvoices._product = null;
                frmInvoices._service = null;
                var billing = new frmInvoices { _invoiceType = InvoiceType.Invoice };
                billing.Show();
                string[] byName = null, serviceByName = null;
                // In the product search, ham leaves only Hammer; code N then finds Nails, which is
                // selected.
                Ui.Answer((Action<Form>)(search =>
                {
                    var grid = search.Find<DataGridView>("grdProductList");
                    search.Fill(("txtSearchByProductName", "ham"));
                    byName = grid.Column("GrdColProductName");
                    search.Fill(("txtSearchByProductName", ""), ("txtSearchByCode", "N"));
                    grid.ClickCell("GrdColSelect", grid.RowWith("GrdColProductName", "Nails"));
                }));
                billing.Find<Button>("btnSearchProductOrService").PerformClick();
                Assert.Equal(new[] { "Hammer" }, byName);
                // The chosen product comes back with the AddProduct defaults: sale price 250 and
                // HSN 8205.
                Assert.Equal(("Nails", "N1", "Hardware", 250f, "8205"), (frmInvoices._product.ProductName, frmInvoices._product.ProductCode,
                    frmInvoices._product.CategoryName, frmInvoices._product.SalesPrice, frmInvoices._product.HSNCode));

                // With the type set to Service, the same search button opens the service search,
                // which has a grid named grdServiceDetailsList.
                billing.Find<ComboBox>("CmboProductOrServiceType").SelectedItem = "Service";
                Ui.Answer((Action<Form>)(search =>
                {
                    search.Fill(("txtSearchName", "plumb"));
                    var grid = search.Find<DataGridView>("grdServiceDetailsList");
                    serviceByName = grid.Column("GrdColServiceName");
                    grid.ClickCell("GrdColSelect", grid.RowWith("GrdColServiceName", "Plumbing"));
                }));
                billing.Find<Button>("btnSearchProductOrService").PerformClick();

                Assert.Equal(new[] { "Plumbing" }, serviceByName);
                Assert.Equal(("Plumbing", 300f, 12f), (frmInvoices._service.ServiceName, frmInvoices._service.Amount, frmInvoices._service.GSTPercentage));
                // The chosen service's amount fills the price box as 300, and no service search
                // window is left open after the selection.
                Assert.Equal("300", billing.Find<TextBox>("txtPrice").Text);
                Assert.Empty(Application.OpenForms.OfType<frmServiceSearch>());
            });
        }
    }
}
