/*
 * Holds only the text shown for a document calculation method.
 */
namespace ZalmeMex.Web.Helpers.EnumWrappers
{
    public class DocumentCalculationMethodWrapper
    {
        public string DisplayText { get; set; }
    }
}
