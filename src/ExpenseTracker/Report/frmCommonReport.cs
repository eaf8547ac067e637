/*
 * Lists invoices by financial year, document type, payment status, cancel flag and date range, and
 * exports the shown rows to Excel or CSV. On load, BindData fills the combo boxes and calls
 * Filter. Search, and changes to the year, type, date-range and date-picker controls, call Filter
 * again. Filter builds a condition string, fetches matching invoices from InvoiceService, turns
 * them into InvoiceReport rows, binds them to the grid and updates the total labels. Export reads
 * the grid's DataSource back as a List<InvoiceReport>, so it only has data after Filter has run.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using System.Data;

namespace ExpenseTracker.Report
{
    public partial class frmCommonReport : Form
    {
        /// <summary>
        /// Created once in the constructor and used for every query and lookup this form makes.
        /// </summary>
        private readonly InvoiceService _invoiceService;

        public frmCommonReport()
        {
            InitializeComponent();
            _invoiceService = new InvoiceService();
        }


        void Filter()
        {
            // Doubles any single quote in the two combo texts so each value stays inside its
            // quoted literal in the condition string.
            var strQuery = " FinacialYear='" + cmboFinacialYear.Text.Replace("'", "''") + "' and InvoiceType='" + cmboType.Text.Replace("'", "''") + "'";
            List<Invoice> ListOfInvoice = new List<Invoice>();

            // Payment status is only added for cash memos and invoices. Other types, or a status
            // text outside the three choices, get no PaymentStatus clause.
            if (cmboType.Text == InvoiceType.CashMemo || cmboType.Text == InvoiceType.Invoice)
            {
                if (cmboPaymentStatus.Text == "Paid")
                {
                    strQuery += " and PaymentStatus='" + cmboPaymentStatus.Text + "'";
                }
                else if (cmboPaymentStatus.Text == "Unpaid")
                {
                    strQuery += " and PaymentStatus='" + cmboPaymentStatus.Text + "'";
                }
                else if (cmboPaymentStatus.Text == "Partial Paid")
                {
                    strQuery += " and PaymentStatus='" + cmboPaymentStatus.Text + "'";
                }
            }

            // A cancel clause is always added, so canceled and active documents are never listed
            // together.
            if (chkCanceled.Checked)
            {
                strQuery += " and IsCanceled=1";
            }
            else
            {
                strQuery += " and IsCanceled=0";
            }

            // If the range text matches none of the four choices, ListOfInvoice stays the empty
            // list and the grid shows no rows. This happens during BindData, when Filter fires
            // before cmboDateRange has a selection.
            if (cmboDateRange.Text == "--All--")
            {
                ListOfInvoice = _invoiceService.GetInvoice(strQuery);
            }
            else if (cmboDateRange.Text == "Last Month")
            {
                // AddMonths handles the year change: run in January, this gives month 12 of the
                // previous year.
                DateTime LastMonth = DateTime.Now.AddMonths(-1);
                int lastMonth = LastMonth.Month;
                int lastYear = LastMonth.Year;

                strQuery += " and Year=" + lastYear + " and Month=" + lastMonth;
                ListOfInvoice = _invoiceService.GetInvoice(strQuery);
            }
            else if (cmboDateRange.Text == "Current Month")
            {
                DateTime currentDt = DateTime.Now;
                int currentMonth = currentDt.Month;
                int currentYear = currentDt.Year;

                strQuery += " and Year=" + currentYear + " and Month=" + currentMonth;
                ListOfInvoice = _invoiceService.GetInvoice(strQuery);
            }
            else if (cmboDateRange.Text == "Custom")
            {
                // Custom fetches every match for the other filters, then keeps only dates between
                // the pickers in memory. Both ends are inclusive and times are dropped. If From is
                // later than To, the list ends up empty.
                ListOfInvoice = _invoiceService.GetInvoice(strQuery);
                ListOfInvoice = ListOfInvoice.Where(x => x.InvoiceDate.Date >= dtpPickerFrom.Value.Date && x.InvoiceDate.Date <= dtpPickerTo.Value.Date).ToList();
            }


            var LstInvoiceReport = new List<InvoiceReport>();
            foreach (var item in ListOfInvoice)
            {
                // Amount is rounded to 2 places, so 1234.567 becomes 1234.57. TotalTax is rounded
                // to a whole number with Math.Round's default to-even rule, so 18.5 becomes 18.
                LstInvoiceReport.Add(new InvoiceReport()
                {
                    Amount = (float)Math.Round(item.TotalAmount, 2),
                    TotalTax = (float)Math.Round(item.TotalTax),
                    CompanyName = item.BussinesName,
                    CustomerName = item.CustomerName,
                    DueDate = item.InvoiceDueDate,
                    InvoiceDate = item.InvoiceDate,
                    InvoiceNo = item.InvoiceNumber,
                    IsCanceled = item.IsCanceled,
                    Status = item.PaymentStatus,
                    CustomerGST = item.BillingAddressDetails.GST,
                    CustomerState = item.BillingAddressDetails.State
                });
            }


            // Grid columns pick their values by matching their DataPropertyName to InvoiceReport
            // property names.
            grdInvoiceReport.DataSource = LstInvoiceReport;

            if (LstInvoiceReport != null && LstInvoiceReport.Count > 0)
            {
                // The sum is taken over the already-rounded float amounts, not the original
                // totals.
                lblTotalAmount.Text = "Total " + cmboType.Text + " Generated " + LstInvoiceReport.Count().ToString() + " and Amount is " + LstInvoiceReport.Sum(x => x.Amount).ToString();
            }
            else
            {
                lblTotalAmount.Text = "";
            }
            lblCount.Text = "Total Record " + grdInvoiceReport.RowCount.ToString();

        }

        void BindData()
        {
            // Blank financial-year entries are skipped so the combo holds only real choices.
            var listOfFinacialYear = _invoiceService.getAllFinacialYear();

            foreach (var item in listOfFinacialYear)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    cmboFinacialYear.Items.Add(item);
                }
            }
            // Setting these selections fires their SelectedIndexChanged handlers, so Filter runs
            // several times before the explicit call at the end.
            cmboFinacialYear.SelectedItem = _invoiceService.GetCurrentFinacialYear(DateTime.Now);
            cmboType.SelectedIndex = 0;
            cmboDateRange.SelectedIndex = 0;
            cmboPaymentStatus.SelectedIndex = 0;
            cmbExportType.SelectedIndex = 0;

            // Replaces the designer's fixed type list with the values from InvoiceType, then
            // selects the first one again.
            cmboType.Items.Clear();
            var lstInvoiceType = InvoiceType.getInvoiceType();
            foreach (var type in lstInvoiceType)
            {
                cmboType.Items.Add(type);
            }
            cmboType.SelectedIndex = 0;
            Filter();
        }

        private void frmCommonReport_Load(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The cast relies on Filter having bound a List<InvoiceReport>. When nothing was
            // bound, the null check skips the export.
            List<InvoiceReport> LstInvoiceReport = (List<InvoiceReport>)grdInvoiceReport.DataSource;
            if (LstInvoiceReport != null && LstInvoiceReport.Count > 0)
            {

                DataTable dt = LstInvoiceReport.ToDataTable();

                if (cmbExportType.Text == "Excel")
                {

                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Excel files|*.xlsx";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            // Wrap t in a DataSet

                            DataSet ds = new DataSet();
                            // ExportToExcel is called on a DataSet, so the single table is placed
                            // in a new set first.
                            ds.Tables.Add(dt);
                            // Export to Excel
                            ds.ExportToExcel(sfd.FileName);
                        }
                    }

                }
                else if (cmbExportType.Text == "CSV")
                {
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "CSV files|*.csv";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            dt.ExportToCSV(sfd.FileName);
                        }
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Flat grid row. Its property names must match the designer's DataPropertyName values, or
        /// those columns stay empty.
        /// </summary>
        public class InvoiceReport
        {
            public int InvoiceNo { get; set; }

            public float Amount { get; set; }

            public float TotalTax { get; set; }
            public DateTime InvoiceDate { get; set; }
            public string CustomerName { get; set; }
            public string CompanyName { get; set; }
            public DateTime DueDate { get; set; }
            public string Status { get; set; }
            public bool IsCanceled { get; set; }

            public string CustomerState { get; set; }

            public string CustomerGST { get; set; }
        }

        private void cmboFinacialYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// The grid is refreshed first, so the row-count check below sees the new type's results.
        /// </summary>
        private void cmboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter();
            if (cmboType.Items.Count > 0)
            {

                // Headers and visibility change only when rows exist. With an empty result they
                // keep the previous type's labels and visibility.
                if (grdInvoiceReport != null && grdInvoiceReport.Rows.Count > 0)
                {
                    // Column lookup uses the Name set in the designer. For example, "Quotation"
                    // gives the headers "Quotation No" and "Quotation Date".
                    grdInvoiceReport.Columns["grdColInvoiceNo"].HeaderText = cmboType.Text + " No";
                    grdInvoiceReport.Columns["grdColInvoiceDate"].HeaderText = cmboType.Text + " Date";

                    // These types show no payment status filter, Status column or Due Date column,
                    // matching Filter, which adds no PaymentStatus clause for them.
                    if (cmboType.Text == InvoiceType.Quotation || cmboType.Text == InvoiceType.ProformaInvoice)
                    {
                        cmboPaymentStatus.Visible = false;
                        lblPaymentStatus.Visible = false;
                        grdInvoiceReport.Columns["grdColStatus"].Visible = false;
                        grdInvoiceReport.Columns["grdColDueDate"].Visible = false;
                    }
                    else
                    {
                        cmboPaymentStatus.Visible = true;
                        lblPaymentStatus.Visible = true;
                        grdInvoiceReport.Columns["grdColStatus"].Visible = true;
                        grdInvoiceReport.Columns["grdColDueDate"].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// The pickers are enabled only for Custom, the one range that reads them. The other
        /// choices compute their own month or take all.
        /// </summary>
        private void cmboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmboDateRange.Text == "--All--")
            {
                dtpPickerTo.Enabled = false;
                dtpPickerFrom.Enabled = false;
            }
            else if (cmboDateRange.Text == "Last Month")
            {
                dtpPickerTo.Enabled = false;
                dtpPickerFrom.Enabled = false;
            }
            else if (cmboDateRange.Text == "Current Month")
            {
                dtpPickerTo.Enabled = false;
                dtpPickerFrom.Enabled = false;
            }
            else if (cmboDateRange.Text == "Custom")
            {
                dtpPickerTo.Enabled = true;
                dtpPickerFrom.Enabled = true;
            }
            Filter();
        }

        /// <summary>
        /// Each date change re-runs the query at once; there is no wait for Search.
        /// </summary>
        private void dtpPickerFrom_ValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void dtpPickerTo_ValueChanged(object sender, EventArgs e)
        {
            Filter();
        }
    }
}
