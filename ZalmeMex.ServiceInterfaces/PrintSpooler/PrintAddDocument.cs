/*
 * Request to print one ready document: target printer id, Base64 content and its
 * PrintSpoolerExtension.
 */
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.PrintSpooler
{
    public class PrintAddDocument
    {
        public long PrinterId { get; set; }
        public string Base64 { get; set; }
        public PrintSpoolerExtension Extension { get; set; }
    }
}
