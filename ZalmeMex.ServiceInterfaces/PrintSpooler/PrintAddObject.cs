/*
 * Request to print a template filled from JSON list items on one printer; Count starts at 1.
 */
namespace ZalmeMex.ServiceInterfaces.PrintSpooler
{
    public class PrintAddObject
    {
        public string ListItemsJson { get; set; }
        public long TemplateId { get; set; }
        public long PrinterId { get; set; }
        public int Count { get; set; } = 1;
    }  
}
