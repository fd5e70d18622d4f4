/*
 * Enumerates the columns a line report can show: thirty counters built from five document kinds
 * times six measures, then two multipicking counters and one stocktaking counter. Each member
 * carries a key through LocalizedDescription and is a data contract member, so it travels between
 * service and client under its name. Values are implicit and run from 0 to 32 in declaration
 * order.
 */
using ZalmeMex.Common.Attributes;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LineReport
{
    /// <summary>
    /// With DataContract on the enum, only members marked EnumMember belong to the contract. All 33
    /// members here are marked, so renaming any of them changes the text the serializer writes and
    /// expects to read.
    /// </summary>
    [DataContract]
    public enum LineReportColumnTypeValueEnum
    {
        /// <summary>
        /// Members come in blocks of five, always in the order Shipping, Delivery, InteriorOutcome,
        /// InteriorIncomes, Movement. A member's value is therefore 5 × block + kind; for example,
        /// ShippingDocumentCloseCount is 5 × 0 + 0 = 0.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_close_count")]
        ShippingDocumentCloseCount,

        [EnumMember]
        [LocalizedDescription("Delivery_document_close_count")]
        DeliveryDocumentCloseCount,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_close_count")]
        InteriorOutcomeCloseCount,

        [EnumMember]
        [LocalizedDescription("Interior_income_close_count")]
        InteriorIncomesCloseCount,

        [EnumMember]
        [LocalizedDescription("Movment_document_close_count")]
        MovementDocumentCloseCount,

        /// <summary>
        /// Second block, values 5 to 9; for example, DeliveryDocumentPerformQuantity is 5 × 1 + 1 =
        /// 6.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_perform_quantity")]
        ShippingDocumentPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Delivery_document_perform_quantity")]
        DeliveryDocumentPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_perform_quantity")]
        InteriorOutcomePerformQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_income_perform_quantity")]
        InteriorIncomesPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Movment_document_perform_quantity")]
        MovementDocumentPerformQuantity,

        /// <summary>
        /// Third block, values 10 to 14.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_undo_perform_quantity")]
        ShippingDocumentUndoPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Delivery_document_undo_perform_quantity")]
        DeliveryDocumentUndoPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_undo_perform_quantity")]
        InteriorOutcomeUndoPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_income_undo_perform_quantity")]
        InteriorIncomesUndoPerformQuantity,

        [EnumMember]
        [LocalizedDescription("Movment_document_undo_perform_quantity")]
        MovementDocumentUndoPerformQuantity,

        /// <summary>
        /// Fourth block, values 15 to 19. These member names end in Quantity while their keys end
        /// in _count, so a text search by one will not find the other.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_completed_position_count")]
        ShippingDocumentCompletedPositionQuantity,

        [EnumMember]
        [LocalizedDescription("Delivery_document_completed_position_count")]
        DeliveryDocumentCompletedPositionQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_completed_position_count")]
        InteriorOutcomeCompletedPositionQuantity,

        [EnumMember]
        [LocalizedDescription("Interior_income_completed_position_count")]
        InteriorIncomesCompletedPositionQuantity,

        [EnumMember]
        [LocalizedDescription("Movment_document_completed_position_count")]
        MovementDocumentCompletedPositionQuantity,

        /// <summary>
        /// Fifth block, values 20 to 24; for example, DeliveryDocumentPerformCount is 5 × 4 + 1 =
        /// 21.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_perform_count")]
        ShippingDocumentPerformCount,

        [EnumMember]
        [LocalizedDescription("Delivery_document_perform_count")]
        DeliveryDocumentPerformCount,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_perform_count")]
        InteriorOutcomePerformCount,

        [EnumMember]
        [LocalizedDescription("Interior_income_perform_count")]
        InteriorIncomesPerformCount,

        [EnumMember]
        [LocalizedDescription("Movment_document_perform_count")]
        MovementDocumentPerformCount,

        /// <summary>
        /// Sixth block, values 25 to 29.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Shipping_document_undo_perform_count")]
        ShippingDocumentUndoPerformCount,

        [EnumMember]
        [LocalizedDescription("Delivery_document_undo_perform_count")]
        DeliveryDocumentUndoPerformCount,

        [EnumMember]
        [LocalizedDescription("Interior_outcome_undo_perform_count")]
        InteriorOutcomeUndoPerformCount,

        [EnumMember]
        [LocalizedDescription("Interior_income_undo_perform_count")]
        InteriorIncomesUndoPerformCount,

        [EnumMember]
        [LocalizedDescription("Movment_document_undo_perform_count")]
        MovementDocumentUndoPerformCount,

        /// <summary>
        /// Values 30 and 31 follow the thirty block members. Inserting a member anywhere above
        /// shifts this value and every later one for any code that casts these members to int.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Multipicking_completation_count")]
        MultipickingCompletationCount,

        /// <summary>
        /// The key text and the member name differ here (packiaged versus Packing), so a search by
        /// one will not find the other.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Multipicking_packiaged_count")]
        MultipickingPackingCount,

        /// <summary>
        /// Last member, value 32.
        /// </summary>
        [EnumMember]
        [LocalizedDescription("Stocktaking_vetified_position_count")]
        StocktakingVeryfitedPositionCount,
    }
}
