/*
 * Merges a list of PDF byte arrays into one document and shows it in a resizable dialog with a
 * print button above it. The constructor does all the merging at once, and the print button then
 * prints whatever the viewer loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// Shows the given PDF documents merged into one, in the order of the list, and prints them.
    /// </summary>
    public partial class PdfPrintViewer : BaseDialogView
    {
        private readonly PdfViewer _pdfViewer;

        public PdfPrintViewer(IList<byte[]> documents)
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;

            _pdfViewer = new PdfViewer { Dock = DockStyle.Fill };
            Controls.Add(_pdfViewer);
            // Bringing the viewer to the front makes it dock last, so it fills only the space that
            // the top-docked button leaves.
            _pdfViewer.BringToFront();
            simpleButtonPrint.Dock = DockStyle.Top;

            var outputFile = new MemoryStream();
            using (var processor = new PdfDocumentProcessor())
            {
                // Starts from an empty document and appends each array in list order; an empty
                // list yields a document with no pages.
                processor.CreateEmptyDocument(new MemoryStream());
                foreach (var document in documents)
                {
                    processor.AppendDocument(new MemoryStream(document));
                }

                processor.SaveDocument(outputFile);
            }

            // Saving leaves the stream at its end, so rewinding lets the viewer read the merged
            // file from the start.
            outputFile.Position = 0;
            _pdfViewer.LoadDocument(outputFile);
        }

        private void SimpleButtonPrintOnClick(object sender, EventArgs e)
        {
            _pdfViewer.Print();
        }
    }
}
