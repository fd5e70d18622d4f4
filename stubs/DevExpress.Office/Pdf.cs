// Stand-in for DevExpress.Pdf.PdfDocumentProcessor (used by GeneratePdfReportCommandHandler in ZalmeMex.Logic to merge
// the pages of a report): the merge hands on to PDFsharp.
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    /// <summary>Merges PDF documents: CreateEmptyDocument, AppendDocument for each, then SaveDocument.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument _document;

        public void CreateEmptyDocument()
        {
            _document = new PdfDocument();
        }

        public void CreateEmptyDocument(Stream stream)
        {
            _document = new PdfDocument();
        }

        public void AppendDocument(Stream stream)
        {
            if (_document == null)
                _document = new PdfDocument();

            if (!stream.CanSeek)
            {
                var copy = new MemoryStream();
                stream.CopyTo(copy);
                copy.Position = 0;
                stream = copy;
            }

            using (var source = PdfReader.Open(stream, PdfDocumentOpenMode.Import))
            {
                foreach (var page in source.Pages)
                    _document.AddPage(page);
            }
        }

        public void SaveDocument(Stream stream)
        {
            _document.Save(stream, false);
        }

        public void Dispose()
        {
            _document?.Dispose();
        }
    }
}
