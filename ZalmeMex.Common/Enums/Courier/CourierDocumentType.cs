/*
 * Courier document kinds, Advice (0) to CourierOrder (16), numbered in declaration order. Each
 * member's display text sits in a DescriptionAttribute, which is read by reflection on the field.
 * Inserting a member anywhere but the end shifts every later value. Any value already held as a
 * number would then map to a different member.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Courier
{
    public enum CourierDocumentType
    {
        [Description("Advice")]
        Advice,

        [Description("Shipping")]
        Shipping,

        [Description("Cod")]
        Cod,

        [Description("Package")]
        Package,

        [Description("Pick up")]
        PickUp,

        [Description("Output")]
        Output,

        [Description("Default")]
        Default,

        [Description("Normal")]
        Normal,

        [Description("Courier")]
        Courier,

        [Description("Document")]
        Document,

        [Description("Notification")]
        Notification,

        [Description("Inpost service")]
        InpostService,

        [Description("Advice receipt")]
        AdviceReceipt,

        [Description("Outgoing")]
        Outgoing,

        [Description("Incoming")]
        Incoming,

        [Description("Export")]
        Export,

        /// <summary>
        /// Appending after CourierOrder gives the new member 17 and leaves existing numbers
        /// unchanged.
        /// </summary>
        [Description("Courier order")]
        CourierOrder
    }
}
