/*
 * Lists billing documents in a grid and runs per-row actions (edit, cancel, add payment, print)
 * plus conversion of quotations and proforma invoices. On load, BindData fills the selectors and
 * binds the chosen financial year, BindDays builds the day list for the selected month, and
 * BindPermission adjusts the conversion controls. Most filter changes call filter, which builds a
 * condition string and rebinds the grid through invoiceService.GetInvoice. A grid click stores the
 * row's id, taken from cell index 4, in the hidden lblSelectedInvoiceId, which
 * btnConvertToInvoice_Click reads later. Row actions look their invoice up in the grid's bound
 * List<Invoice>.
 */
using ExpanceTracker;
using ExpanceTracker.Models;
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using GalneRo.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmInvoiceList : Form
    {
        private readonly ProductInventryService _productInventryService;
        private readonly ProductService _productService;
        private readonly InvoiceService invoiceService;
        private readonly AppConfigurationSettingService _appConfigurationSettingService;
        /// <summary>
        /// First row returned by getSettings, read once when the form is built, so later setting
        /// changes are not seen here; null when there are no rows, and printing checks for that.
        /// </summary>
        private readonly AppConfigurationSetting _appConfigurationSetting;
        private readonly InvoiceItemService _invoiceItemService;
        private readonly InvoiceGrandTotalService _invoiceGrandTotalService;
        /// <summary>
        /// Access entry for the Billing / View All menu of the logged-in user. FirstOrDefault gives
        /// null when no entry matches, and BindPermission and the grid handler read its flags with
        /// no null check, so such an entry is expected to exist.
        /// </summary>
        private readonly AppUserAccess _appUserAccess;

        public frmInvoiceList()
        {
            InitializeComponent();
            invoiceService = new();
            _appConfigurationSettingService = new AppConfigurationSettingService();
            _appConfigurationSetting = _appConfigurationSettingService.getSettings().FirstOrDefault();
            _invoiceGrandTotalService = new InvoiceGrandTotalService();
            _invoiceItemService = new InvoiceItemService();

            _productInventryService = new ProductInventryService();
            _productService = new ProductService();

            // Login.appUserAccessDatas is read once here; permission changes made after the form
            // opens are not picked up.
            _appUserAccess = Login.appUserAccessDatas.Where(x => x.MainMenu == "Billing" && x.SubMenu == "View All").FirstOrDefault();
        }
        /// <summary>
        /// Sets only the position; the caller still shows the form. Example: this form at (100,50)
        /// with size 1441x650 and a 400x300 child gives X = 100 + 1041/2 = 620 (integer division)
        /// and Y = 50 + 350/2 = 225.
        /// </summary>
        private void openInCenter(Form form)
        {
            form.StartPosition = FormStartPosition.Manual;

            // Center the form relative to this form
            form.Location = new System.Drawing.Point(
                Location.X + (Width - form.Width) / 2,
                Location.Y + (Height - form.Height) / 2
            );
        }
        /// <summary>
        /// Setting SelectedIndex or SelectedItem below raises the SelectedIndexChanged handlers, so
        /// filter and BindDays already run while the other selectors are still empty. For example,
        /// the first filter call sees an empty month and builds Month=0.
        /// </summary>
        private void BindData()
        {
            cmboInvoiceType.Items.Clear();
            foreach (string clm in Models.InvoiceType.getInvoiceType())
            {
                cmboInvoiceType.Items.Add(clm);
            }
            cmboInvoiceType.SelectedIndex = 0;
            // The convert selector is cleared and refilled with the Invoice type alone, which
            // replaces the designer's two entries.
            cmboConvertInvoiceType.Items.Clear();
            cmboConvertInvoiceType.Items.Add(Models.InvoiceType.Invoice);
            cmboConvertInvoiceType.SelectedIndex = 0;
            // MonthNames has thirteen entries and the last one is empty, so the whitespace check
            // keeps only the twelve real month names.
            foreach (string clm in DateTimeFormatInfo.CurrentInfo.MonthNames)
            {
                if (!string.IsNullOrWhiteSpace(clm))
                {
                    cmboMonth.Items.Add(clm);
                }
            }
            // Uses the same current culture as MonthNames, so the formatted month name matches one
            // of the added items.
            cmboMonth.SelectedItem = DateTime.Now.ToString("MMMM");
            cmboPaymentStatus.SelectedIndex = 0;
            // The index is already 0, so this line raises no second change event.
            cmboInvoiceType.SelectedIndex = 0;
            foreach (string clm in invoiceService.getAllFinacialYear())
            {
                if (!string.IsNullOrWhiteSpace(clm))
                {
                    cmbFinacialYear.Items.Add(clm);
                }
            }
            // Selecting the year raises cmbFinacialYear_SelectedIndexChanged, which binds all rows
            // for that year.
            cmbFinacialYear.SelectedItem = invoiceService.GetCurrentFinacialYear(DateTime.Now);
            cmbFieldFilter.SelectedIndex = 0;

            grdInvoiceList.AutoGenerateColumns = false;
            // This last binding uses only the financial year. Until another filter changes, the
            // grid shows every type and month of that year, even though the selectors show one
            // type and one month.
            grdInvoiceList.DataSource = invoiceService.GetInvoice("FinacialYear='" + cmbFinacialYear.Text + "'");
            cmboConvertInvoiceType.SelectedIndex = 0;
        }

        private void SetDGVButtonColumnEnable(bool enabled)
        {
            foreach (DataGridViewRow row in grdInvoiceList.Rows)
            {
            }
        }
        /// <summary>
        /// Read-only access (Read without Write, Update or Delete) hides the conversion controls,
        /// and Update without Write shows them. Any other mix leaves their visibility as it was,
        /// which may have been set by cmboInvoiceType_SelectedIndexChanged.
        /// </summary>
        private void BindPermission()
        {
            if (!_appUserAccess.Write && !_appUserAccess.Update && !_appUserAccess.Delete && _appUserAccess.Read)
            {
                btnConvertToInvoice.Visible = false;
                cmboConvertInvoiceType.Visible = false;
                ckhInventoryCheck.Visible = false;
            }
            else
            {
                if (!_appUserAccess.Write && _appUserAccess.Update)
                {
                    btnConvertToInvoice.Visible = true;
                    cmboConvertInvoiceType.Visible = true;
                    ckhInventoryCheck.Visible = true;
                }
            }
        }

        /// <summary>
        /// The order matters: BindDays needs the month and financial year that BindData selects,
        /// and BindPermission runs last so it can override the visibility set by the invoice-type
        /// handler.
        /// </summary>
        private void frmInvoiceList_Load(object sender, EventArgs e)
        {
            BindData();
            BindDays();
            BindPermission();

        }

        /// <summary>
        /// Rebinds on the year alone and skips filter, so the type, month, day and text filters and
        /// lblCount are not applied here, and the day list is not rebuilt.
        /// </summary>
        private void cmbFinacialYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            grdInvoiceList.AutoGenerateColumns = false;
            grdInvoiceList.DataSource = invoiceService.GetInvoice("FinacialYear='" + cmbFinacialYear.Text + "'");
        }

        /// <summary>
        /// filter runs first, so the grid is rebound before the label, header and control
        /// visibility are switched for the new type.
        /// </summary>
        private void cmboInvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            filter();
            lblInvoiceOrQuotaionNum.Text = cmboInvoiceType.Text + " No ";
            grdInvoiceList.Columns["grdColInvoiceNumber"].HeaderText = cmboInvoiceType.Text + " No";

            // Quotations and proforma invoices get the conversion controls and lose the Cancel and
            // Add Payment columns and the payment-status selector. Every other type gets the
            // reverse.
            if (cmboInvoiceType.Text == Models.InvoiceType.Quotation || cmboInvoiceType.Text == Models.InvoiceType.ProformaInvoice)
            {
                btnConvertToInvoice.Visible = true;
                cmboConvertInvoiceType.Visible = true;
                ckhInventoryCheck.Visible = true;
                grdInvoiceList.Columns["grdColCancelInvoice"].Visible = false;
                grdInvoiceList.Columns["grdColAddDuePayment"].Visible = false;
                lblPaymentStatus.Visible = false;
                cmboPaymentStatus.Visible = false;
            }
            else
            {
                ckhInventoryCheck.Visible = false;
                cmboConvertInvoiceType.Visible = false;
                btnConvertToInvoice.Visible = false;
                grdInvoiceList.Columns["grdColCancelInvoice"].Visible = true;
                grdInvoiceList.Columns["grdColAddDuePayment"].Visible = true;
                lblPaymentStatus.Visible = true;
                cmboPaymentStatus.Visible = true;
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            filter();
        }

        /// <summary>
        /// Builds one condition string for GetInvoice. Example: year Y, type Invoice, "--All--"
        /// status and day, and March give "FinacialYear='Y'  and InvoiceType='Invoice'  and
        /// Month=3". Index 0 in the status and day selectors is "--All--" and adds no condition.
        /// </summary>
        private void filter()
        {
            string query = "FinacialYear='" + cmbFinacialYear.Text + "' ";
            query = query + " and InvoiceType='" + cmboInvoiceType.Text + "' ";
            if (cmboPaymentStatus.SelectedIndex != 0)
            {
                query = query + " and PaymentStatus='" + cmboPaymentStatus.Text + "' ";
            }
            if (!string.IsNullOrWhiteSpace(cmboDay.Text) && cmboDay.SelectedIndex != 0)
            {
                query = query + " and Day='" + cmboDay.Text + "' ";
            }
            // IndexOf gives -1 for an empty or unknown month name, so monthIndex becomes 0 and the
            // condition is Month=0.
            int monthIndex = DateTimeFormatInfo.CurrentInfo.MonthNames.ToList().IndexOf(cmboMonth.Text) + 1;
            query = query + " and Month=" + monthIndex.ToString();

            if (!string.IsNullOrWhiteSpace(txtInvoiceOrQuotaionNum.Text.Trim()))
            {
                // When the text does not parse, TryParse leaves invoiceNumber at 0, so the
                // condition becomes InvoiceNumber=0.
                long.TryParse(txtInvoiceOrQuotaionNum.Text.Trim(), out long invoiceNumber);
                query = query + " and InvoiceNumber=" + invoiceNumber.ToString();
            }
            if (!string.IsNullOrWhiteSpace(txtSearchField.Text))
            {
                // The column name comes from the fixed cmbFieldFilter items. Single quotes in the
                // search text are doubled so they stay inside the like pattern.
                query = query + " and " + cmbFieldFilter.Text + " like '%" + txtSearchField.Text.Replace("'", "''") + "%'";
            }
            grdInvoiceList.AutoGenerateColumns = false;
            grdInvoiceList.DataSource = invoiceService.GetInvoice(query);
            // AllowUserToAddRows is false, so RowCount equals the number of bound rows.
            lblCount.Text = "Total Record " + grdInvoiceList.RowCount.ToString();

        }

        private void cmboPaymentStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            filter();
        }

        //Bind Days in Search
        private void BindDays()
        {
            cmboDay.Items.Clear();
            if (!string.IsNullOrWhiteSpace(cmbFinacialYear.Text))
            {
                int monthIndex = DateTimeFormatInfo.CurrentInfo.MonthNames.ToList().IndexOf(cmboMonth.Text) + 1;
                int year = 0;
                // For financial-year text "A-B", January and February (index 1 and 2) take year B
                // and every other month takes A. The text needs a '-' and numeric parts, or Split
                // or Convert throws.
                if (monthIndex >= 1 && monthIndex < 3)
                {
                    year = Convert.ToInt32(cmbFinacialYear.Text.Split('-')[1]);
                }
                else
                {
                    year = Convert.ToInt32(cmbFinacialYear.Text.Split('-')[0]);
                }
                // DaysInMonth accepts only months 1 to 12, so an empty month name here (index 0)
                // would throw. Day numbers are added as ints.
                for (int j = 1; j <= DateTime.DaysInMonth(year, monthIndex); j++)
                {
                    cmboDay.Items.Add(j);
                }
                // "--All--" goes in at index 0, and selecting it raises
                // cmboDay_SelectedIndexChanged, which runs filter again with no day condition.
                cmboDay.Items.Insert(0, "--All--");
                cmboDay.SelectedIndex = 0;
            }
        }
        private void cmboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // filter runs before BindDays, so the first pass still uses the previous month's day
            // selection. BindDays then resets the day to "--All--", which triggers a second
            // filter.
            filter();
            BindDays();
        }

        private void cmboDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            filter();
        }

        /// <summary>
        /// Only updates the label; the new field is used the next time filter runs.
        /// </summary>
        private void cmbFieldFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSelectedFieldName.Text = "Enter " + cmbFieldFilter.Text;
        }

        /// <summary>
        /// Filters on every keystroke, and each call queries GetInvoice again.
        /// </summary>
        private void txtSearchField_TextChanged(object sender, EventArgs e)
        {
            filter();
        }

        private void grdInvoiceList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Runs again on each click, which can re-hide the conversion controls for read-only
            // users after a type change has shown them.
            this.BindPermission();
            // This stores the clicked row's invoice id. The designer text
            // "SelectedInvoiceId" marks that no row has been clicked yet.
            if (e.RowIndex >= 0)
            {
                // Cell index 4 is grdColId, because the four button columns come first.
                lblSelectedInvoiceId.Text = grdInvoiceList.Rows[e.RowIndex].Cells[4].Value.ToString();
            }
            // Button cells show their column Text (UseColumnTextForButtonValue), so the cell value
            // identifies the action: Cancel, Edit, Add Payment or Print, compared in upper case.
            if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                int selectedInvoiceId = Convert.ToInt32(grdInvoiceList.Rows[(e.RowIndex)].Cells[4].Value.ToString());
                if (grdInvoiceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "CANCEL")
                {

                    if (!_appUserAccess.Update)
                    {
                        MessageBox.Show("You don't have permission to cancel invoice");
                        return;
                    }
                    // The cast expects GetInvoice to have bound a List<Invoice>; the invoice is
                    // found by id in that list.
                    Invoice invoice = ((List<Invoice>)grdInvoiceList.DataSource).Where(x => x.Id == selectedInvoiceId).FirstOrDefault();

                    // Only invoices and cash memos that are not yet canceled can be canceled; any
                    // other row lets the click fall through and do nothing.
                    if ((invoice.InvoiceType == Models.InvoiceType.Invoice || invoice.InvoiceType == Models.InvoiceType.CashMemo) && !invoice.IsCanceled)
                    {

                        frmCancel frm = new();
                        openInCenter(frm);
                        frm.ShowDialog();
                        // IsCancel is read from the dialog after it closes. The reason text and
                        // the logged-in user's id are passed to CancelInvoice, and filter then
                        // refreshes the rows.
                        if (frm.IsCancel)
                        {
                            invoiceService.CancelInvoice(selectedInvoiceId, frm.txtCancelReason.Text, Login.appUserData.UserId);
                            filter();
                            return;
                        }

                    }

                }
                else if (grdInvoiceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "EDIT")
                {
                    Invoice invoice = ((List<Invoice>)grdInvoiceList.DataSource).Where(x => x.Id == selectedInvoiceId).FirstOrDefault();
                    if (!_appUserAccess.Update)
                    {
                        MessageBox.Show("You don't have permission to edit " + invoice.InvoiceType);
                        return;
                    }


                    // An Invoice can be edited only when its InvoiceDate has the current year and
                    // month; for example, one dated in any earlier month gets the message. Other
                    // types open for editing with no date check.
                    if (invoice.InvoiceType == Models.InvoiceType.Invoice)
                    {
                        if (invoice.InvoiceDate.Year == DateTime.Now.Year)
                        {
                            if (invoice.InvoiceDate.Month == DateTime.Now.Month)
                            {
                                // The edit form opens modally, so filter runs only after the user
                                // closes it.
                                frmInvoices frmInvoice = new()
                                {
                                    _invoiceNumber = selectedInvoiceId,
                                    _isEditMode = true
                                };
                                frmInvoice.ShowDialog();
                                filter();
                                return;
                            }
                        }
                        MessageBox.Show("Old Invoice Edit not allowed only current month invoice you can edit");
                        return;


                    }
                    else
                    {

                        frmInvoices frmInvoice = new()
                        {
                            _invoiceNumber = selectedInvoiceId,
                            _isEditMode = true
                        };
                        frmInvoice.ShowDialog();
                        filter();
                        return;
                    }



                }
                else if (grdInvoiceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "ADD PAYMENT")
                {

                    Invoice invoice = ((List<Invoice>)grdInvoiceList.DataSource).Where(x => x.Id == selectedInvoiceId).FirstOrDefault();
                    // Payments apply only to cash memos and invoices, and need Write permission
                    // rather than Update; other types ignore the click.
                    if (invoice.InvoiceType == Models.InvoiceType.CashMemo || invoice.InvoiceType == Models.InvoiceType.Invoice)
                    {
                        if (!_appUserAccess.Write)
                        {
                            MessageBox.Show("You don't have permission to Add Payment " + invoice.InvoiceType);
                            return;
                        }
                        frmInvoicePayment frm = new frmInvoicePayment();
                        // The PAID comparison ignores case. The payment form receives the
                        // InvoiceNumber, not the row id.
                        if (invoice.PaymentStatus.ToUpper() == "PAID")
                        {
                            frm.IsPaid = true;
                        }
                        else
                        {
                            frm.IsPaid = false;
                        }
                        frm.InvoiceType = invoice.InvoiceType;
                        frm.InvoiceNumber = invoice.InvoiceNumber;
                        frm.ShowDialog();
                        filter();
                        return;

                    }

                }
                else if (grdInvoiceList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToUpper() == "PRINT")
                {

                    try
                    {
                        //Start To print
                        AppCommand.StartApp(true);
                        // The grand totals and items are attached to the invoice object held in
                        // the bound list before the PDF is built.
                        Invoice invoice = ((List<Invoice>)grdInvoiceList.DataSource).Where(x => x.Id == selectedInvoiceId).FirstOrDefault();
                        invoice.InvoiceGrandTotals = _invoiceGrandTotalService.GetInvoiceGrandTotalsByInvoiceId(invoice.Id);
                        invoice.InvoiceItems = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(invoice.Id);
                        string tempPath = Path.Combine(Environment.CurrentDirectory, "Temp");
                        if (!Directory.Exists(tempPath))
                        {
                            Directory.CreateDirectory(tempPath);
                        }

                        // Every file in the Temp folder is deleted before Invoice.Pdf is written.
                        // If a file is still open, File.Delete throws, and the catch below shows
                        // the message.
                        string[] files = Directory.GetFiles(tempPath);
                        foreach (string file in files)
                        {
                            File.Delete(file);
                        }
                        if (_appConfigurationSetting != null)
                        {
                            string path = Path.Combine(tempPath, "Invoice.Pdf");
                            InvoiceHelper.CreateInvoice(invoice, _appConfigurationSetting, path);
                            frmPdfViewer frm = new frmPdfViewer();
                            frm.PdfPath = path;
                            // The viewer opens without a modal wait, so StartApp(false) in finally
                            // runs as soon as it is shown.
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("Company Profile is not configered ");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // StartApp(true) at the start of the try is always paired with this call,
                        // even when building the PDF fails.
                        AppCommand.StartApp(false);
                    }
                }

            }
        }

        private float getCurrentStock(string category, string productName)
        {
            float currentStock = 0;
            List<Product> products = _productService.SearchByProductNameAndCategory(category, productName);
            // Only the first match's id is queried. No matching product or no inventory row
            // gives 0 stock.
            Product matchedProduct = products.FirstOrDefault();
            if (matchedProduct == null)
            {
                return currentStock;
            }
            // The inventory query takes a raw condition fragment keyed on the product id, and only
            // its first row's CurrentStock is used.
            Product product = _productInventryService.getProductInvetoryWithFilter(" p.id=" + matchedProduct.Id).FirstOrDefault();
            if (product != null)
            {
                currentStock = product.CurrentStock;
            }
            return currentStock;
        }
        /// <summary>
        /// Returns the same figure as getCurrentStock for the given category and product name.
        /// </summary>
        private float getCurrentStockForInsert(string productType, string Category, string product)
        {


            return getCurrentStock(Category, product);
        }
        private void btnConvertToInvoice_Click(object sender, EventArgs e)
        {
            // There is no catch here, so an exception propagates to the caller after
            // StartApp(false) runs in finally.
            try
            {
                AppCommand.StartApp(true);
                List<Invoice> invoices = (List<Invoice>)grdInvoiceList.DataSource;
                if (lblSelectedInvoiceId.Text == "SelectedInvoiceId")
                {
                    MessageBox.Show("Please click on rows which you want to convert to invoice");
                    return;
                }
                // This uses the invoice id stored by the last grid click and looks it up in the
                // current binding.
                string invoiceId = lblSelectedInvoiceId.Text;
                // The stored label text is parsed with Convert.ToInt32. A row that is no longer in
                // the current binding gives null and shows the prompt.
                Invoice invoice = invoices.Where(x => x.Id == Convert.ToInt32(invoiceId)).FirstOrDefault();
                if (invoice == null)
                {
                    MessageBox.Show("Please click on rows which you want to convert to invoice");
                    return;
                }
                // With the box unchecked, conversion opens without any stock lookup.
                if (ckhInventoryCheck.Checked)
                {

                    bool isOutofSstock = false;
                    List<InvoiceItem> invoiceItems = _invoiceItemService.GetAllInvoiceItemsByInvoiceId(invoice.Id);
                    if (invoiceItems != null && invoiceItems.Count > 0)
                    {
                        string outOfstockMessage = string.Empty;
                        int i = 1;
                        foreach (InvoiceItem item in invoiceItems)
                        {
                            // Only items whose ProductType is "Product" are checked; other item
                            // types never block conversion.
                            if (item.ProductType == "Product")
                            {
                                float stock = getCurrentStockForInsert(item.ProductType, item.Category, item.Item);
                                if (stock < item.Quantity)
                                {
                                    isOutofSstock = true;
                                    // Each short item adds a numbered line. Example: 10 units
                                    // required with 4 in stock adds "1. Category ... Total
                                    // Quantity required 10 ... Available Qauantity is 4".
                                    outOfstockMessage = outOfstockMessage + Environment.NewLine + i.ToString() + ". Category " + item.Category + " Product Name " + item.Item + " Total Quantity required " + item.Quantity + " " + item.Unit + " and Available Qauantity is " + stock + " " + item.Unit;
                                    i = i + 1;
                                }
                            }

                        }
                        // A single short item blocks the whole conversion; no form opens.
                        if (isOutofSstock)
                        {

                            MessageBox.Show("Can't convert to invoice due to Low Stock of following Product :- " + Environment.NewLine + outOfstockMessage);
                            return;

                        }
                        else
                        {
                            // The target type comes from cmboConvertInvoiceType, and the source
                            // id, type and number are passed on. The new form shares this form's
                            // MdiParent and opens without a modal wait.
                            frmInvoices frmInvoice = new frmInvoices()
                            {
                                _isEditMode = false,
                                MdiParent = MdiParent,
                                _invoiceType = cmboConvertInvoiceType.Text,
                                _fromInvoiceId = invoice.Id,
                                _FromInvoiceType = invoice.InvoiceType,
                                _invoiceNumber = invoice.InvoiceNumber,
                                _isQutationOrPIConversion = true

                            };
                            frmInvoice.Show();
                        }
                    }
                    else
                    {
                        // Reached when the source has no items (null or empty list), so there is
                        // nothing to check and conversion proceeds.
                        frmInvoices frmInvoice = new frmInvoices()
                        {
                            _isEditMode = false,
                            MdiParent = MdiParent,
                            _invoiceType = cmboConvertInvoiceType.Text,
                            _fromInvoiceId = invoice.Id,
                            _FromInvoiceType = invoice.InvoiceType,
                            _invoiceNumber = invoice.InvoiceNumber,
                            _isQutationOrPIConversion = true

                        };
                        frmInvoice.Show();
                    }


                }
                else
                {
                    // Same conversion form as the branches above; all three build identical
                    // settings.
                    frmInvoices frmInvoice = new frmInvoices()
                    {
                        _isEditMode = false,
                        MdiParent = MdiParent,
                        _invoiceType = cmboConvertInvoiceType.Text,
                        _fromInvoiceId = invoice.Id,
                        _FromInvoiceType = invoice.InvoiceType,
                        _invoiceNumber = invoice.InvoiceNumber,
                        _isQutationOrPIConversion = true

                    };
                    frmInvoice.Show();
                }
            }
            finally
            {
                AppCommand.StartApp(false);
            }
        }
    }
}
