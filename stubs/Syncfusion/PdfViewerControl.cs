// Stand-in for Syncfusion's WinForms PDF viewer control, which no registry here serves.
// It renders nothing: it only names the open document and its page count.
// Members are only those frmPdfViewer calls: Load(path) and Unload().
using System.IO;
using PdfSharpCore.Pdf.IO;

namespace Syncfusion.WinForms.PdfViewer
{
    public class PdfViewerControl : UserControl
    {
        private readonly Label lblDocument;

        public PdfViewerControl()
        {
            lblDocument = new Label
            {
                Name = "lblDocument",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "No document loaded."
            };
            Controls.Add(lblDocument);
            BackColor = SystemColors.ControlLight;
        }

        /// <summary>
        /// Opens the PDF to learn its page count and shows the file name and page count. The file
        /// is read into memory first and closed at once, so it stays free to delete or overwrite.
        /// A file that cannot be read shows the reason instead of throwing.
        /// </summary>
        public new void Load(string path)
        {
            try
            {
                int pageCount;
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                using (var document = PdfReader.Open(stream, PdfDocumentOpenMode.Import))
                {
                    pageCount = document.PageCount;
                }
                lblDocument.Text = Path.GetFileName(path) + Environment.NewLine
                    + pageCount + (pageCount == 1 ? " page" : " pages") + Environment.NewLine + Environment.NewLine
                    + "(Preview not available: this viewer does not render PDF pages.)" + Environment.NewLine
                    + path;
            }
            catch (Exception ex)
            {
                lblDocument.Text = "Cannot open " + Path.GetFileName(path) + ": " + ex.Message;
            }
        }

        /// <summary>Forgets the document. Nothing is held open, so this only clears the text.</summary>
        public void Unload()
        {
            lblDocument.Text = "No document loaded.";
        }
    }
}
