namespace ExpenseTracker
{
    /// <summary>
    /// Non-modal window showing a generated PDF (Temp\Invoice.Pdf). Callers set PdfPath after
    /// construction and then call Show(); the document is loaded when the window loads. The
    /// viewer keeps no handle on the file, and it is unloaded on close, so the next print can
    /// delete everything in Temp.
    /// </summary>
    public partial class frmPdfViewer : Form
    {
        public string PdfPath { get; set; }

        public frmPdfViewer()
        {
            InitializeComponent();
        }

        private void frmPdfViewer_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(PdfPath))
            {
                Text = "Invoice - " + System.IO.Path.GetFileName(PdfPath);
                pdfViewerControl1.Load(PdfPath);
            }
        }

        private void frmPdfViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            pdfViewerControl1.Unload();
        }
    }
}
