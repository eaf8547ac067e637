/*
 * Records payments against one invoice and shows its payment history and balance. The caller sets
 * InvoiceType, InvoiceNumber and IsPaid before the form loads, and Load binds the grid and balance
 * labels from them. Adding a payment checks the amount against the invoice total plus the payments
 * already stored. It then saves the payment, writes the new cumulative paid amount and status to
 * the invoice, and refreshes the grid and labels.
 */
using ExpenseTracker.Models;
using ExpenseTracker.Services;

namespace ExpenseTracker
{
    public partial class frmInvoicePayment : Form
    {
        private InvoicePaymentService _InvoicePaymentService;
        private InvoiceService _invoiceService;
        /// <summary>
        /// When true, the entry group box is disabled on load and after each add; nothing in this
        /// form changes it.
        /// </summary>
        public bool IsPaid = false;
        public int InvoiceNumber = 0;
        public string InvoiceType;

        public frmInvoicePayment()
        {
            InitializeComponent();
            _InvoicePaymentService = new InvoicePaymentService();
            _invoiceService = new InvoiceService();
        }

        /// <summary>
        /// Returns 0 when no payments are stored, otherwise the sum of their amounts.
        /// </summary>
        private float getCurrentPaidAmount(string invoiceType, int invoiceId)
        {
            List<InvoicePayment> invoicePayments = _InvoicePaymentService.getInvoicePayments(invoiceType, invoiceId);
            float? paidAmount = 0;
            if (invoicePayments != null && invoicePayments.Count > 0)
            {
                paidAmount = invoicePayments.Sum(x => x.PaymentAmount);
            }
            return (float)paidAmount;
        }
        public List<Invoice> getCurrentInvoice(string invoiceType, int invoiceNo)
        {
            return _invoiceService.getInvoiceByInvoiceOrQuotationId(InvoiceType, invoiceNo);
        }

        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            if (!float.TryParse(txtInvoicePaymentAmount.Text, out float enteredAmount) || enteredAmount <= 0)
            {
                MessageBox.Show("Enter valid Amount");
                txtInvoicePaymentAmount.Focus();
                return;
            }
            List<Invoice> invoices = getCurrentInvoice(InvoiceType, InvoiceNumber);
            float? totalAmout = invoices.Sum(x => x.TotalAmount);
            float currentPaidAmount = getCurrentPaidAmount(InvoiceType, InvoiceNumber);
            // Rejects overpayment: with a total of 100, 60 already paid and 50 entered, the sum is
            // 110, which is more than 100.
            if (invoices.FirstOrDefault().TotalAmount < currentPaidAmount + float.Parse(txtInvoicePaymentAmount.Text))
            {
                MessageBox.Show("Entered amount is greater than total due amount  ");
                return;
            }
            string invoiceState = "Partial Paid";
            // Compares at two decimals so that float rounding does not leave an invoice as Partial
            // Paid when it is fully paid. For example, a total of 100 with 60 paid and 40 entered
            // gives "100.00" on both sides, so the status is Paid.
            if (invoices.FirstOrDefault().TotalAmount.ToString("0.00") == (currentPaidAmount + float.Parse(txtInvoicePaymentAmount.Text)).ToString("0.00"))
            {
                invoiceState = "Paid";
            }
            var data = new InvoicePayment
            {
                InvoiceType = InvoiceType,
                InvoiceNumber = Convert.ToInt32(txtInvoiceNumber.Text),
                PaymentMode = cmboPaymentMode.Text,
                PaymentAmount = float.Parse(txtInvoicePaymentAmount.Text),
                PaymentRecieveDate = dtpPaymentRecievedDate.Value,
                PaymentDescription = txtDescription.Text,
                CreatedBy = ExpanceTracker.Login.appUserData.UserId,
                UpdatedBy = ExpanceTracker.Login.appUserData.UserId
            };
            _InvoicePaymentService.AddInvoicePayment(data);
            // Stores the new cumulative paid amount on the invoice record. ShowBalance reads
            // PaidAMount from that record, so it must run after this update.
            _invoiceService.UpdateInvoicePayment(InvoiceType, InvoiceNumber, invoiceState, float.Parse(txtInvoicePaymentAmount.Text) + currentPaidAmount, ExpanceTracker.Login.appUserData.UserId);
            MessageBox.Show("Data Added");
            // With AutoGenerateColumns off, only the designer's columns show, each bound by its
            // DataPropertyName.
            grdInvoicePaymentList.AutoGenerateColumns = false;
            grdInvoicePaymentList.DataSource = _InvoicePaymentService.getInvoicePayments(InvoiceType, InvoiceNumber); ;

            if (IsPaid)
            {
                grpBoxPaymentDetails.Enabled = false;
            }
            else
            {
                grpBoxPaymentDetails.Enabled = true;
            }
            ShowBalance();
        }

        private void frmInvoicePayment_Load(object sender, EventArgs e)
        {
            // Starts the combo box on the first payment mode.
            cmboPaymentMode.SelectedIndex = 0;
            if (IsPaid)
            {
                grpBoxPaymentDetails.Enabled = false;
            }
            else
            {
                grpBoxPaymentDetails.Enabled = true;
            }
            txtInvoiceNumber.Text = InvoiceNumber.ToString();
            grdInvoicePaymentList.AutoGenerateColumns = false;
            grdInvoicePaymentList.DataSource = _InvoicePaymentService.getInvoicePayments(InvoiceType, InvoiceNumber);
            ShowBalance();
        }
        private void ShowBalance()
        {
            List<Invoice> invoices = getCurrentInvoice(InvoiceType, InvoiceNumber);
            if (invoices != null && invoices.Count > 0)
            {
                // The due amount comes from the invoice record's PaidAMount, not from summing
                // payments: a total of 100 with 60 paid shows Due Amount 40.00. If no invoice is
                // found, the labels keep their designer text.
                lblTotalInvoiceAmount.Text = "Total Invoice Amount " + invoices.FirstOrDefault().TotalAmount.ToString("0.00");
                lblPaidAmount.Text = "Paid Amount " + invoices.FirstOrDefault().PaidAMount;
                lblDueAmount.Text = "Due Amount " + (invoices.FirstOrDefault().TotalAmount - invoices.FirstOrDefault().PaidAMount).ToString("0.00");
            }
        }
    }
}
