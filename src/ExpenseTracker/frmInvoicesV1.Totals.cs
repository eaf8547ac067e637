/*
 * Drives part of an invoice form: the recurring-schedule controls, deleting line items, adding and
 * removing discount or extra-charge rows, rebuilding the grand-total table, and packing the form
 * into an Invoice. The line-item grid's bound List<InvoiceItem> is the source for all totals.
 * BindGrandTotal rebuilds _invoiceGrandTotals from it plus the user-added rows in
 * _invoiceGrandTotalsTemp, then binds a copy to grdGrandTotalDetails. The add and delete handlers
 * change invoiceItems or _invoiceGrandTotalsTemp first and then call BindGrandTotal. getInvoice
 * reads the finished totals back from the grand-total grid, so a rebind must run first or the
 * invoice carries stale totals.
 */
using DocumentFormat.OpenXml.Drawing;
using ExpenseTracker.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmInvoicesV1 : Form
    {
        /// <summary>
        /// Sets which recurrence controls are visible from the chosen recurrence type; any text
        /// other than "Custom", "Month" or "Year" leaves every control as it was.
        /// </summary>
        private void cmboRecurringType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Custom" only shows the date picker; it does not hide the occurrence combo or its
            // labels if an earlier choice showed them.
            if (cmboRecurringType.Text == "Custom")
            {
                dtpCustomRecuring.Visible = true;
            }
            else if (cmboRecurringType.Text == "Month")
            {
                // "Month" and "Year" run the same steps: hide the custom date and refill the
                // occurrence combo with 1 to 12.
                dtpCustomRecuring.Visible = false;
                cmboRecurringOcurrance.Visible = true;
                lblOnEvery.Visible = true;
                lblCycle.Visible = true;
                cmboRecurringOcurrance.Items.Clear();
                for (int i = 1; i <= 12; i++)
                {
                    cmboRecurringOcurrance.Items.Add(i);
                }

                // Index 0 selects the value 1, so getInvoice reads "1" unless the user changes it.
                cmboRecurringOcurrance.SelectedIndex = 0;
            }
            else if (cmboRecurringType.Text == "Year")
            {
                dtpCustomRecuring.Visible = false;
                cmboRecurringOcurrance.Visible = true;
                lblOnEvery.Visible = true;
                lblCycle.Visible = true;
                cmboRecurringOcurrance.Items.Clear();
                for (int i = 1; i <= 12; i++)
                {
                    cmboRecurringOcurrance.Items.Add(i);
                }

                // Same default as the Month branch: index 0 is the value 1.
                cmboRecurringOcurrance.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hides the cycle-count input and its label while "infinite" is checked; getInvoice still
        /// reads nmCycle either way.
        /// </summary>
        private void chkInfinite_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInfinite.Checked)
            {
                nmCycle.Visible = false;
                lblCycle.Visible = false;
            }
            else
            {
                nmCycle.Visible = true;
                lblCycle.Visible = true;
            }
        }

        /// <summary>
        /// Handles the Delete button in the line-item grid: removes the item, records the removal
        /// for edit mode, then refreshes the grid, the totals and the available stock.
        /// </summary>
        private void grdProductOrServiceDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so the check keeps header clicks on the button
            // column from reaching the row lookup.
            if (sender is DataGridView dataGridView && dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                // The row's Id comes from the hidden GrdColId cell as text and is matched against
                // each item's Id.ToString().
                string id = grdProductOrServiceDetails.Rows[e.RowIndex].Cells["GrdColId"].Value.ToString();
                var cellContent = grdProductOrServiceDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                if (cellContent.ToUpper() == "DELETE")
                {
                    var invoice = invoiceItems.Where(x => x.Id.ToString() == id).FirstOrDefault()!;

                    // Edit-mode bookkeeping runs only for "Product" items on Invoice or CashMemo
                    // types; other deletions change only the in-memory list.
                    if (_isEditMode)
                    {
                        if (invoice.ProductType == "Product")
                        {
                            if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                            {
                                // An item whose GUID is among the items loaded with the invoice is
                                // queued in _removedInvoiceItem; one added in this session is
                                // dropped from _newInvoiceItemAdded instead.
                                if (_existingInvoiceItem.Where(x => x.GUID == invoice.GUID).Count() > 0)
                                    _removedInvoiceItem.Add(invoice);
                                else
                                    _newInvoiceItemAdded.Remove(invoice);
                            }
                        }
                    }

                    // Order matters: BindGrandTotal reads the line-item grid's DataSource, so
                    // BindGrid must rebind it after the removal or the deleted item would still be
                    // counted.
                    invoiceItems.Remove(invoice);
                    BindGrid();
                    BindGrandTotal(GetStateStutus());

                    // Uses the Unit of the item just removed.
                    displayAvailableItem(invoice.Unit);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grand-total rows: subtotal, tax split by state, user-added discount and
        /// charge rows, then the grand total. isSameState true splits GST in half as CGST and SGST;
        /// false puts it all in one IGST row.
        /// </summary>
        private void BindGrandTotal(bool isSameState)
        {
            //remove previouly added grand total
            _invoiceGrandTotals.RemoveAll(x => x.Id > 0);

            // Totals come from the line-item grid's bound list, not from invoiceItems, so that
            // grid must already be bound.
            var _invoiceItems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource!;
            float totalBefpreTaxAmount = 0;
            float totalGSTAmount = 0;
            totalBefpreTaxAmount = _invoiceItems.Sum(x => x.Total);
            float totalAmount = totalBefpreTaxAmount;
            totalGSTAmount = _invoiceItems.Sum(x => x.GSTAmount);

            if (_invoiceGrandTotalsTemp != null)
            {
                // Rows with IsDebit false are extra charges and are added; rows with IsDebit true
                // are discounts and are subtracted. The tax rows are still based on the item
                // totals alone.
                float debit = _invoiceGrandTotalsTemp.Where(x => x.IsDebit == false).Sum(x => x.Amount);
                float creadit = _invoiceGrandTotalsTemp.Where(x => x.IsDebit == true).Sum(x => x.Amount);

                totalAmount += debit;
                totalAmount -= creadit;

                // Calculated rows take fixed Ids 1 to 3; user-added rows get larger Ids in
                // btnAddDiscount_Click, so the two never collide.
                _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 1, Amount = (float)Math.Round(totalBefpreTaxAmount, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "Total Amount before Tax" });
                if (isSameState)
                {
                    // Each half is rounded on its own, e.g. GST 180.25 gives 90.12 twice (a 180.24
                    // sum). The grand total still adds the unrounded 180.25.
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(totalGSTAmount / 2, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "CGST" });
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 3, Amount = (float)Math.Round(totalGSTAmount / 2, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "SGST" });
                }
                else
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(totalGSTAmount, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "IGST" });
                }

                // User-added rows are listed after the tax rows and before the grand total.
                _invoiceGrandTotals.AddRange(_invoiceGrandTotalsTemp);

            }
            else
            {
                _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 1, Amount = (float)Math.Round(totalBefpreTaxAmount, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "Total Amount before Tax" });

                if (isSameState)
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(totalGSTAmount / 2, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "CGST" });
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 3, Amount = (float)Math.Round(totalGSTAmount / 2, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "SGST" });
                }
                else
                {
                    _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = 2, Amount = (float)Math.Round(totalGSTAmount, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "IGST" });
                }
            }

            // Grand total = items before tax + charges − discounts + GST. For example 1000 + 0 −
            // 100 + 180 = 1080. Its Id is one above the largest Id so far.
            _invoiceGrandTotals.Add(new InvoiceGrandTotal() { Id = _invoiceGrandTotals.Max(x => x.Id) + 1, Amount = (float)Math.Round(totalAmount + totalGSTAmount, 2), DiscountAmount = 0, DiscountType = "NA", IsDebit = false, Name = "Grand Total" });

            // Binding a new list each time makes the grid take the change; setting the DataSource
            // to the same list instance again would not refresh the rows.
            var dt = new List<InvoiceGrandTotal>();
            dt.AddRange(_invoiceGrandTotals);

            grdGrandTotalDetails.DataSource = dt;
        }

        /// <summary>
        /// Adds a user-named discount or extra-charge row to _invoiceGrandTotalsTemp, worked out
        /// from the item totals, then rebuilds the grand totals.
        /// </summary>
        private void btnAddDiscount_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtItem.Text))
            {
                MessageBox.Show("Enter Items");
                txtItem.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(txtDiscountOrExtracharge.Text))
            {
                MessageBox.Show("Enter " + cmboExtraChargeOrDiscount.Text);
                txtDiscountOrExtracharge.Focus();
                return;
            }

            var invoiceItems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource!;
            var grandTotal = (List<InvoiceGrandTotal>)grdGrandTotalDetails.DataSource!;

            // The grand-total grid is filled only once BindGrandTotal has run, so an empty or
            // unbound grid stops here.
            if (grandTotal != null && grandTotal.Count > 0)
            {
                var id = grandTotal.Max(x => x.Id);
            }
            else
            {
                MessageBox.Show("No Product Found ");
                return;
            }

            // An unmatched before/after-tax choice leaves the base at 0, so a percentage then
            // works out to 0.
            float amount = 0;
            //Calculate before tax or after tax
            if (cmboAfterTaxOrBeforeTax.Text == "Befor Tax")
            {
                // The "Befor Tax" spelling must match the combo's item text exactly.
                amount = invoiceItems.Sum(x => x.Total);
            }
            else if (cmboAfterTaxOrBeforeTax.Text == "After Tax")
            {
                float totalAmount = invoiceItems.Sum(x => x.Total);
                float gstAmount = invoiceItems.Sum(x => x.GSTAmount);

                amount = totalAmount + gstAmount;
            }


            //Calculate discount or add charge
            if (cmboExtraChargeOrDiscount.Text == "Fixed Amount")
            {
                // A fixed amount replaces the base rather than adding to it.
                amount = float.Parse(txtDiscountOrExtracharge.Text);
            }
            else if (cmboExtraChargeOrDiscount.Text == "Percentage")
            {
                // A percentage of the chosen base. For example, with items totalling 1000 plus 180
                // GST, "After Tax" and 10 gives 1180 × 10 / 100 = 118. float.Parse throws
                // FormatException on text that is not a number.
                amount = amount * float.Parse(txtDiscountOrExtracharge.Text) / 100;
            }

            // The Id is one above the current grand-total row's Id, so it exceeds every Id shown.
            // Amount holds the computed value and DiscountAmount the raw number typed. IsDebit is
            // true only for "Add Discount", which BindGrandTotal then subtracts.
            _invoiceGrandTotalsTemp.Add(new InvoiceGrandTotal()
            {
                Id = grandTotal.Max(x => x.Id) + 1,
                Name = txtItem.Text,
                Amount = amount,
                BeforeTaxAfterTax = cmboAfterTaxOrBeforeTax.Text,
                DiscountAmount = float.Parse(txtDiscountOrExtracharge.Text),
                DiscountType = cmboExtraChargeOrDiscount.Text,
                IsDebit = cmboGrandTotalType.Text == "Add Discount" ? true : false
            });

            // Rebuilds the totals so the new row and the new grand total show at once.
            BindGrandTotal(GetStateStutus());
            //Reset Grand Total Area
            txtDiscountOrExtracharge.Text = "";
            txtItem.Text = "";
            txtDiscountOrExtracharge.Focus();
        }

        /// <summary>
        /// Handles the Delete button in the grand-total grid.
        /// </summary>
        private void grdGrandTotalDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The state status is read once before the click checks, and the same value is then
            // passed to BindGrandTotal.
            var isStateSame = GetStateStutus();

            if (sender is DataGridView dataGridView && dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                string id = grdGrandTotalDetails.Rows[e.RowIndex].Cells["GrdColGrandTotalId"].Value.ToString();
                var cellContent = grdGrandTotalDetails.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                if (cellContent.ToUpper() == "DELETE")
                {
                    // Only user-added rows live in _invoiceGrandTotalsTemp. Clicking Delete on the
                    // subtotal, a tax row or the grand total finds nothing, and the null check
                    // makes that click a no-op.
                    var invoice = _invoiceGrandTotalsTemp.Where(x => x.Id.ToString() == id).FirstOrDefault()!;

                    if (invoice != null)
                    {
                        _invoiceGrandTotalsTemp.Remove(invoice);
                        BindGrandTotal(isStateSame);
                    }

                }
            }
        }

        /// <summary>
        /// Collects every form field into a new Invoice and works out the payment status from the
        /// grand-total row.
        /// </summary>
        private Invoice getInvoice()
        {
            string invoiceType = cmboType.Text;
            string invoiceNumber = txtInvoiceNumber.Text;
            DateTime invoiceDate = dtpInvoiceDate.Value;
            DateTime invoiceDueDate = dtpInvoiceDueDate.Value;
            string paymentMode = cmboPaymentMode.Text;

            string customerType = cmbCustomerOrSupplier.Text;
            string customerName = txtCustomer.Text;
            string customerMobile = txtMobile.Text;
            string customerBussinesName = txtBussinesName.Text;
            string customerEmail = txtEmail.Text;

            string billingGST = txtBillingGstNo.Text;
            string billingGstAddress = txtBillingAddress.Text;
            string billingGstArea = txtBillingArea.Text;
            string billingPincode = txtBillingPincode.Text;
            string billingCity = txtBillingCity.Text;
            string billingState = cmboBillingState.Text;

            bool isShippingSameAsBilling = chkIsShippingSameAsBilling.Checked;

            string shippingGST = txtShippingGstNumber.Text;
            string shippingMobile = txtShipppingMobile.Text;
            string shippingAddress = txtShippingAddress.Text;
            string shipppingArea = txtShippingArea.Text;
            string shipPincode = txtShippingPincode.Text;
            string shipCity = txtShippingCity.Text;
            string shipState = cmboShippingState.Text;

            string TermsAndCondition = "";
            // Every term is followed by a comma, so terms "A" and "B" give "A,B,", and an empty
            // list gives "".
            foreach (var item in lstTermAndConditions.Items)
            {
                TermsAndCondition += item + ",";
            }
            string additionalNotes = txtNotes.Text;

            bool isRecuring = chkRecuring.Checked;
            string recurringType = cmboRecurringType.Text;
            // Stored with DateTime.ToString(), whose format follows the current culture.
            string customRecuringDate = dtpCustomRecuring.Value.ToString();
            // A blank occurrence gives 0. Convert.ToInt32 throws on text that is not a whole
            // number.
            int recurringOccurance = Convert.ToInt32(cmboRecurringOcurrance.Text.Trim().Length > 0 ? cmboRecurringOcurrance.Text : "0");
            int cycle = Convert.ToInt32(nmCycle.Value);
            bool isInfinite = chkInfinite.Checked;
            // A blank paid amount counts as 0.
            float paidAmount = float.Parse(txtPaidAmount.Text.Trim().Length > 0 ? txtPaidAmount.Text.Trim() : "0");

            var invoiceGrandTotal = (List<InvoiceGrandTotal>)grdGrandTotalDetails.DataSource!;
            //check paid or not

            float grandTotal = 0;
            // The total is found by the row name "Grand Total". If there is no such row or no
            // bound list, it stays 0.
            if (invoiceGrandTotal != null && invoiceGrandTotal.Count > 0)
            {
                var tot = invoiceGrandTotal.Where(x => x.Name == "Grand Total").FirstOrDefault();
                if (tot != null)
                {
                    grandTotal = tot.Amount;
                }
            }

            // A negative paid amount below the total matches none of the branches, so the status
            // stays "".
            string paymentStatus = "";
            // The comparison is exact on floats, and the first match wins. With no items and
            // nothing paid, both values are 0, giving "Paid". A paid amount above the total
            // also counts as "Paid".
            if (paidAmount >= grandTotal)
            {
                paymentStatus = "Paid";
            }
            else if (paidAmount == 0)
            {
                paymentStatus = "Unpaid";
            }
            else if (paidAmount > 0 && paidAmount < grandTotal)
            {
                paymentStatus = "Partial Paid";
            }

            // InvoiceItems and InvoiceGrandTotals are the very lists the grids are bound to, not
            // copies. TotalAmount is the grand total found above, or 0 without one.
            var invoice = new Invoice()
            {
                //Basic Invoice detail
                InvoiceType = invoiceType,
                CustomerType = customerType,
                CustomerName = customerName,
                BussinesName = customerBussinesName,
                Email = customerEmail,
                InvoiceDate = invoiceDate,
                InvoiceDueDate = invoiceDueDate,
                PaymentMode = paymentMode,
                PaymentStatus = paymentStatus,
                AdditionalNotes = additionalNotes,
                TermsAndConditions = TermsAndCondition,

                //Billing address detail
                BillingAddressDetails = new AddressDetails()
                {
                    Mobile = customerMobile,
                    GST = billingGST,
                    Address = billingGstAddress,
                    State = billingState,
                    City = billingCity,
                    Area = billingGstArea,
                    PinCode = billingPincode
                },

                //Shipping address detail
                ShiAddressDetails = new AddressDetails()
                {
                    Mobile = shippingMobile,
                    GST = shippingGST,
                    Address = shippingAddress,
                    State = shipState,
                    City = shipCity,
                    Area = shipppingArea,
                    PinCode = shipPincode
                },

                //Recurring Detail
                isRecuring = isRecuring,
                RecurringType = recurringType,
                recurringOcurrance = recurringOccurance,
                customRecuring = customRecuringDate,
                cycle = cycle,
                isInfinite = isInfinite,


                //Total Amount and Paid Amount
                PaidAMount = paidAmount,

                //Add Product and Service detail
                InvoiceItems = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource!,

                //Grand Total
                InvoiceGrandTotals = invoiceGrandTotal,

                //Add refrences
                InvoiceRefrenceKey = "",
                InvoiceRefrenceValue = "",

                InvoicePrefix = "",
                TotalAmount = grandTotal
            };

            // The reference and prefix fields are left empty for the caller to set.
            return invoice;

        }
    }
}
