/*
 * Saves an invoice-style document from the form, posts its payment and stock movements, and
 * renders it as a PDF. btnPrint_Click reads the header via getInvoice and the line items from the
 * grid. In edit mode it rewrites the existing record; otherwise it adds a new one. It then
 * replaces the grand totals and items, and for Invoice and Cash Memo types writes inventory
 * entries. In edit mode those entries come from the _removedInvoiceItem and _newInvoiceItemAdded
 * lists, which it then empties. btnPrintInvoice_Click, enabled after a new save, reads the number
 * shown in txtInvoiceNumber, writes Invoice.Pdf into a Temp folder and opens it in frmPdfViewer.
 */
using ExpanceTracker.Utility;
using ExpenseTracker.Models;
using ExpenseTracker.Services;
using ExpenseTracker.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ExpenseTracker
{
    public partial class frmInvoicesV1 : Form
    {
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The loader is turned on before any work, and is turned off again after the try/catch
            // so it is hidden on both success and failure.
            AppCommand.StartApp(ShowLoader: true);
            try
            {
                string info_message;

                Invoice invoice = getInvoice();
                // The cast requires the grid's DataSource to be a List<InvoiceItem>; any other
                // type throws, and the catch below reports it.
                var lst_items = (List<InvoiceItem>)grdProductOrServiceDetails.DataSource;
                // The total tax is the sum of every row's GSTAmount, so rows with 9 and 18 give
                // 27; an empty list gives 0.
                invoice.TotalTax = lst_items.Sum(x => x.GSTAmount);

                var invoiceGrandTotalService = new InvoiceGrandTotalService();
                var itemservice = new InvoiceItemService();

                int _invoiceId = 0;
                // Only Invoice and Cash Memo types record the source type and id held in
                // _FromInvoiceType and _fromInvoiceId.
                if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                {
                    invoice.InvoiceRefrenceKey = this._FromInvoiceType;
                    invoice.InvoiceRefrenceValue = _fromInvoiceId.ToString();
                }

                // In edit mode the record Id comes from _invoiceNumber, and the number comes from
                // the text box, which must parse as an integer or the catch reports the error.
                if (_isEditMode)
                {
                    info_message = cmboType.Text + " Updated Successfully";

                    var invoiceService = new InvoiceService();
                    invoice.Id = _invoiceNumber;
                    invoice.InvoiceNumber = Convert.ToInt32(txtInvoiceNumber.Text);
                    invoiceService.UpdateInvoice(invoice);
                    _invoiceId = _invoiceNumber;

                    // Existing grand totals and items for this Id are deleted so the loops below
                    // can re-add the current set without keeping stale rows.
                    invoiceGrandTotalService.DeleteGrandTotalByInvoiceId(invoice.Id);
                    itemservice.DeleteInvoiceItemByInvoiceId(invoice.Id);
                }
                else
                {

                    info_message = cmboType.Text + " Saved Successfully";

                    var invoiceService = new InvoiceService();
                    // A new document gets its number from GenerateInvoiceId.
                    invoice.InvoiceNumber = GenerateInvoiceId();
                    invoiceService.AddInvoice(invoice);
                    // The stored record is read back as the last one of this type in the invoice
                    // date's financial year, and its Id links the payment, totals and items.
                    var _invoice = invoiceService.getLastInvoice(cmboType.Text, invoiceService.GetCurrentFinacialYear(invoice.InvoiceDate));

                    //invoice payment entry
                    if (invoice.PaymentStatus != "Unpaid")
                    {
                        var invoicePayment = new InvoicePayment()
                        {
                            PaymentDescription = invoice.PaymentStatus,
                            PaymentRecieveDate = dtpInvoiceDate.Value,
                            PaymentMode = invoice.PaymentMode,
                            PaymentAmount = invoice.PaidAMount,
                            InvoiceNumber = _invoice.Id,
                            InvoiceType = invoice.InvoiceType
                        };
                        var invoicePaymentService = new InvoicePaymentService();
                        invoicePaymentService.AddInvoicePayment(invoicePayment);
                    }

                    _invoiceId = _invoice.Id;

                    // After a first save, printing is enabled, saving is disabled, and the
                    // generated number is shown so btnPrintInvoice_Click can parse it.
                    btnPrintInvoice.Enabled = true;
                    btnPrint.Enabled = false;

                    txtInvoiceNumber.Text = invoice.InvoiceNumber.ToString();
                }

                // In both modes every grand total and item is stamped with the stored Id before
                // being inserted.
                foreach (var invoiceGT in invoice.InvoiceGrandTotals)
                {
                    invoiceGT.InvoiceId = _invoiceId;
                    invoiceGrandTotalService.AddInvoiceGrandTotal(invoiceGT);
                }

                foreach (var item in lst_items)
                {
                    item.InvoiceId = _invoiceId;
                    itemservice.AddInvoiceItem(item);
                }

                //inventory logic for invoice post or pre save
                if (cmboType.Text == InvoiceType.Invoice || cmboType.Text == InvoiceType.CashMemo)
                {
                    // When editing, only the changes are posted: removed product lines put stock
                    // back and newly added lines take stock out.
                    if (_isEditMode)
                    {

                        foreach (var item in _removedInvoiceItem)
                        {
                            // Rows whose ProductType is not "Product" create no inventory entry.
                            if (item.ProductType == "Product")
                            {
                                var models = _productService.SearchByProductNameAndCategory(item.Category, item.Item);
                                float quantity = 0;
                                // A quantity entered in the secondary unit is converted with
                                // Conversion, so 2 with a Conversion of 12 records 24; the same
                                // rule is used in the loops below.
                                if (models.FirstOrDefault().IsSecondaryUnit)
                                {
                                    quantity = item.Quantity * models.FirstOrDefault().Conversion;
                                }
                                else
                                {

                                    quantity = item.Quantity;
                                }
                                // A reversal entry has a positive quantity, a negated sale price
                                // and the status "Sale Reverse".
                                _productInventryService.AddProductInventry(new Models.ProductInventry()
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = models.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = models.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = models.FirstOrDefault().SecondaryUnit,
                                    Quantity = quantity,
                                    ProductId = models.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = -models.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = "Sale Reverse",
                                    AdditionalNotes =cmboType.Text + " Sale"
                                });

                            }
                        }
                        // Newly added lines are posted as a negative quantity, the same as a fresh
                        // sale.
                        foreach (var item in _newInvoiceItemAdded)
                        {
                            if (item.ProductType == "Product")
                            {
                                var models = _productService.SearchByProductNameAndCategory(item.Category, item.Item);
                                float quantity = 0;
                                if (models.FirstOrDefault().IsSecondaryUnit)
                                {
                                    quantity = item.Quantity * models.FirstOrDefault().Conversion;
                                }
                                else
                                {

                                    quantity = item.Quantity;
                                }
                                _productInventryService.AddProductInventry(new Models.ProductInventry()
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = models.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = models.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = models.FirstOrDefault().SecondaryUnit,
                                    Quantity = -quantity,
                                    ProductId = models.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = models.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = cmboType.Text + " Sale",
                                    AdditionalNotes = cmboType.Text + " Sale"
                                });

                            }
                        }


                        // The change lists are emptied so saving again does not post the same
                        // stock movements twice.
                        _removedInvoiceItem.Clear();
                        _newInvoiceItemAdded.Clear();
                    }
                    else
                    {
                        //save invoice 
                        foreach (var item in lst_items)
                        {
                            if (item.ProductType == "Product")
                            {
                                var models = _productService.SearchByProductNameAndCategory(item.Category, item.Item);
                                float quantity = 0;
                                if (models.FirstOrDefault().IsSecondaryUnit)
                                {
                                    quantity = item.Quantity * models.FirstOrDefault().Conversion;
                                }
                                else
                                {

                                    quantity = item.Quantity;
                                }
                                _productInventryService.AddProductInventry(new Models.ProductInventry()
                                {
                                    IsMainEntry = false,
                                    IsSecondaryUnit = models.FirstOrDefault().IsSecondaryUnit,
                                    PrimaryUnit = models.FirstOrDefault().PrimaryUnit,
                                    SecondaryUnit = models.FirstOrDefault().SecondaryUnit,
                                    Quantity = -quantity,
                                    ProductId = models.FirstOrDefault().Id,
                                    StockEnteryDate = DateTime.Now,
                                    SalePrice = models.FirstOrDefault().SalesPrice,
                                    StockOutNo = txtInvoiceNumber.Text,
                                    StockOutStatus = cmboType.Text + " Sale",
                                    AdditionalNotes = cmboType.Text +" Sale "
                                });

                            }
                        }
                    }
                }
                // The success message appears only if every step above completed; any exception
                // skips the remaining steps and shows its message instead.
                MessageBox.Show(info_message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            AppCommand.StartApp(ShowLoader: false);
        }

        /// <summary>
        /// A date change regenerates the number only for new documents; the return value is
        /// discarded here, so only what GenerateInvoiceId itself changes takes effect.
        /// </summary>
        private void dtpInvoiceDate_ValueChanged(object sender, EventArgs e)
        {
            if (!_isEditMode)
            {
                GenerateInvoiceId();
            }
        }

        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                Utility.AppCommand.StartApp(ShowLoader: true);

                var invoice = getInvoice();
                // The number is parsed from the text box, which holds the saved number after
                // btnPrint_Click.
                invoice.InvoiceNumber = Convert.ToInt32(txtInvoiceNumber.Text);
                // Input and output paths
                string tempPath = Path.Combine(Environment.CurrentDirectory, "Temp");

                // Temp under the current directory is created if missing.
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
                // Every existing file in Temp is deleted so that only the new Invoice.Pdf remains.
                // File.Delete throws on a file that is still open elsewhere, and the catch below
                // reports it.
                var fileList = Directory.GetFiles(tempPath);
                foreach (var item in fileList)
                {
                    System.IO.File.Delete(item);
                }
                // Without configuration settings no PDF is produced, and a message is shown
                // instead.
                if (this._appConfigurationSetting != null)
                {
                    string output = Path.Combine(tempPath, "Invoice.Pdf");
                    InvoiceHelper.CreateInvoice(invoice, this._appConfigurationSetting, output);
                    var frmPdfViewer = new frmPdfViewer { PdfPath = output };
                    frmPdfViewer.Show();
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
            Utility.AppCommand.StartApp(ShowLoader: false);
        }

        /// <summary>
        /// PrintPdf hands the file to the shell's "print" verb, so printing depends on the
        /// application registered for the file type. It waits up to 10 seconds for that process,
        /// and errors are written to the console rather than shown.
        /// </summary>
        private void PrintPdf(string filePath)
        {
            ProcessStartInfo printProcess = new ProcessStartInfo()
            {
                FileName = filePath,
                Verb = "print",
                CreateNoWindow = true,
                WindowStyle = ProcessWindowStyle.Hidden
            };

            try
            {
                using (Process process = Process.Start(printProcess))
                {
                    process.WaitForExit(10000); // Optional: Wait for the print job to start (in milliseconds)
                }
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("An error occurred while printing: " + ex.Message);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
