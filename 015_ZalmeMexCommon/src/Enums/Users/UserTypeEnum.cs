namespace ZalmeMex.Common.Enums.Users
{
    public enum UserTypeEnum
    {
        Role,
        Employee,
        Contractor,
        Mobile,
        Wms
    }
}
