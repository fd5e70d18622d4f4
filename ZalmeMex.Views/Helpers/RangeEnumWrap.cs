/*
 * Pairs a display text with a DateRangeEnum value.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Helpers
{
    public class RangeEnumWrap
    {
        public string Text { get; set; }
        public DateRangeEnum Value { get; set; }
    }
}
