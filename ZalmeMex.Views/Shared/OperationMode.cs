/*
 * Three modes; None comes first, so it is the zero default value.
 */
namespace ZalmeMex.Views.Shared
{
    public enum OperationMode
    {
        None,
        Auto,
        Manual
    }
}
