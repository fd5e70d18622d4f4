using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>The text of a PDF, read with poppler's pdftotext (Debian's poppler-utils).</summary>
    public static class PdfText
    {
        public static string Of(byte[] pdf)
        {
            return Run("pdftotext", "-layout \"{0}\" -", pdf);
        }

        /// <summary>The width in whole points of every page, read with poppler's pdfinfo.</summary>
        public static List<int> PageWidths(byte[] pdf)
        {
            var text = Run("pdfinfo", "-f 1 -l 10000 \"{0}\"", pdf);
            return Regex.Matches(text, @"Page +\d+ size: +([\d.]+) x").Select(m => (int)Math.Round(double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture))).ToList();
        }

        /// <summary>Runs a poppler tool on the PDF, written to a temporary file whose path fills {0}, and returns its output.</summary>
        private static string Run(string tool, string arguments, byte[] pdf)
        {
            var file = Path.Combine(Path.GetTempPath(), $"zalmemex-{Guid.NewGuid():N}.pdf");
            File.WriteAllBytes(file, pdf);
            try
            {
                using var process = Process.Start(new ProcessStartInfo(tool, string.Format(arguments, file)) { RedirectStandardOutput = true });
                var text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
