/*
 * Builds a one-section A4 PDF invoice with MigraDocCore and saves it through PdfSharpCore's
 * renderer. CreateInvoice is the only public entry point: it writes the page header, company
 * block, logo and title itself, then calls the private helpers in a fixed order. Each helper
 * appends its own table or paragraph to the same Section, so call order is page order. The font
 * name, size and bold flag are plain values passed down to every helper rather than shared fields.
 * The logo and signature are decoded from base64 into files beside the output PDF and loaded from
 * there as images.
 */
using ExpenseTracker.Models;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using PdfSharpCore.Utils;
using SixLabors.ImageSharp.PixelFormats;

namespace ExpanceTracker.Utility
{
    /// <summary>
    /// Stateless extension class. Every table it builds has column widths adding up to 18.7 cm, so
    /// the blocks line up edge to edge down the page; keep that total when resizing a column.
    /// </summary>
    public static class InvoiceHelper
    {



        /// <summary>
        /// Renders the invoice to fileName, overwriting any file already there. The logo and
        /// signature are first decoded from base64 and written beside the PDF under their own file
        /// names, and those copies remain afterwards. If the logo is not valid base64 this throws
        /// before anything is saved. A logo or signature that cannot be loaded only drops that image.
        /// </summary>
        public static void CreateInvoice(this Invoice invoice, AppConfigurationSetting appConfigurationSetting, string fileName)
        {
            // These three values style almost every label and cell below and are passed to each
            // helper. TableIsBold is used directly for labels and headings, and negated for
            // address body text, so flipping it swaps which of the two is bold.
            bool TableIsBold = true;
            string TableFontName = "Verdana";
            int TableFontSize = 7;
            // Everything is added to this in-memory document first; nothing is drawn until the
            // renderer runs at the end.
            Document document = new();
            // MigraDocCore loads images through this ImageSharp-based source; set it once.
            ImageSource.ImageSourceImpl ??= new ImageSharpImageSource<Rgba32>();

            // Sets PDF metadata properties only; none of these three lines change the visible
            // page.
            document.Info.Title = invoice.InvoiceType;
            document.Info.Subject = invoice.InvoiceType;
            document.Info.Author = invoice.BussinesName;

            // The whole invoice goes into this one section, so every table and paragraph below
            // flows across pages under the same header and margins.
            Section section = document.AddSection();
            // A4 with half-inch (1.27 cm) margins on all four sides.
            section.PageSetup.PageFormat = PageFormat.A4;
            section.PageSetup.TopMargin = Unit.FromInch(0.5);
            section.PageSetup.BottomMargin = Unit.FromInch(0.5);
            section.PageSetup.LeftMargin = Unit.FromInch(0.5);
            section.PageSetup.RightMargin = Unit.FromInch(0.5);

            // The primary header is the one MigraDoc uses for pages that have no separate
            // first-page or even-page header, and none is set here.
            HeaderFooter primaryHeader = section.Headers.Primary;

            // Right-aligned line that joins invoice type, business name, invoice number and an
            // ISO-style yyyy-MM-dd date with underscores.
            Paragraph headerFooterText = primaryHeader.AddParagraph(invoice.InvoiceType + "_" + invoice.BussinesName + "_" + invoice.InvoiceNumber.ToString() + "_" + invoice.InvoiceDate.ToString("yyyy-MM-dd") + " - invoicing.example");
            headerFooterText.Format.Font.Size = TableFontSize;
            headerFooterText.Format.Alignment = ParagraphAlignment.Right;
            // A negative SpaceBefore moves the paragraph up by that many points, pulling the
            // header lines toward the top edge of the page.
            headerFooterText.Format.SpaceBefore = -30;
            headerFooterText.Format.SpaceAfter = 10;
            // Second header line, left-aligned, showing the invoice date together with its time of
            // day.
            Paragraph HeaderFooterTExt = primaryHeader.AddParagraph(invoice.InvoiceDate.ToString("dd/MM/yyy ,HH:mm"));
            HeaderFooterTExt.Format.Font.Size = TableFontSize;
            HeaderFooterTExt.Format.Alignment = ParagraphAlignment.Left;
            HeaderFooterTExt.Format.SpaceBefore = -15;
            HeaderFooterTExt.Format.SpaceAfter = 10;

            // Borderless two-column layout table: the company block on the left, the logo on the
            // right.
            Table tableHeader = section.AddTable();
            tableHeader.Borders.Width = 0;
            tableHeader.AddColumn(Unit.FromCentimeter(9)).Format.Alignment = ParagraphAlignment.Left;
            tableHeader.AddColumn(Unit.FromCentimeter(9.7)).Format.Alignment = ParagraphAlignment.Right;

            Row headerRow = tableHeader.AddRow();

            Paragraph p1 = headerRow.Cells[0].AddParagraph(appConfigurationSetting.CompanyNameOrBussinesName);
            p1.Format.Font.Name = TableFontName;
            p1.Format.Font.Size = 15;
            p1.Format.Font.Bold = TableIsBold;
            p1.Format.Alignment = ParagraphAlignment.Left;

            // The leading "\n" puts a blank line between the company name and the address.
            Paragraph p2 = headerRow.Cells[0].AddParagraph("\n" + appConfigurationSetting.Address);
            p2.Format.Font.Name = TableFontName;
            p2.Format.Font.Size = TableFontSize;
            p2.Format.Alignment = ParagraphAlignment.Left;

            // City, state and pin code are joined on one line with ", " separators.
            Paragraph p3 = headerRow.Cells[0].AddParagraph(appConfigurationSetting.City + ", " + appConfigurationSetting.State + ", " + appConfigurationSetting.PinCode);
            p3.Format.Font.Name = TableFontName;
            p3.Format.Font.Size = TableFontSize;
            p3.Format.Alignment = ParagraphAlignment.Left;

            // The label and the value are separate runs, so only "Phone : " takes the bold format
            // and the number stays regular.
            FormattedText Mobile = new();
            Mobile.AddFormattedText("Phone : ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
            Mobile.AddText(appConfigurationSetting.PhoneNo);
            Mobile.Font.Name = TableFontName;
            Mobile.Font.Size = TableFontSize;
            headerRow.Cells[0].AddParagraph().Add(Mobile);

            // Left empty for now; the logo is added to it below, and if loading fails it stays
            // empty.
            Paragraph paragraph = headerRow.Cells[1].AddParagraph();

            // The logo copy goes in the PDF's folder. Path.GetFileName drops any folder part of
            // the stored logo name. If fileName has no folder, GetDirectoryName returns an empty
            // string and the copy lands in the working directory.
            string filePath = Path.GetDirectoryName(fileName);
            filePath = Path.Combine(filePath, Path.GetFileName(appConfigurationSetting.LogoFileName));

            // Decoded outside the try below, so a malformed base64 logo stops the whole method
            // here and no PDF is written.
            File.WriteAllBytes(filePath, Convert.FromBase64String(appConfigurationSetting.Logo));

            // ImageSource.FromFile reads and closes the file here (MigraDocCore keeps the decoded
            // image, not the path), so the copy is not held open afterwards. It throws for an image
            // it cannot load, such as the empty logo of a profile saved without one; the catch then
            // leaves the header without a logo, as the signature block below does.
            try
            {
                // RelativeHorizontal.Page, WrapStyle.Through and ShapePosition.Top make the image
                // float over the cell: it is placed against the page, not the text, and other
                // content does not wrap around it.
                var img = paragraph.AddImage(ImageSource.FromFile(filePath));
                img.LockAspectRatio = true;

                img.Height = Unit.FromInch(1);
                img.Width = Unit.FromInch(1);
                img.RelativeHorizontal = RelativeHorizontal.Page;
                img.WrapFormat.Style = WrapStyle.Through;
                img.Top = ShapePosition.Top;
            }
            catch (Exception)
            {

            }


            // An empty paragraph holding a single line break adds one line of vertical space
            // before the title.
            section.AddParagraph().AddLineBreak();

            // The explicit settings after this call give a centered, black, 15 pt bold title with
            // no underline, whatever the named style supplies.
            Paragraph title = section.AddParagraph(invoice.InvoiceType, "Title");
            title.Format.Alignment = ParagraphAlignment.Center;
            title.Format.Font.Color = Colors.Black;
            title.Format.Font.Underline = Underline.None;
            title.Format.Font.Size = 15;
            title.Format.Font.Bold = TableIsBold;


            // Two more blank lines separate the title from the reference, number and date lines.
            section.AddParagraph().AddLineBreak();
            section.AddParagraph().AddLineBreak();

            // Order matters: each call appends to the end of the section, so this sequence is the
            // top-to-bottom order of blocks on the page.
            GetInvoiceNumberAndDate(invoice, appConfigurationSetting, TableIsBold, TableFontName, TableFontSize, section);

            // Billing and shipping addresses side by side in one bordered table.
            GetBillingAddressAndShippingAddress(invoice, TableIsBold, TableFontName, TableFontSize, section);

            GetLineBreakBetweenTable(section);

            bool BillingInSameState = false;
            // GetInvoiceItemData chooses between the IGST and the CGST/SGST table by comparing the
            // billing state with the configured state.
            GetInvoiceItemData(invoice, appConfigurationSetting, TableIsBold, TableFontName, TableFontSize, section, BillingInSameState);
            GetLineBreakBetweenTable(section);

            // Adds the totals, the amount in words and, when configured, the bank details.
            GetSubTotal(invoice, appConfigurationSetting, TableFontName, TableFontSize, section);

            GetLineBreakBetweenTable(section);
            // The terms are stored as one comma-separated string; each comma-separated piece
            // becomes its own numbered line, e.g. "Advance paid,Delivery extra" yields "1. Advance
            // paid" and "2. Delivery extra".
            List<string> TermsOfConditions = new();
            string[] split = invoice.TermsAndConditions.Split(',');

            if (split.Length != 0)
            {
                // The heading goes in first because GetTermsAndConditions prints element 0 in bold
                // and numbers the rest by their position after it.
                TermsOfConditions.Add("Terms & Conditions :");
                TermsOfConditions.AddRange(split);
                GetTermsAndConditions(TableFontName, TableFontSize, section, TermsOfConditions);
                GetLineBreakBetweenTable(section);
            }

            // Notes
            if (!string.IsNullOrWhiteSpace(invoice.AdditionalNotes))
            {
                // Reached only when the notes contain non-whitespace text, so a blank notes field
                // adds neither the table nor its gap.
                GetAditionalNotes(invoice, TableFontName, TableFontSize, section);
                GetLineBreakBetweenTable(section);
            }

            // Bordered two-column footer: a fixed disclaimer on the left, the signature block on
            // the right.
            Table tableFooter = section.AddTable();

            tableFooter.Borders.Width = 0.75;
            tableFooter.TopPadding = 2;
            tableFooter.AddColumn(Unit.FromCentimeter(9)).Format.Alignment = ParagraphAlignment.Left;
            tableFooter.AddColumn(Unit.FromCentimeter(9.7)).Format.Alignment = ParagraphAlignment.Center;

            Row footerRow = tableFooter.AddRow();
            // The same fixed text on every invoice; nothing from the invoice or the settings goes
            // into it.
            Paragraph p4 = footerRow[0].AddParagraph("This is a computer generated invoice. E. & O. E.");
            p4.Format.Font.Name = TableFontName;
            p4.Format.Font.Size = TableFontSize;

            Paragraph p5 = footerRow[1].AddParagraph();
            p5.Format.Font.Bold = false;
            p5.Format.Font.Size = TableFontSize;
            p5.Format.Font.Name = TableFontName;
            // Built as one formatted run: the "For ," line, the signature image, then "Authorised
            // Signatory" in bold, stacked with line breaks.
            FormattedText Sign = new FormattedText();
            Sign.AddFormattedText("For ," + appConfigurationSetting.CompanyNameOrBussinesName);
            Sign.AddLineBreak();

            try
            {
                // Same placement rule as the logo. Here the path, the base64 decode and the file
                // write all sit inside the try, so an empty or bad signature only leaves a gap
                // between the two text lines.
                string filePath1 = Path.GetDirectoryName(fileName);
                filePath1 = Path.Combine(filePath1, Path.GetFileName(appConfigurationSetting.SignatureFileName));
                File.WriteAllBytes(filePath1, Convert.FromBase64String(appConfigurationSetting.Signature));
                var img1 = Sign.AddImage(ImageSource.FromFile(filePath1));
                img1.LockAspectRatio = true;

                img1.Height = Unit.FromInch(1);
                // The signature box is 2 inches wide against the logo's 1 inch, keeping the same
                // 1-inch height.
                img1.Width = Unit.FromInch(2);
                img1.RelativeHorizontal = RelativeHorizontal.Page;
                img1.WrapFormat.Style = WrapStyle.Through;
                img1.Top = ShapePosition.Top;
            }
            catch (Exception)
            {

            }
            // This break is added whether or not the image loaded, so "Authorised Signatory"
            // always sits on its own line.
            Sign.AddLineBreak();
            Sign.AddFormattedText("Authorised Signatory ", TextFormat.Bold);

            p5.Add(Sign);
            p5.Format.SpaceAfter = Unit.FromCentimeter(0.1);

            // Trailing gap after the footer, so the document ends with a small empty paragraph.
            GetLineBreakBetweenTable(section);

            // The true argument asks PdfSharpCore to embed text as Unicode, which the ₹ signs in
            // the item table headers need to render.
            PdfDocumentRenderer pdfRenderer = new(true)
            {
                Document = document
            };

            // RenderDocument lays out the MigraDoc document into PdfDocument; calling Save before
            // rendering would have no laid-out pages to write.
            pdfRenderer.RenderDocument();
            pdfRenderer.PdfDocument.Save(fileName);
            Console.WriteLine("Invoice created: " + fileName);
        }

        /// <summary>
        /// Totals block, in one of two layouts. With at least one bank entry it uses four columns:
        /// bank details, amount in words, label, value. Without one it uses three: amount in words,
        /// label, value. In both, the left-hand cells are merged down beside the list of totals,
        /// and the last entry in InvoiceGrandTotals is printed in bold.
        /// </summary>
        private static void GetSubTotal(Invoice invoice, AppConfigurationSetting appConfigurationSetting, string TableFontName, int TableFontSize, Section section)
        {
            Table tableSubtotal = section.AddTable();
            tableSubtotal.Borders.Width = 0.75;
            tableSubtotal.TopPadding = 2;
            // The amount in words comes from the first total named exactly "Grand Total". The int
            // cast drops the fractional part, so 1234.75 is spelled as 1234.
            int ItotalAmountWithTax = (int)invoice.InvoiceGrandTotals.Where(x => x.Name == "Grand Total").FirstOrDefault().Amount;
            // Having any bank entry is what picks the wider four-column layout.
            if (appConfigurationSetting.BankDetails.Count > 0)
            {
                tableSubtotal.AddColumn(Unit.FromCentimeter(6)).Format.Alignment = ParagraphAlignment.Left;
                tableSubtotal.AddColumn(Unit.FromCentimeter(6)).Format.Alignment = ParagraphAlignment.Left;
                tableSubtotal.AddColumn(Unit.FromCentimeter(4)).Format.Alignment = ParagraphAlignment.Right;
                tableSubtotal.AddColumn(Unit.FromCentimeter(2.7)).Format.Alignment = ParagraphAlignment.Right;

                Row headerRow = tableSubtotal.AddRow();

                Paragraph BankDetails = headerRow.Cells[0].AddParagraph();
                FormattedText BankDetail = new();
                BankDetail.AddFormattedText("Bank Details :", TextFormat.Bold);
                BankDetails.Format.Font.Name = TableFontName;
                BankDetails.Format.Font.Size = TableFontSize;
                BankDetails.Add(BankDetail);
                BankDetails.AddLineBreak();
                // Only the first bank entry is printed, even when more than one is configured.
                BankDetails.AddText("Bank Name : " + appConfigurationSetting.BankDetails[0].BankName);
                BankDetails.AddLineBreak();
                BankDetails.AddText("Branch : " + appConfigurationSetting.BankDetails[0].BankBranchAddress);
                BankDetails.AddLineBreak();
                BankDetails.AddText("Account Holder. : " + appConfigurationSetting.BankDetails[0].AccountHolder);
                BankDetails.AddLineBreak();
                BankDetails.AddText("Account No. : " + appConfigurationSetting.BankDetails[0].AccountNumber);
                BankDetails.AddLineBreak();
                BankDetails.AddText("IFSC : " + appConfigurationSetting.BankDetails[0].IFSC);
                BankDetails.AddLineBreak();
                BankDetails.AddText("");

                // The amount-in-words text is built the same way in both branches; "\r\n" splits
                // it into a label line and a "Rupees ... only" line.
                Paragraph TotalInWords = headerRow.Cells[1].AddParagraph("Total " + invoice.InvoiceType + " Amount in Words :\r\nRupees " + ItotalAmountWithTax.ConvertNumbertoWords() + " only");
                TotalInWords.Format.Font.Name = TableFontName;
                TotalInWords.Format.Font.Size = TableFontSize;
                TotalInWords.Format.Font.Bold = true;

                // MergeDown n joins a cell with the n cells below it. The rows here are this first
                // row, one per total and one trailing row, i.e. Count + 2, so Count + 1 spans them
                // all. With 3 totals: MergeDown 4 over 5 rows.
                headerRow.Cells[0].MergeDown = invoice.InvoiceGrandTotals.Count() + 1;
                headerRow.Cells[1].MergeDown = invoice.InvoiceGrandTotals.Count() + 1;

                // Index of the final total; the loop bolds only that row. With an empty list it is
                // -1 and no row matches.
                int lastElementPosition = invoice.InvoiceGrandTotals.Count() - 1;
                int totalCount = 0;

                foreach (var item in invoice.InvoiceGrandTotals)
                {
                    headerRow = tableSubtotal.AddRow();


                    // Apart from the bold, both branches write the same two cells: the name in
                    // column 2 and the amount as "0.00" text, so 1234.5 prints as 1234.50.
                    if (totalCount == lastElementPosition)
                    {
                        Paragraph p6 = headerRow.Cells[2].AddParagraph(item.Name);
                        p6.Format.Font.Name = TableFontName;
                        p6.Format.Font.Size = TableFontSize;
                        p6.Format.Font.Bold = true;
                        Paragraph p7 = headerRow.Cells[3].AddParagraph(item.Amount.ToString("0.00"));
                        p7.Format.Font.Name = TableFontName;
                        p7.Format.Font.Size = TableFontSize;
                        p7.Format.Font.Bold = true;
                    }
                    else
                    {
                        Paragraph p6 = headerRow.Cells[2].AddParagraph(item.Name);
                        p6.Format.Font.Name = TableFontName;
                        p6.Format.Font.Size = TableFontSize;
                        Paragraph p7 = headerRow.Cells[3].AddParagraph(item.Amount.ToString("0.00"));
                        p7.Format.Font.Name = TableFontName;
                        p7.Format.Font.Size = TableFontSize;
                    }
                    totalCount++;
                }
                // Trailing empty row that the MergeDown of Count + 1 above reaches into; removing
                // it means the merge count must drop by one.
                headerRow = tableSubtotal.AddRow();
            }
            else
            {
                // No bank details: a 12 cm words column takes the width of the two 6 cm columns,
                // keeping the 18.7 cm total.
                tableSubtotal.AddColumn(Unit.FromCentimeter(12)).Format.Alignment = ParagraphAlignment.Left;
                tableSubtotal.AddColumn(Unit.FromCentimeter(4)).Format.Alignment = ParagraphAlignment.Right;
                tableSubtotal.AddColumn(Unit.FromCentimeter(2.7)).Format.Alignment = ParagraphAlignment.Right;
                Row headerRow = tableSubtotal.AddRow();
                Paragraph TotalInWords = headerRow.Cells[0].AddParagraph("Total " + invoice.InvoiceType + " Amount in Words :\r\nRupees " + ItotalAmountWithTax.ConvertNumbertoWords() + " only");
                TotalInWords.Format.Font.Name = TableFontName;
                TotalInWords.Format.Font.Size = TableFontSize;
                TotalInWords.Format.Font.Bold = true;
                // There is no trailing row in this layout, so the rows are the first one plus one
                // per total, and MergeDown Count covers exactly those.
                headerRow.Cells[0].MergeDown = invoice.InvoiceGrandTotals.Count();
                int lastElementPosition = invoice.InvoiceGrandTotals.Count() - 1;
                int totalCount = 0;

                // Same loop as above with the label and value shifted one column left, into cells
                // 1 and 2.
                foreach (var item in invoice.InvoiceGrandTotals)
                {
                    headerRow = tableSubtotal.AddRow();


                    if (totalCount == lastElementPosition)
                    {
                        Paragraph p6 = headerRow.Cells[1].AddParagraph(item.Name);
                        p6.Format.Font.Name = TableFontName;
                        p6.Format.Font.Size = TableFontSize;
                        p6.Format.Font.Bold = true;
                        Paragraph p7 = headerRow.Cells[2].AddParagraph(item.Amount.ToString("0.00"));
                        p7.Format.Font.Name = TableFontName;
                        p7.Format.Font.Size = TableFontSize;
                        p7.Format.Font.Bold = true;
                    }
                    else
                    {
                        Paragraph p6 = headerRow.Cells[1].AddParagraph(item.Name);
                        p6.Format.Font.Name = TableFontName;
                        p6.Format.Font.Size = TableFontSize;
                        Paragraph p7 = headerRow.Cells[2].AddParagraph(item.Amount.ToString("0.00"));
                        p7.Format.Font.Name = TableFontName;
                        p7.Format.Font.Size = TableFontSize;
                    }
                    totalCount++;
                }
            }


        }
        //Invoice Number And Invoice Date
        private static void GetInvoiceNumberAndDate(Invoice invoice, AppConfigurationSetting appConfigurationSetting, bool TableIsBold, string TableFontName, int TableFontSize, Section section)
        {
            // The reference line, e.g. "<key> No. : <value>", appears above the invoice number
            // only when a reference key is set; the value is printed as given.
            if (!string.IsNullOrWhiteSpace(invoice.InvoiceRefrenceKey))
            {
                FormattedText InvoiceRefrence = new();
                InvoiceRefrence.AddFormattedText(invoice.InvoiceRefrenceKey + " No. : ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
                InvoiceRefrence.AddText(invoice.InvoiceRefrenceValue.ToString());
                InvoiceRefrence.Font.Name = TableFontName;
                InvoiceRefrence.Font.Size = TableFontSize;
                Paragraph paragraphRefreKey = section.AddParagraph();
                paragraphRefreKey.Add(InvoiceRefrence);
                paragraphRefreKey.Format.Alignment = ParagraphAlignment.Right;
                paragraphRefreKey.AddLineBreak();
            }

            // The invoice number line is always printed, right-aligned like the reference line
            // above it.
            FormattedText InvoiceNo = new();
            InvoiceNo.AddFormattedText(invoice.InvoiceType + " No. : ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
            InvoiceNo.AddText(invoice.InvoiceNumber.ToString());
            InvoiceNo.Font.Name = TableFontName;
            InvoiceNo.Font.Size = TableFontSize;
            Paragraph paragraph = section.AddParagraph();
            paragraph.Add(InvoiceNo);
            paragraph.Format.Alignment = ParagraphAlignment.Right;

            // Borderless table with GST on the left and the date on the right on one row.
            // SpaceAfter 7 separates it from the address table that follows.
            Table tableHeaderGst = section.AddTable();
            tableHeaderGst.Borders.Width = 0;
            tableHeaderGst.TopPadding = 2;
            tableHeaderGst.Format.SpaceAfter = 7;
            tableHeaderGst.AddColumn(Unit.FromCentimeter(9)).Format.Alignment = ParagraphAlignment.Left;
            tableHeaderGst.AddColumn(Unit.FromCentimeter(9.7)).Format.Alignment = ParagraphAlignment.Right;

            Row headerRowGst = tableHeaderGst.AddRow();

            Paragraph p1 = headerRowGst.Cells[0].AddParagraph();
            FormattedText Gstin = new();
            // The seller's GST number is left out when none is configured or the invoice is a cash
            // memo; spaces are written in its place.
            if (string.IsNullOrWhiteSpace(appConfigurationSetting.GSTNumber) || invoice.InvoiceType == InvoiceType.CashMemo)
            {
                Gstin.AddFormattedText(" ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
                Gstin.AddText(" ");
            }
            else
            {
                Gstin.AddFormattedText("GST : ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
                Gstin.AddText(appConfigurationSetting.GSTNumber);
            }
            Gstin.Font.Name = TableFontName;
            Gstin.Font.Size = TableFontSize;
            p1.Add(Gstin);


            Paragraph p2 = headerRowGst.Cells[1].AddParagraph();
            FormattedText Date = new();
            Date.AddFormattedText("Date : ", TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
            // "MMM" gives the month's abbreviated name in the current culture, between a two-digit
            // day and a four-digit year.
            Date.AddText(invoice.InvoiceDate.ToString("dd-MMM-yyyy"));
            Date.Font.Name = TableFontName;
            Date.Font.Size = TableFontSize;
            p2.Add(Date);
        }

        /// <summary>
        /// Two equal 9.35 cm columns. The first row holds bold headings; the second holds the
        /// billing and shipping blocks, each built from text runs joined by line breaks.
        /// </summary>
        private static void GetBillingAddressAndShippingAddress(Invoice invoice, bool TableIsBold, string TableFontName, int TableFontSize, Section section)
        {
            Table tableAddress = section.AddTable();
            tableAddress.Borders.Width = 0.75;
            tableAddress.TopPadding = 2;
            tableAddress.Format.SpaceAfter = 3;
            tableAddress.AddColumn(Unit.FromCentimeter(9.35)).Format.Alignment = ParagraphAlignment.Left;
            tableAddress.AddColumn(Unit.FromCentimeter(9.35)).Format.Alignment = ParagraphAlignment.Left;


            Row headerRow = tableAddress.AddRow();

            Paragraph p1 = headerRow[0].AddParagraph("Billing Address");
            p1.Format.Font.Bold = TableIsBold;
            p1.Format.Font.Name = TableFontName;
            p1.Format.Font.Size = TableFontSize;
            Paragraph p2 = headerRow[1].AddParagraph("Shipping Address");
            p2.Format.Font.Bold = TableIsBold;
            p2.Format.Font.Name = TableFontName;
            p2.Format.Font.Size = TableFontSize;

            Row headerRow1 = tableAddress.AddRow();
            Paragraph p3 = headerRow1[0].AddParagraph();
            // Negating TableIsBold keeps the address body regular while the headings above it are
            // bold.
            p3.Format.Font.Bold = !TableIsBold;
            p3.Format.Font.Name = TableFontName;
            p3.Format.Font.Size = TableFontSize;
            p3.AddText(invoice.BussinesName);
            p3.AddLineBreak();
            p3.AddText(invoice.CustomerName);
            p3.AddLineBreak();
            p3.AddText(invoice.BillingAddressDetails.Address + ", " + invoice.BillingAddressDetails.Area + ", " + invoice.BillingAddressDetails.City);
            p3.AddLineBreak();
            p3.AddText(invoice.BillingAddressDetails.State.ToUpper() + ", " + invoice.BillingAddressDetails.State + " -" + invoice.BillingAddressDetails.PinCode);
            p3.AddLineBreak();

            // The buyer's GSTIN line is added only when one exists and the invoice is not a cash
            // memo; the phone line only needs a non-blank mobile number.
            if (!string.IsNullOrWhiteSpace(invoice.BillingAddressDetails.GST) && invoice.InvoiceType != InvoiceType.CashMemo)
            {
                p3.AddText("GSTIN : " + invoice.BillingAddressDetails.GST);
                p3.AddLineBreak();
            }

            if (!string.IsNullOrWhiteSpace(invoice.BillingAddressDetails.Mobile))
            {
                p3.AddText("Phone : " + invoice.BillingAddressDetails.Mobile);
                p3.AddLineBreak();
            }

            // Both blocks start with the same business and customer name lines; only the address
            // lines below depend on IsShippingSameAsBilling.
            Paragraph p4 = headerRow1[1].AddParagraph();
            p4.Format.Font.Bold = !TableIsBold;
            p4.Format.Font.Name = TableFontName;
            p4.Format.Font.Size = TableFontSize;
            p4.AddText(invoice.BussinesName);
            p4.AddLineBreak();
            p4.AddText(invoice.CustomerName);
            p4.AddLineBreak();

            // When shipping equals billing, the billing fields are printed again here, so both
            // columns show the same address and the same conditional GSTIN and phone lines.
            if (invoice.IsShippingSameAsBilling)
            {
                p4.AddText(invoice.BillingAddressDetails.Address + ", " + invoice.BillingAddressDetails.Area + ", " + invoice.BillingAddressDetails.City);
                p4.AddLineBreak();
                p4.AddText(invoice.BillingAddressDetails.State.ToUpper() + ", " + invoice.BillingAddressDetails.State + " -" + invoice.BillingAddressDetails.PinCode);
                p4.AddLineBreak();

                if (!string.IsNullOrWhiteSpace(invoice.BillingAddressDetails.GST) && invoice.InvoiceType != InvoiceType.CashMemo)
                {
                    p4.AddText("GSTIN : " + invoice.BillingAddressDetails.GST);
                    p4.AddLineBreak();
                }
                if (!string.IsNullOrWhiteSpace(invoice.BillingAddressDetails.Mobile))
                {
                    p4.AddText("Phone : " + invoice.BillingAddressDetails.Mobile);
                    p4.AddLineBreak();
                }
            }
            else
            {
                // A separate shipping address comes from ShiAddressDetails, with the same line
                // layout as the billing block.
                p4.AddText(invoice.ShiAddressDetails.Address + ", " + invoice.ShiAddressDetails.Area + ", " + invoice.ShiAddressDetails.City);
                p4.AddLineBreak();
                p4.AddText(invoice.ShiAddressDetails.State.ToUpper() + ", " + invoice.ShiAddressDetails.State + " -" + invoice.ShiAddressDetails.PinCode);
                p4.AddLineBreak();

                if (!string.IsNullOrWhiteSpace(invoice.ShiAddressDetails.GST))
                {
                    p4.AddText("GSTIN : " + invoice.ShiAddressDetails.GST);
                    p4.AddLineBreak();
                }
                if (!string.IsNullOrWhiteSpace(invoice.ShiAddressDetails.Mobile))
                {
                    p4.AddText("Phone : " + invoice.ShiAddressDetails.Mobile);
                    p4.AddLineBreak();
                }
            }
        }

        /// <summary>
        /// Builds the line-item table in one of two layouts. When the billing state differs from
        /// the configured state it uses ten columns with one IGST column at the full rate. When
        /// they match it uses eleven columns, with the rate split equally into CGST and SGST. Rows
        /// are numbered from 1 in the order of InvoiceItems.
        /// </summary>
        private static void GetInvoiceItemData(Invoice invoice, AppConfigurationSetting appConfigurationSetting, bool TableIsBold, string TableFontName, int TableFontSize, Section section, bool BillingInSameState)
        {
            // The states are compared as given, so any difference in spelling counts as another
            // state and leads to the IGST layout.
            if (!(invoice.BillingAddressDetails.State == appConfigurationSetting.State))
            {
                Table tableItem = section.AddTable();
                tableItem.Borders.Width = 0.75;

                // Column widths: 0.7 + 5 + 2 + 1 + 1 + 2 + 2 + 2 + 1 + 2 = 18.7 cm.
                Column Sno = tableItem.AddColumn(Unit.FromCentimeter(0.7));
                Sno.Format.Alignment = ParagraphAlignment.Center;
                Sno.Format.Font.Color = Colors.Black;
                Column item = tableItem.AddColumn(Unit.FromCentimeter(5));
                item.Format.Alignment = ParagraphAlignment.Center;
                item.Format.Font.Color = Colors.Black;
                Column hmsn = tableItem.AddColumn(Unit.FromCentimeter(2));
                hmsn.Format.Alignment = ParagraphAlignment.Center;
                hmsn.Format.Font.Color = Colors.Black;
                Column qty = tableItem.AddColumn(Unit.FromCentimeter(1));
                qty.Format.Alignment = ParagraphAlignment.Center;
                qty.Format.Font.Color = Colors.Black;
                Column unit = tableItem.AddColumn(Unit.FromCentimeter(1));
                unit.Format.Alignment = ParagraphAlignment.Center;
                unit.Format.Font.Color = Colors.Black;
                Column rate = tableItem.AddColumn(Unit.FromCentimeter(2));
                rate.Format.Alignment = ParagraphAlignment.Center;
                rate.Format.Font.Color = Colors.Black;
                Column discount = tableItem.AddColumn(Unit.FromCentimeter(2));
                discount.Format.Alignment = ParagraphAlignment.Center;
                discount.Format.Font.Color = Colors.Black;
                Column taxable = tableItem.AddColumn(Unit.FromCentimeter(2));
                taxable.Format.Alignment = ParagraphAlignment.Center;
                taxable.Format.Font.Color = Colors.Black;
                Column igst = tableItem.AddColumn(Unit.FromCentimeter(1));
                igst.Format.Alignment = ParagraphAlignment.Center;
                igst.Format.Font.Color = Colors.Black;
                Column amount = tableItem.AddColumn(Unit.FromCentimeter(2));
                amount.Format.Alignment = ParagraphAlignment.Center;
                amount.Format.Font.Color = Colors.Black;

                Row headerRow = tableItem.AddRow();

                Paragraph p1 = headerRow.Cells[0].AddParagraph("No.");
                p1.Format.Font.Bold = TableIsBold;
                p1.Format.Font.Name = TableFontName;
                p1.Format.Font.Size = TableFontSize;
                Paragraph p2 = headerRow.Cells[1].AddParagraph("Item & Description");
                p2.Format.Font.Bold = TableIsBold;
                p2.Format.Font.Name = TableFontName;
                p2.Format.Font.Size = TableFontSize;
                Paragraph p3 = headerRow.Cells[2].AddParagraph("HSN/SAC");
                p3.Format.Font.Bold = TableIsBold;
                p3.Format.Font.Name = TableFontName;
                p3.Format.Font.Size = TableFontSize;
                Paragraph p4 = headerRow.Cells[3].AddParagraph("Qty");
                p4.Format.Font.Bold = TableIsBold;
                p4.Format.Font.Name = TableFontName;
                p4.Format.Font.Size = TableFontSize;
                Paragraph p5 = headerRow.Cells[4].AddParagraph("Unit");
                p5.Format.Font.Bold = TableIsBold;
                p5.Format.Font.Name = TableFontName;
                p5.Format.Font.Size = TableFontSize;
                Paragraph p6 = headerRow.Cells[5].AddParagraph("Rate(₹)");
                p6.Format.Font.Bold = TableIsBold;
                p6.Format.Font.Name = TableFontName;
                p6.Format.Font.Size = TableFontSize;
                Paragraph p7 = headerRow.Cells[6].AddParagraph("Discount(₹)");
                p7.Format.Font.Bold = TableIsBold;
                p7.Format.Font.Name = TableFontName;
                p7.Format.Font.Size = TableFontSize;
                Paragraph p8 = headerRow.Cells[7].AddParagraph("Taxable(₹)");
                p8.Format.Font.Bold = TableIsBold;
                p8.Format.Font.Name = TableFontName;
                p8.Format.Font.Size = TableFontSize;
                Paragraph p9 = headerRow.Cells[8].AddParagraph("IGST");
                p9.Format.Font.Bold = TableIsBold;
                p9.Format.Font.Name = TableFontName;
                p9.Format.Font.Size = TableFontSize;
                Paragraph p10 = headerRow.Cells[9].AddParagraph("Amount(₹)");
                p10.Format.Font.Bold = TableIsBold;
                p10.Format.Font.Name = TableFontName;
                p10.Format.Font.Size = TableFontSize;

                // Serial number of the row, printed and then incremented, so the first item is 1.
                int count = 1;
                foreach (var invoiceItemRow in invoice.InvoiceItems)
                {
                    Row headerRow1 = tableItem.AddRow();

                    Paragraph p11 = headerRow1.Cells[0].AddParagraph(count.ToString());
                    p11.Format.Font.Size = TableFontSize;
                    p11.Format.Font.Name = TableFontName;
                    count++;
                    Paragraph p12 = headerRow1.Cells[1].AddParagraph();

                    // The item name is a bold run and the description follows on the next line in
                    // regular weight, both in one cell.
                    FormattedText text = new();
                    text.AddFormattedText(invoiceItemRow.Item.ToString(), TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
                    text.Font.Name = TableFontName;
                    text.Font.Size = TableFontSize;
                    p12.Add(text);
                    p12.AddLineBreak();
                    p12.AddText(invoiceItemRow.Description);
                    p12.Format.Font.Size = TableFontSize;
                    p12.Format.Alignment = ParagraphAlignment.Left;
                    Paragraph p13 = headerRow1.Cells[2].AddParagraph(invoiceItemRow.HSNCode.ToString());
                    p13.Format.Font.Size = TableFontSize;
                    p13.Format.Font.Name = TableFontName;
                    p13.Format.Alignment = ParagraphAlignment.Center;
                    Paragraph p14 = headerRow1.Cells[3].AddParagraph(invoiceItemRow.Quantity.ToString());
                    p14.Format.Font.Size = TableFontSize;
                    p14.Format.Font.Name = TableFontName;
                    p14.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p15 = headerRow1.Cells[4].AddParagraph(invoiceItemRow.Unit);
                    p15.Format.Font.Size = TableFontSize;
                    p15.Format.Font.Name = TableFontName;
                    p15.Format.Alignment = ParagraphAlignment.Right;
                    // Rate, taxable value and amount go through ToFormetedNumber on their string
                    // form; the discount below is printed with plain ToString.
                    Paragraph p16 = headerRow1.Cells[5].AddParagraph(invoiceItemRow.UnitPrice.ToString().ToFormetedNumber());
                    p16.Format.Font.Size = TableFontSize;
                    p16.Format.Font.Name = TableFontName;
                    p16.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p17 = headerRow1.Cells[6].AddParagraph(invoiceItemRow.Disscount.ToString());
                    p17.Format.Font.Size = TableFontSize;
                    p17.Format.Font.Name = TableFontName;
                    p17.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p18 = headerRow1.Cells[7].AddParagraph(invoiceItemRow.Total.ToString().ToFormetedNumber());
                    p18.Format.Font.Size = TableFontSize;
                    p18.Format.Font.Name = TableFontName;
                    p18.Format.Alignment = ParagraphAlignment.Right;
                    // The full tax percentage is shown in the single IGST column, e.g. 18 shows as
                    // "18%".
                    Paragraph p19 = headerRow1.Cells[8].AddParagraph(invoiceItemRow.TaxPercentage.ToString() + "%");
                    p19.Format.Font.Size = TableFontSize;
                    p19.Format.Font.Name = TableFontName;
                    p19.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p20 = headerRow1.Cells[9].AddParagraph(invoiceItemRow.TotalWithGST.ToString().ToFormetedNumber());
                    p20.Format.Font.Size = TableFontSize;
                    p20.Format.Font.Name = TableFontName;
                    p20.Format.Alignment = ParagraphAlignment.Right;
                }
            }
            else
            {
                Table tableItem = section.AddTable();
                tableItem.Borders.Width = 0.75;

                // The item column is 1 cm narrower than in the IGST layout, making room for the
                // extra tax column: 0.7 + 4 + 2 + 1 + 1 + 2 + 2 + 2 + 1 + 1 + 2 = 18.7 cm.
                Column Sno = tableItem.AddColumn(Unit.FromCentimeter(0.7));
                Sno.Format.Alignment = ParagraphAlignment.Center;
                Sno.Format.Font.Color = Colors.Black;
                Column item = tableItem.AddColumn(Unit.FromCentimeter(4));
                item.Format.Alignment = ParagraphAlignment.Center;
                item.Format.Font.Color = Colors.Black;
                Column hmsn = tableItem.AddColumn(Unit.FromCentimeter(2));
                hmsn.Format.Alignment = ParagraphAlignment.Center;
                hmsn.Format.Font.Color = Colors.Black;
                Column qty = tableItem.AddColumn(Unit.FromCentimeter(1));
                qty.Format.Alignment = ParagraphAlignment.Center;
                qty.Format.Font.Color = Colors.Black;
                Column unit = tableItem.AddColumn(Unit.FromCentimeter(1));
                unit.Format.Alignment = ParagraphAlignment.Center;
                unit.Format.Font.Color = Colors.Black;
                Column rate = tableItem.AddColumn(Unit.FromCentimeter(2));
                rate.Format.Alignment = ParagraphAlignment.Center;
                rate.Format.Font.Color = Colors.Black;
                Column discount = tableItem.AddColumn(Unit.FromCentimeter(2));
                discount.Format.Alignment = ParagraphAlignment.Center;
                discount.Format.Font.Color = Colors.Black;
                Column taxable = tableItem.AddColumn(Unit.FromCentimeter(2));
                taxable.Format.Alignment = ParagraphAlignment.Center;
                taxable.Format.Font.Color = Colors.Black;
                Column cgst = tableItem.AddColumn(Unit.FromCentimeter(1));
                cgst.Format.Alignment = ParagraphAlignment.Center;
                cgst.Format.Font.Color = Colors.Black;
                Column sgst = tableItem.AddColumn(Unit.FromCentimeter(1));
                sgst.Format.Alignment = ParagraphAlignment.Center;
                sgst.Format.Font.Color = Colors.Black;
                Column amount = tableItem.AddColumn(Unit.FromCentimeter(2));
                amount.Format.Alignment = ParagraphAlignment.Center;
                amount.Format.Font.Color = Colors.Black;

                Row headerRow = tableItem.AddRow();

                Paragraph p1 = headerRow.Cells[0].AddParagraph("No.");
                p1.Format.Font.Bold = TableIsBold;
                p1.Format.Font.Name = TableFontName;
                p1.Format.Font.Size = TableFontSize;
                Paragraph p2 = headerRow.Cells[1].AddParagraph("Item & Description");
                p2.Format.Font.Bold = TableIsBold;
                p2.Format.Font.Name = TableFontName;
                p2.Format.Font.Size = TableFontSize;
                Paragraph p3 = headerRow.Cells[2].AddParagraph("HSN/SAC");
                p3.Format.Font.Bold = TableIsBold;
                p3.Format.Font.Name = TableFontName;
                p3.Format.Font.Size = TableFontSize;
                Paragraph p4 = headerRow.Cells[3].AddParagraph("Qty");
                p4.Format.Font.Bold = TableIsBold;
                p4.Format.Font.Name = TableFontName;
                p4.Format.Font.Size = TableFontSize;
                Paragraph p5 = headerRow.Cells[4].AddParagraph("Unit");
                p5.Format.Font.Bold = TableIsBold;
                p5.Format.Font.Name = TableFontName;
                p5.Format.Font.Size = TableFontSize;
                Paragraph p6 = headerRow.Cells[5].AddParagraph("Rate(₹)");
                p6.Format.Font.Bold = TableIsBold;
                p6.Format.Font.Name = TableFontName;
                p6.Format.Font.Size = TableFontSize;
                Paragraph p7 = headerRow.Cells[6].AddParagraph("Discount(₹)");
                p7.Format.Font.Bold = TableIsBold;
                p7.Format.Font.Name = TableFontName;
                p7.Format.Font.Size = TableFontSize;
                Paragraph p8 = headerRow.Cells[7].AddParagraph("Taxable(₹)");
                p8.Format.Font.Bold = TableIsBold;
                p8.Format.Font.Name = TableFontName;
                p8.Format.Font.Size = TableFontSize;
                Paragraph p9 = headerRow.Cells[8].AddParagraph("CGST");
                p9.Format.Font.Bold = TableIsBold;
                p9.Format.Font.Name = TableFontName;
                p9.Format.Font.Size = TableFontSize;
                Paragraph p10 = headerRow.Cells[9].AddParagraph("SGST");
                p10.Format.Font.Bold = TableIsBold;
                p10.Format.Font.Name = TableFontName;
                p10.Format.Font.Size = TableFontSize;
                Paragraph p11 = headerRow.Cells[10].AddParagraph("Amount(₹)");
                p11.Format.Font.Bold = TableIsBold;
                p11.Format.Font.Name = TableFontName;
                p11.Format.Font.Size = TableFontSize;

                int count = 1;
                foreach (var invoiceItemRow in invoice.InvoiceItems)
                {
                    Row headerRow1 = tableItem.AddRow();

                    Paragraph p12 = headerRow1.Cells[0].AddParagraph(count.ToString());
                    p12.Format.Font.Size = TableFontSize;
                    p12.Format.Font.Name = TableFontName;
                    count++;
                    Paragraph p13 = headerRow1.Cells[1].AddParagraph();

                    FormattedText text = new();
                    text.AddFormattedText(invoiceItemRow.Item.ToString(), TableIsBold ? TextFormat.Bold : TextFormat.NotBold);
                    text.Font.Name = TableFontName;
                    text.Font.Size = TableFontSize;
                    p13.Add(text);
                    p13.AddLineBreak();
                    p13.AddText(invoiceItemRow.Description);
                    p13.Format.Font.Size = TableFontSize;
                    p13.Format.Alignment = ParagraphAlignment.Left;
                    Paragraph p14 = headerRow1.Cells[2].AddParagraph(invoiceItemRow.HSNCode.ToString());
                    p14.Format.Font.Size = TableFontSize;
                    p14.Format.Font.Name = TableFontName;
                    p14.Format.Alignment = ParagraphAlignment.Center;
                    Paragraph p15 = headerRow1.Cells[3].AddParagraph(invoiceItemRow.Quantity.ToString());
                    p15.Format.Font.Size = TableFontSize;
                    p15.Format.Font.Name = TableFontName;
                    p15.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p16 = headerRow1.Cells[4].AddParagraph(invoiceItemRow.Unit);
                    p16.Format.Font.Size = TableFontSize;
                    p16.Format.Font.Name = TableFontName;
                    p16.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p17 = headerRow1.Cells[5].AddParagraph(invoiceItemRow.UnitPrice.ToString().ToFormetedNumber());
                    p17.Format.Font.Size = TableFontSize;
                    p17.Format.Font.Name = TableFontName;
                    p17.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p18 = headerRow1.Cells[6].AddParagraph(invoiceItemRow.Disscount.ToString());
                    p18.Format.Font.Size = TableFontSize;
                    p18.Format.Font.Name = TableFontName;
                    p18.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p19 = headerRow1.Cells[7].AddParagraph(invoiceItemRow.Total.ToString().ToFormetedNumber());
                    p19.Format.Font.Size = TableFontSize;
                    p19.Format.Font.Name = TableFontName;
                    p19.Format.Alignment = ParagraphAlignment.Right;
                    // Dividing by 2f gives a floating-point half, so odd rates keep their
                    // fraction: 18 shows as "9%" in each column, 5 as "2.5%".
                    Paragraph p20 = headerRow1.Cells[8].AddParagraph((invoiceItemRow.TaxPercentage / 2f).ToString() + "%");
                    p20.Format.Font.Size = TableFontSize;
                    p20.Format.Font.Name = TableFontName;
                    p20.Format.Alignment = ParagraphAlignment.Right;
                    Paragraph p21 = headerRow1.Cells[9].AddParagraph((invoiceItemRow.TaxPercentage / 2f).ToString() + "%");
                    p21.Format.Font.Size = TableFontSize;
                    p21.Format.Font.Name = TableFontName;
                    p21.Format.Alignment = ParagraphAlignment.Right;
                    // The amount column moves from index 9 to 10 here because of the extra tax
                    // column.
                    Paragraph p22 = headerRow1.Cells[10].AddParagraph(invoiceItemRow.TotalWithGST.ToString().ToFormetedNumber());
                    p22.Format.Font.Size = TableFontSize;
                    p22.Format.Font.Name = TableFontName;
                    p22.Format.Alignment = ParagraphAlignment.Right;
                }

            }
        }

        /// <summary>
        /// Adds a small empty paragraph (3.5 pt font plus 0.1 cm after) that puts a fixed gap
        /// between consecutive blocks; the gap's height depends on that font size.
        /// </summary>
        private static void GetLineBreakBetweenTable(Section section)
        {
            Paragraph p5 = section.AddParagraph();
            p5.Format.Font.Size = 3.5;
            p5.Format.SpaceAfter = Unit.FromCentimeter(0.1);
        }

        /// <summary>
        /// All terms go into a single cell: one bordered full-width table with one row and one
        /// paragraph, the entries separated by line breaks. A null or empty list adds nothing.
        /// </summary>
        private static void GetTermsAndConditions(string TableFontName, int TableFontSize, Section section, List<string> termsOfConditions)
        {
            if (termsOfConditions != null && termsOfConditions.Count > 0)
            {
                Table tableFooter = section.AddTable();
                tableFooter.Borders.Width = 0.75;
                Column TC = tableFooter.AddColumn(Unit.FromCentimeter(18.7));
                TC.Format.Alignment = ParagraphAlignment.Center;
                TC.Format.Font.Color = Colors.Black;

                bool isFirstElement = true;

                // Starts at -1 and is incremented before each entry, so the heading is index 0 and
                // the first term is numbered 1.
                int i = -1;
                Row footerRow1 = tableFooter.AddRow();
                Paragraph p6 = footerRow1[0].AddParagraph();

                foreach (var item in termsOfConditions)
                {
                    i++;

                    if (isFirstElement)
                    {
                        FormattedText fr1 = new();
                        // The heading's bold comes from this formatted run, so it stays bold even
                        // though later entries set the paragraph's own Bold back to false.
                        fr1.AddFormattedText(item, TextFormat.Bold);
                        p6.Add(fr1);
                        p6.Format.Font.Bold = true;
                        isFirstElement = false;
                    }
                    else
                    {
                        // Whitespace-only pieces, such as the piece after a trailing comma, are
                        // skipped and get no line of their own.
                        if (string.IsNullOrWhiteSpace(item))
                        {
                            continue;
                        }
                        p6.Format.Font.Bold = false;
                        p6.AddText(i + ". " + item);
                    }
                    p6.AddText(" ");
                    p6.Format.Font.Size = TableFontSize;
                    p6.Format.Font.Name = TableFontName;
                    p6.Format.Alignment = ParagraphAlignment.Left;
                    p6.AddLineBreak();


                }
            }

        }

        /// <summary>
        /// Full-width single-cell table. The bold " Notes :" label is followed directly by the
        /// notes text on the same line.
        /// </summary>
        private static void GetAditionalNotes(Invoice invoice, string TableFontName, int TableFontSize, Section section)
        {
            Table tableFooterAdditionalNotes = section.AddTable();
            tableFooterAdditionalNotes.Borders.Width = 0.75;
            Column TC = tableFooterAdditionalNotes.AddColumn(Unit.FromCentimeter(18.7));
            TC.Format.Alignment = ParagraphAlignment.Center;
            TC.Format.Font.Color = Colors.Black;
            Row footerRow1 = tableFooterAdditionalNotes.AddRow();
            Paragraph p6 = footerRow1[0].AddParagraph();

            FormattedText fr1 = new();
            fr1.AddFormattedText(" Notes :", TextFormat.Bold);
            p6.Add(fr1);
            // The paragraph-level Bold is set back to false on the next line, so only the
            // formatted run keeps the label bold and the notes text is regular.
            p6.Format.Font.Bold = true;

            p6.Format.Font.Bold = false;
            p6.AddText(invoice.AdditionalNotes);

            p6.Format.Font.Size = TableFontSize;
            p6.Format.Font.Name = TableFontName;
            p6.Format.Alignment = ParagraphAlignment.Left;
            p6.AddLineBreak();
        }


    }
}
