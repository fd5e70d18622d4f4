// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer and DevExpress.Office.DocumentUnit (used by
// GeneratePdfReportCommandHandler in ZalmeMex.Logic to turn one HTML page into a PDF): the page's HTML is printed to
// PDF by headless Chromium (chromium on PATH), with the page size and margins given as a CSS @page rule.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using DevExpress.Office;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Office
{
    public enum DocumentUnit
    {
        /// <summary>1/300 of an inch, the default.</summary>
        Document,
        /// <summary>
        /// Only these two units exist in this stub. DevExpress also has units such as Inch,
        /// Centimeter and Point.
        /// </summary>
        Millimeter
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public Document()
        {
            Sections = new List<Section> { new Section(this) };
        }

        public DocumentUnit Unit { get; set; }

        public IList<Section> Sections { get; }

        internal float ToMm(float value)
        {
            return Unit == DocumentUnit.Millimeter ? value : value / 300f * 25.4f;
        }

        internal float FromMm(float mm)
        {
            return Unit == DocumentUnit.Millimeter ? mm : mm / 25.4f * 300f;
        }
    }

    public class Section
    {
        internal Section(Document document)
        {
            Page = new SectionPage(document);
            Margins = new SectionMargins(document);
        }

        public SectionPage Page { get; }

        public SectionMargins Margins { get; }
    }

    /// <summary>Page size, kept in millimetres and read or written in the document's unit. A new page is Letter.</summary>
    public class SectionPage
    {
        private readonly Document _document;
        private PaperKind _paperKind = PaperKind.Letter;
        internal float WidthMm = 215.9f;
        internal float HeightMm = 279.4f;

        internal SectionPage(Document document)
        {
            _document = document;
        }

        public bool Landscape { get; set; }

        /// <summary>Setting a kind with a known size sets Width and Height to it.</summary>
        public PaperKind PaperKind
        {
            get { return _paperKind; }
            set
            {
                _paperKind = value;
                // A kind that is not listed below keeps the previous Width and Height in this
                // stub, while DevExpress sets the size for every paper kind.
                switch (value)
                {
                    case PaperKind.A3: WidthMm = 297f; HeightMm = 420f; break;
                    case PaperKind.A4: WidthMm = 210f; HeightMm = 297f; break;
                    case PaperKind.A5: WidthMm = 148f; HeightMm = 210f; break;
                    case PaperKind.A6: WidthMm = 105f; HeightMm = 148f; break;
                    case PaperKind.B5: WidthMm = 182f; HeightMm = 257f; break;
                    case PaperKind.Letter: WidthMm = 215.9f; HeightMm = 279.4f; break;
                    case PaperKind.Legal: WidthMm = 215.9f; HeightMm = 355.6f; break;
                }
            }
        }

        public float Width
        {
            get { return _document.FromMm(WidthMm); }
            set { WidthMm = _document.ToMm(value); }
        }

        public float Height
        {
            get { return _document.FromMm(HeightMm); }
            set { HeightMm = _document.ToMm(value); }
        }
    }

    /// <summary>Page margins, kept in millimetres and read or written in the document's unit.</summary>
    public class SectionMargins
    {
        private readonly Document _document;
        internal float LeftMm;
        internal float RightMm;
        internal float TopMm;
        internal float BottomMm;

        internal SectionMargins(Document document)
        {
            _document = document;
        }

        public float Left
        {
            get { return _document.FromMm(LeftMm); }
            set { LeftMm = _document.ToMm(value); }
        }

        public float Right
        {
            get { return _document.FromMm(RightMm); }
            set { RightMm = _document.ToMm(value); }
        }

        public float Top
        {
            get { return _document.FromMm(TopMm); }
            set { TopMm = _document.ToMm(value); }
        }

        public float Bottom
        {
            get { return _document.FromMm(BottomMm); }
            set { BottomMm = _document.ToMm(value); }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>Holds one HTML document and exports it to PDF through headless Chromium.</summary>
    public class RichEditDocumentServer : IDisposable
    {
        private static readonly string[] ChromiumNames = { "chromium", "chromium-browser", "google-chrome" };

        public RichEditDocumentServer()
        {
            Document = new Document();
        }

        /// <summary>
        /// The HTML is only kept as a string here and is never parsed, so Document holds page setup
        /// alone. In DevExpress, loading HtmlText fills the document model with the content.
        /// </summary>
        public string HtmlText { get; set; }

        public Document Document { get; }

        public void ExportToPdf(Stream stream)
        {
            // DevExpress lays out and writes the PDF itself. This stub needs a Chromium binary on
            // PATH and throws without one, and the page layout is Chromium's.
            string chromium = FindChromium();
            if (chromium == null)
                throw new InvalidOperationException("The HTML to PDF export needs Chromium: none of " + string.Join(", ", ChromiumNames) + " is on PATH.");

            string folder = Path.Combine(Path.GetTempPath(), "richedit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string htmlFile = Path.Combine(folder, "page.html");
                string pdfFile = Path.Combine(folder, "page.pdf");
                File.WriteAllText(htmlFile, WithPageRule(HtmlText ?? string.Empty));

                var startInfo = new ProcessStartInfo
                {
                    FileName = chromium,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                startInfo.ArgumentList.Add("--headless");
                startInfo.ArgumentList.Add("--no-sandbox");
                startInfo.ArgumentList.Add("--disable-gpu");
                startInfo.ArgumentList.Add("--no-pdf-header-footer");
                startInfo.ArgumentList.Add("--user-data-dir=" + Path.Combine(folder, "profile"));
                startInfo.ArgumentList.Add("--print-to-pdf=" + pdfFile);
                startInfo.ArgumentList.Add(new Uri(htmlFile).AbsoluteUri);

                string error;
                using (var process = Process.Start(startInfo))
                {
                    var errorTask = process.StandardError.ReadToEndAsync();
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    error = errorTask.Result;
                }

                if (!File.Exists(pdfFile))
                    throw new InvalidOperationException("Chromium wrote no PDF: " + error);

                using (var pdf = File.OpenRead(pdfFile))
                {
                    pdf.CopyTo(stream);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>Puts an @page rule with the first section's size and margins after the head tag, or in front.</summary>
        private string WithPageRule(string html)
        {
            Section section = Document.Sections[0];
            float width = section.Page.WidthMm;
            float height = section.Page.HeightMm;
            if (section.Page.Landscape)
            {
                float swap = width;
                width = height;
                height = swap;
            }

            string rule = string.Format(CultureInfo.InvariantCulture,
                "<style>@page {{ size: {0}mm {1}mm; margin: {2}mm {3}mm {4}mm {5}mm; }}</style>",
                width, height, section.Margins.TopMm, section.Margins.RightMm, section.Margins.BottomMm, section.Margins.LeftMm);

            Match head = Regex.Match(html, "<head(\\s[^>]*)?>", RegexOptions.IgnoreCase);
            return head.Success ? html.Insert(head.Index + head.Length, rule) : rule + html;
        }

        private static string FindChromium()
        {
            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            foreach (string name in ChromiumNames)
            {
                foreach (string folder in path.Split(Path.PathSeparator))
                {
                    if (folder.Length > 0 && File.Exists(Path.Combine(folder, name)))
                        return Path.Combine(folder, name);
                }
            }

            return null;
        }
    }
}
