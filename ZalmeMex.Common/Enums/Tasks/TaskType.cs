/*
 * Lists task kinds with Description texts, numbered 0 to 17 in declaration order, with no aliases.
 * Pairs with close names are distinct values that never compare equal: Moving and Move are 0 and
 * 12, Split and Part are 8 and 15, Merge and Combine are 9 and 17.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Tasks
{
    public enum TaskType
    {
        [Description("Moving")]
        Moving,

        [Description("Move logistic unit")]
        MoveLogisticUnit,

        [Description("Move sub logistic unit")]
        MoveSubLogisticUnit,

        [Description("Divide logistic unit")]
        DivideLogisticUnit,

        [Description("Concatenate logistic unit")]
        ConcatenateLogisticUnit,

        [Description("Unload logistic unit")]
        UnloadLogisticUnit,

        [Description("Purge")]
        Purge,

        [Description("Movement")]
        Movement,

        [Description("Split")]
        Split,

        [Description("Merge")]
        Merge,

        [Description("Material movement")]
        MaterialMovement,

        [Description("Other")]
        Other,

        [Description("Move")]
        Move,

        [Description("Unloading")]
        Unloading,

        [Description("Ship out")]
        ShipOut,

        [Description("Part")]
        Part,

        [Description("Repackage")]
        Repackage,

        [Description("Combine")]
        Combine
    }
}
