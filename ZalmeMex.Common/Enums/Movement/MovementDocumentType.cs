using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    /// <summary>
    /// Movement document kinds, Outgoing (0) to Warehouse (6), each with a DescriptionAttribute
    /// label. Outgoing is what default(MovementDocumentType) yields.
    /// </summary>
    public enum MovementDocumentType
    {
        [Description("Outgoing")]
        Outgoing,

        [Description("Incoming")]
        Incoming,

        [Description("Movement")]
        Movement,

        [Description("Outbound shipping")]
        OutboundShipping,

        [Description("Location bound")]
        LocationBound,

        [Description("Stock")]
        Stock,

        [Description("Warehouse")]
        Warehouse
    }
}
