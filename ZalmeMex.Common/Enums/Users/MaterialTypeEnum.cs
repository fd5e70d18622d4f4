/*
 * Single-member enum whose only value, Service, is 0 and the default.
 */
namespace ZalmeMex.Common.Enums.Users
{
    public enum MaterialTypeEnum
    {
        Service
    }
}
