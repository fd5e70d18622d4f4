/*
 * Three order fields numbered 1 to 3, each with a LocalizedDescription key; there is no data
 * contract, and the default value 0 is not a member.
 */
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    public enum BaselinkerFieldPrinter
    {
        [LocalizedDescription("Extra_field_1")]
        extra_field_1 = 1,

        [LocalizedDescription("Extra_field_2")]
        extra_field_2 = 2,

        [LocalizedDescription("Admin_comments")]
        admin_comments = 3
    }
}
