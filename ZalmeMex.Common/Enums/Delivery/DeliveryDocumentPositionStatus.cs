using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Delivery
{
    /// <summary>
    /// Delivery position statuses, New (0) to Handling (8), each with display text. New is the
    /// default value. The numbers follow declaration order only; nothing here ranks one status
    /// above another.
    /// </summary>
    public enum DeliveryDocumentPositionStatus
    {
        [Description("New")]
        New,

        [Description("Unrealised")]
        Unrealised,

        [Description("Confirmed")]
        Confirmed,

        [Description("Partialy delivered")]
        PartialyDelivered,

        [Description("Waiting")]
        Waiting,

        [Description("Unhandled")]
        Unhandled,

        [Description("To do")]
        ToDo,

        [Description("Open")]
        Open,

        [Description("Handling")]
        Handling
    }
}
