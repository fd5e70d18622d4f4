/*
 * Pairs a material type value with the text shown for it.
 */
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.Web.Helpers.EnumWrappers
{
    public class ProductTypeWrapper
    {
        public MaterialType MaterialType { get; set; }

        public string DisplayText { get; set; }
    }
}
