/*
 * Single-member enum whose only value, None, is 0 and the default.
 */
namespace ZalmeMex.Common.Enums.Users
{
    public enum MobileSettingsCountingByFieldEnum
    {
        None
    }
}
