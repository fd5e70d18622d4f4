/*
 * Single-member enum whose only value, All, is 0 and the default.
 */
namespace ZalmeMex.Common.Enums.Users
{
    public enum B2BUserVisibleOrdersEnum
    {
        All
    }
}
