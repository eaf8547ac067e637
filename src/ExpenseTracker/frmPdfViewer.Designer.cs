namespace ExpenseTracker
{
    partial class frmPdfViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            pdfViewerControl1 = new Syncfusion.WinForms.PdfViewer.PdfViewerControl();
            SuspendLayout();
            // 
            // pdfViewerControl1
            // 
            pdfViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pdfViewerControl1.Location = new System.Drawing.Point(0, 0);
            pdfViewerControl1.Name = "pdfViewerControl1";
            pdfViewerControl1.Size = new System.Drawing.Size(800, 600);
            pdfViewerControl1.TabIndex = 0;
            // 
            // frmPdfViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 600);
            Controls.Add(pdfViewerControl1);
            Name = "frmPdfViewer";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Invoice";
            Load += frmPdfViewer_Load;
            FormClosed += frmPdfViewer_FormClosed;
            ResumeLayout(false);
        }

        #endregion

        private Syncfusion.WinForms.PdfViewer.PdfViewerControl pdfViewerControl1;
    }
}
