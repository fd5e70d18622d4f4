/*
 * Request to print a template for a list of item ids on one printer; Items starts null and Count
 * starts at 1.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.PrintSpooler
{
    public class PrintAddTemplate
    {
        public List<long> Items { get; set; }
        public long TemplateId { get; set; }
        public long PrinterId { get; set; }
        public int Count { get; set; } = 1;
    }
}
