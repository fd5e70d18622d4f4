/*
 * Describes one entry of a mobile list: an element id, a custom display line, a priority, search
 * text and an error message. It is a plain class with no serialization attributes.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Mobile
{
    public class ListItemMobileDto
    {
        public long IdElement { get; set; }

        public CustomLineDto CustomLine { get; set; }

        public int Priority { get; set; }

        public string SearchValues { get; set; }

        public string ErrorMessage { get; set; }
    }
}
