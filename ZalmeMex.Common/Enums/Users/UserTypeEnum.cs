/*
 * Five user kinds numbered 0 to 4 in declaration order; Employee is the default.
 */
namespace ZalmeMex.Common.Enums.Users
{
    public enum UserTypeEnum
    {
        Employee,
        Role,
        Contractor,
        Mobile,
        Wms
    }
}
