/*
 * Turns PDF bytes into layout-preserving text by writing them to a uniquely named temp file,
 * running pdftotext on it, and deleting the file afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>The text of a PDF, read with poppler's pdftotext (Debian's poppler-utils).</summary>
    public static class PdfText
    {
        public static string Of(byte[] pdf)
        {
            var file = Path.Combine(Path.GetTempPath(), $"zalmemex-{Guid.NewGuid():N}.pdf");
            File.WriteAllBytes(file, pdf);
            try
            {
                using var process = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{file}\" -") { RedirectStandardOutput = true });
                // All output is drained before WaitForExit, so a full pipe cannot stall the child
                // process.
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
