/*
 * Single-member enum: Manual, value 0, also the default of an unset field.
 */
namespace ZalmeMex.Common.Enums.Tasks
{
    public enum TaskMode
    {
        Manual
    }
}
