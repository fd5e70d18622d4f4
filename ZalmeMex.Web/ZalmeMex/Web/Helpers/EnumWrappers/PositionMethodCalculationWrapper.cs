
/*
 * Holds only the text shown for a position calculation method.
 */
namespace ZalmeMex.Web.Helpers.EnumWrappers
{
    public class PositionMethodCalculationWrapper
    {      
        public string DisplayText { get; set; }
    }
}
