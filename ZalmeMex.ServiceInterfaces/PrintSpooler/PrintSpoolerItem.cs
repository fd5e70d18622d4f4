/*
 * Spooler queue entry holding Base64 content, a printer id and an extension. Each new instance
 * gets its own Guid string and UTC creation time unless a caller assigns those properties.
 */
using System;

namespace ZalmeMex.ServiceInterfaces.PrintSpooler
{
    using ZalmeMex.Common.Enums;

    public class PrintSpoolerItem
    {
        public string Guid { get; set; } = System.Guid.NewGuid().ToString();
        public string Base64 { get; set; }
        public DateTimeOffset Create { get; set; } = DateTimeOffset.UtcNow;
        public long Printer { get; set; }
        public PrintSpoolerExtension Extension { get; set; }
    }
}
