// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): export options, the
// grid exporter (CSV/text/HTML/XLSX/RTF/PDF tables), PDF merging and viewing, splash screens.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx
    {
        public Export.ExportType ExportType { get; set; }
    }

    public class XlsxExportOptionsEx
    {
        public Export.ExportType ExportType { get; set; }
    }

    /// <summary>Writes a table (first row = captions) in the formats the grid exports to.</summary>
    internal static class GridExporter
    {
        public static void WriteDelimited(string path, List<string[]> table, string separator)
        {
            var text = new StringBuilder();
            foreach (var row in table)
                text.AppendLine(string.Join(separator, row.Select(cell => Quote(cell, separator))));
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        private static string Quote(string cell, string separator)
        {
            cell = cell ?? "";
            if (separator != "\t" && (cell.Contains(separator) || cell.Contains("\"") || cell.Contains("\n")))
                return "\"" + cell.Replace("\"", "\"\"") + "\"";
            return cell;
        }

        public static void WriteHtml(string path, List<string[]> table, string title)
        {
            var html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title ?? "")).Append("</title></head><body><table border=\"1\">");
            for (var i = 0; i < table.Count; i++)
            {
                var tag = i == 0 ? "th" : "td";
                html.Append("<tr>");
                foreach (var cell in table[i])
                    html.Append('<').Append(tag).Append('>').Append(WebUtility.HtmlEncode(cell ?? "")).Append("</").Append(tag).Append('>');
                html.Append("</tr>");
            }
            html.Append("</table></body></html>");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
        }

        public static void WriteRtf(string path, List<string[]> table)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18 ");
            foreach (var row in table)
            {
                rtf.Append(@"\trowd");
                for (var c = 1; c <= row.Length; c++)
                    rtf.Append(@"\cellx").Append(c * 1800);
                foreach (var cell in row)
                    rtf.Append(@"\intbl ").Append(RtfEscape(cell)).Append(@"\cell ");
                rtf.Append(@"\row ");
            }
            rtf.Append('}');
            File.WriteAllText(path, rtf.ToString(), Encoding.ASCII);
        }

        private static string RtfEscape(string text)
        {
            var result = new StringBuilder();
            foreach (var ch in text ?? "")
            {
                if (ch == '\\' || ch == '{' || ch == '}')
                    result.Append('\\').Append(ch);
                else if (ch > 127)
                    result.Append(@"\u").Append((short)ch).Append('?');
                else
                    result.Append(ch);
            }
            return result.ToString();
        }

        /// <summary>A one-sheet workbook with inline strings.</summary>
        public static void WriteXlsx(string path, List<string[]> table)
        {
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                foreach (var row in table)
                {
                    sheet.Append("<row>");
                    foreach (var cell in row)
                    {
                        if (decimal.TryParse(cell, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                            sheet.Append("<c><v>").Append(number.ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                        else
                            sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(cell ?? "")).Append("</t></is></c>");
                    }
                    sheet.Append("</row>");
                }
                sheet.Append("</sheetData></worksheet>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Entry(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }

        /// <summary>The table as text lines on A4 landscape pages in the built-in Courier font.</summary>
        public static void WritePdf(string path, List<string[]> table)
        {
            var widths = Enumerable.Range(0, table.Count == 0 ? 0 : table[0].Length)
                .Select(c => Math.Min(30, table.Max(r => c < r.Length ? (r[c] ?? "").Length : 0))).ToArray();
            var lines = table.Select(row => string.Join(" | ", row.Select((cell, c) =>
                (cell ?? "").Length > widths[c] ? cell.Substring(0, widths[c]) : (cell ?? "").PadRight(widths[c])))).ToList();
            const int linesPerPage = 60;
            var pages = new List<string>();
            for (var start = 0; start < Math.Max(1, lines.Count); start += linesPerPage)
            {
                var content = new StringBuilder("BT /F1 7 Tf 20 570 Td 9 TL\n");
                foreach (var line in lines.Skip(start).Take(linesPerPage))
                    content.Append('(').Append(PdfEscape(line)).Append(") Tj T*\n");
                content.Append("ET");
                pages.Add(content.ToString());
            }
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + i * 2) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            for (var i = 0; i < pages.Count; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + i * 2) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(pages[i]) + " >>\nstream\n" + pages[i] + "\nendstream");
            }
            var encoding = Encoding.GetEncoding(1252);
            using (var stream = File.Create(path))
            {
                var offsets = new List<long>();
                void Write(string s)
                {
                    var bytes = encoding.GetBytes(s);
                    stream.Write(bytes, 0, bytes.Length);
                }
                Write("%PDF-1.4\n");
                for (var i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                var xref = stream.Position;
                Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var offset in offsets)
                    Write(offset.ToString("D10") + " 00000 n \n");
                Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        private static string PdfEscape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}

namespace DevExpress.Pdf
{
    public class PdfPrinterSettings
    {
        public PdfPrinterSettings(PrinterSettings settings)
        {
            Settings = settings;
        }

        public PrinterSettings Settings { get; }
    }

    /// <summary>Merges PDF documents: CreateEmptyDocument, AppendDocument for each, then SaveDocument.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfSharp.Pdf.PdfDocument _document;

        /// <summary>
        /// The stream argument is ignored in this stub. Pages are kept in memory and written only
        /// by SaveDocument, unlike DevExpress, which writes the merged document to the stream given
        /// here.
        /// </summary>
        public void CreateEmptyDocument(Stream stream)
        {
            _document = new PdfSharp.Pdf.PdfDocument();
        }

        public void AppendDocument(Stream stream)
        {
            if (_document == null)
                _document = new PdfSharp.Pdf.PdfDocument();
            using (var source = PdfSharp.Pdf.IO.PdfReader.Open(stream, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
            {
                foreach (var page in source.Pages)
                    _document.AddPage(page);
            }
        }

        public void SaveDocument(Stream stream)
        {
            _document.Save(stream, false);
            stream.Position = 0;
        }

        public void Dispose()
        {
            _document?.Dispose();
        }
    }
}

namespace DevExpress.XtraPdfViewer
{
    /// <summary>
    /// Holds a loaded PDF. There is no PDF renderer here: the control offers to open the document
    /// in the system viewer, and Print hands the file to the system's print command.
    /// </summary>
    public class PdfViewer : Control
    {
        private byte[] _document;
        private readonly LinkLabel _link = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public PdfViewer()
        {
            Controls.Add(_link);
            _link.LinkClicked += (s, e) => OpenExternally();
        }

        public void LoadDocument(Stream stream)
        {
            stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            _document = copy.ToArray();
            _link.Text = "PDF (" + _document.Length + " B)";
        }

        public void LoadDocument(string path)
        {
            using (var stream = File.OpenRead(path))
                LoadDocument(stream);
        }

        public void Print()
        {
            Print(new Pdf.PdfPrinterSettings(new PrinterSettings()));
        }

        /// <summary>
        /// Only the printer name is read from these settings here. Copies, page range and the other
        /// PrinterSettings values are ignored. On Windows even the printer name is dropped, because
        /// the file goes to the shell's print verb and so to the default handler.
        /// </summary>
        public void Print(Pdf.PdfPrinterSettings settings)
        {
            var path = SaveTemp();
            if (path == null)
                return;
            var printer = settings?.Settings?.PrinterName;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("lp", (string.IsNullOrEmpty(printer) ? "" : "-d \"" + printer + "\" ") + "\"" + path + "\"");
            else
                Process.Start(new ProcessStartInfo(path) { Verb = "print", UseShellExecute = true });
        }

        private void OpenExternally()
        {
            var path = SaveTemp();
            if (path != null)
                Process.Start(path);
        }

        private string SaveTemp()
        {
            if (_document == null)
                return null;
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(path, _document);
            return path;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum WaitAnimationType
    {
        Default,
        Line,
        Ring,
        Bar,
        Image
    }

    public class OverlayWindowOptions
    {
        /// <summary>
        /// Of these arguments only backColor and animationType are kept. Fade-in, fade-out, fore
        /// colour, opacity, image, custom painter, skin name, image size and the animation
        /// parameters are dropped, where DevExpress applies them to the overlay it draws.
        /// </summary>
        public OverlayWindowOptions(bool? fadeIn, bool? fadeOut, Color? backColor, Color? foreColor, double? opacity,
            Image image, object customPainter, string skinName, object imageSize, object lineAnimationParameters,
            object ringAnimationParameters, WaitAnimationType? animationType)
        {
            BackColor = backColor;
            AnimationType = animationType ?? WaitAnimationType.Default;
        }

        public Color? BackColor { get; }

        public WaitAnimationType AnimationType { get; }
    }

    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        /// <summary>Covers the owner with a "please wait" panel until the handle is closed.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options)
        {
            return new OverlayHandle(owner, options);
        }

        private sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            private readonly Control _owner;
            private readonly Control _panel;

            public OverlayHandle(Control owner, OverlayWindowOptions options)
            {
                _owner = owner;
                _panel = new Panel { Dock = DockStyle.Fill, BackColor = options?.BackColor ?? SystemColors.Control };
                var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Width = 200, Height = 16 };
                _panel.Controls.Add(bar);
                _panel.Resize += (s, e) => bar.Location = new Point((_panel.Width - bar.Width) / 2, (_panel.Height - bar.Height) / 2);
                owner.Controls.Add(_panel);
                _panel.BringToFront();
                owner.Cursor = Cursors.WaitCursor;
            }

            public void Close()
            {
                _owner.Controls.Remove(_panel);
                _panel.Dispose();
                _owner.Cursor = Cursors.Default;
            }

            public void Dispose()
            {
                Close();
            }
        }
    }

    /// <summary>A start-up form; ProcessCommand receives the progress commands sent to it.</summary>
    public class SplashScreen : XtraEditors.XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
