/*
 * Three time units numbered 0 to 2; Day is the default.
 */
namespace ZalmeMex.Common.Enums
{
    public enum TimeUnitEnum
    {
        Day,
        Week,
        Month
    }
}
