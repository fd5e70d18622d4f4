/*
 * Describes the result of a unit creation history analysis as nested data contracts.
 * UnitCreationHistoryAnalysisDto is one row for a logistic unit: quantities, weights, dimensions,
 * material, lot and place, plus Deliveries and Shipments lists. Each delivery entry carries
 * receipt and production document fields and a SubShipments list. Each shipment entry carries
 * shipping and production document fields and a SubDelivery list, so the nesting alternates
 * between the two directions. Sub-entries name their own logistic unit, material, lot and place,
 * and UnitCreationHistoryAnalysisParametersDto carries a collection of logistic unit strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit
{
    /// <summary>
    /// DataContractSerializer only serializes members marked DataMember; every property of this
    /// class carries that mark.
    /// </summary>
    [DataContract]
    public class UnitCreationHistoryAnalysisDto
    {
        /// <summary>
        /// String reference of the row; sub-entries carry a similar string in their LogisticUnit
        /// property.
        /// </summary>
        [DataMember]
        public string Reference { get; set; }
        /// <summary>
        /// Ilość towaru na jednostce logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Nullable, like every numeric value in this row; nothing in this class computes it from
        /// other fields.
        /// </summary>
        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        /// <summary>
        /// Set independently of Quantity and NetUnitPrice; this class does not keep Value equal to
        /// their product.
        /// </summary>
        [DataMember]
        public decimal? Value { get; set; }
        /// <summary>
        /// Masa towaru na jednostce logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? Weight { get; set; }
        /// <summary>
        /// Tara jednostki logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? WeightTara { get; set; }
        /// <summary>
        /// Brutto (masa + tara) jednostki logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? WeightBrutto { get; set; }
        /// <summary>
        /// Długość jednostki logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? Length { get; set; }
        /// <summary>
        /// Szerokość jednostki logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? Width { get; set; }
        /// <summary>
        /// Wysokość jednostki logistycznej (w tym w podjednostkach)
        /// </summary>
        [DataMember]
        public decimal? Height { get; set; }
        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// These material and lot fields describe the row itself; the sub-entry classes repeat the
        /// same set for their own units.
        /// </summary>
        [DataMember]
        public string MaterialReference { get; set; }
        [DataMember]
        public string MaterialName { get; set; }
        [DataMember]
        public string MaterialExternalReference { get; set; }
        /// <summary>
        /// Non-nullable here, while the sub-entry classes use DateTime?, so an unset value is
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime LotTime { get; set; }
        [DataMember]
        public DateTime? LotExpirationTime { get; set; }
        [DataMember]
        public DateTime? LotProductionTime { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public string PlaceReference { get; set; }

        /// <summary>
        /// A plain flag carried with the row; it defaults to false, and nothing in this class reads
        /// it.
        /// </summary>
        [DataMember]
        public bool Selected { get; set; }

        /// <summary>
        /// The initializer gives an empty list on construction, but DataContractSerializer does not
        /// run constructors or initializers when deserializing, so a payload without this member
        /// yields null.
        /// </summary>
        [DataMember]
        public List<UnitCreationHistoryAnalysisDeliveriesDto> Deliveries { get; set; } = new List<UnitCreationHistoryAnalysisDeliveriesDto>();
        /// <summary>
        /// Same initializer behaviour as Deliveries: empty when constructed, possibly null after
        /// deserialization.
        /// </summary>
        [DataMember]
        public List<UnitCreationHistoryAnalysisShipmentsDto> Shipments { get; set; } = new List<UnitCreationHistoryAnalysisShipmentsDto>();
    }

    /// <summary>
    /// One delivery-side entry of a row, combining receipt document, production document, supplier
    /// and owner data in one flat object.
    /// </summary>
    [DataContract]
    public class UnitCreationHistoryAnalysisDeliveriesDto
    {
        /// <summary>
        /// Has no initializer, so it stays null until set; shipment sub-entries nest here even
        /// though the parent is a delivery entry.
        /// </summary>
        [DataMember]
        public List<UnitCreationHistoryAnalysisSubShipmentsDto> SubShipments { get; set; }

        #region Wewnetrzny dokument przyjecia

        /// <summary>
        /// The receipt document fields mix identity, quantity, status, dates and the creating and
        /// completing users.
        /// </summary>
        [DataMember]
        public string DocumentNumber { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Ilość (dokument przyjęcia)
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }
        /// <summary>
        /// A non-nullable enum, so an unset value is the enum's zero value rather than null.
        /// </summary>
        [DataMember]
        public DeliveryDocumentPositionStatus Status { get; set; }
        [DataMember]
        public DateTime? ClosureDate { get; set; }
        /// <summary>
        /// Ilość planowana migrowana z wydania zewnętrznego w przypadku przesunięć gospodarczych (dokument przyjęcia)
        /// </summary>
        [DataMember]
        public decimal? PlannedQuantity { get; set; }
        /// <summary>
        /// The creating user is split into login, name and surname; the completing user below
        /// follows the same pattern.
        /// </summary>
        [DataMember]
        public string UserCreateLogin { get; set; }
        [DataMember]
        public string UserCreateName { get; set; }
        [DataMember]
        public string UserCreateSurname { get; set; }
        [DataMember]
        public string UserCompletedLogin { get; set; }
        [DataMember]
        public string UserCompletedName { get; set; }
        [DataMember]
        public string UserCompletedSurname { get; set; }
        #endregion

        #region Wewnetrzny dokument produkcyjny

        /// <summary>
        /// Odbiorca z wewnętrznego zamówienia produkcyjnego/planu dostaw
        /// </summary>
        [DataMember]
        public string ProductionDocumentRecipient { get; set; }
        /// <summary>
        /// Nullable, unlike Status above, so an entry without production document data can leave it
        /// null.
        /// </summary>
        [DataMember]
        public ProductionDocumentStatus? ProductionDocumentStatus { get; set; }
        [DataMember]
        public DateTime? ProductionDocumentCreateDate { get; set; }
        [DataMember]
        public DateTime? ProductionDocumentClosureDate { get; set; }
        [DataMember]
        public string ProductionDocumentNumber { get; set; }

        #endregion

        /// <summary>
        /// Referencja z Zewnętrznego dokumentu przyjęcia
        /// </summary>
        [DataMember]
        public string SupplierReference { get; set; }
        /// <summary>
        /// Supplier and owner each come as a reference and name pair.
        /// </summary>
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string OwnerReference { get; set; }
        [DataMember]
        public string OwnerName { get; set; }
    }

    /// <summary>
    /// A delivery-side sub-entry, listed in UnitCreationHistoryAnalysisShipmentsDto.SubDelivery; it
    /// has no planned quantity or completing user, but adds its own material, lot and place.
    /// </summary>
    [DataContract]
    public class UnitCreationHistoryAnalysisSubDeliveriesDto
    {
        /// <summary>
        /// Names, as a string, the logistic unit that this sub-entry describes.
        /// </summary>
        [DataMember]
        public string LogisticUnit { get; set; }

        #region Wewnetrzny dokument przyjecia

        [DataMember]
        public string DocumentNumber { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Ilość (dokument przyjęcia)
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }
        /// <summary>
        /// Uses the delivery position status enum, matching the Deliveries entry.
        /// </summary>
        [DataMember]
        public DeliveryDocumentPositionStatus Status { get; set; }
        [DataMember]
        public DateTime? ClosureDate { get; set; }
        [DataMember]
        public string UserCreateLogin { get; set; }
        [DataMember]
        public string UserCreateName { get; set; }
        [DataMember]
        public string UserCreateSurname { get; set; }
        #endregion

        [DataMember]
        public string MaterialReference { get; set; }
        [DataMember]
        public string MaterialName { get; set; }
        [DataMember]
        public string MaterialExternalReference { get; set; }
        /// <summary>
        /// Nullable here, unlike LotTime on the top-level row.
        /// </summary>
        [DataMember]
        public DateTime? LotTime { get; set; }
        [DataMember]
        public DateTime? LotExpirationTime { get; set; }
        [DataMember]
        public DateTime? LotProductionTime { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public string PlaceReference { get; set; }
    }

    /// <summary>
    /// The shipment-side counterpart of the Deliveries entry: it has the same document and
    /// production fields, but uses the shipping position status and carries recipient data instead
    /// of supplier and owner.
    /// </summary>
    [DataContract]
    public class UnitCreationHistoryAnalysisShipmentsDto
    {
        /// <summary>
        /// Has a singular name but holds a list; with no initializer it is null until assigned.
        /// </summary>
        [DataMember]
        public List<UnitCreationHistoryAnalysisSubDeliveriesDto> SubDelivery { get; set; }

        #region Wewnetrzny dokument wydania

        [DataMember]
        public string DocumentNumber { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Quantity (shipping document)
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }
        /// <summary>
        /// A shipping position status enum; it is non-nullable, so an unset value means the enum's
        /// zero value.
        /// </summary>
        [DataMember]
        public ShippingDocumentPositionStatus Status { get; set; }
        [DataMember]
        public DateTime? ClosureDate { get; set; }
        /// <summary>
        /// Planned quantity
        /// </summary>
        [DataMember]
        public decimal? PlannedQuantity { get; set; }
        [DataMember]
        public string UserCreateLogin { get; set; }
        [DataMember]
        public string UserCreateName { get; set; }
        [DataMember]
        public string UserCreateSurname { get; set; }
        [DataMember]
        public string UserCompletedLogin { get; set; }
        [DataMember]
        public string UserCompletedName { get; set; }
        [DataMember]
        public string UserCompletedSurname { get; set; }

        #endregion

        #region Wewnetrzny dokument produkcyjny

        [DataMember]
        public string ProductionDocumentRecipient { get; set; }
        [DataMember]
        public ProductionDocumentStatus? ProductionDocumentStatus { get; set; }
        [DataMember]
        public DateTime? ProductionDocumentCreateDate { get; set; }
        [DataMember]
        public DateTime? ProductionDocumentClosureDate { get; set; }
        [DataMember]
        public string ProductionDocumentNumber { get; set; }

        #endregion

        /// <summary>
        /// A recipient reference and name pair, the shipment-side counterpart of the supplier and
        /// owner pairs.
        /// </summary>
        [DataMember]
        public string RecipientReference { get; set; }
        [DataMember]
        public string RecipientName { get; set; }
    }

    /// <summary>
    /// A shipment-side sub-entry, listed in UnitCreationHistoryAnalysisDeliveriesDto.SubShipments;
    /// its fields match UnitCreationHistoryAnalysisSubDeliveriesDto apart from the shipping status
    /// enum.
    /// </summary>
    [DataContract]
    public class UnitCreationHistoryAnalysisSubShipmentsDto
    {
        [DataMember]
        public string LogisticUnit { get; set; }

        #region Wewnetrzny dokument wydania

        [DataMember]
        public string DocumentNumber { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// Quantity (shipping document)
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }
        [DataMember]
        public ShippingDocumentPositionStatus Status { get; set; }
        [DataMember]
        public DateTime? ClosureDate { get; set; }
        [DataMember]
        public string UserCreateLogin { get; set; }
        [DataMember]
        public string UserCreateName { get; set; }
        [DataMember]
        public string UserCreateSurname { get; set; }
        #endregion

        [DataMember]
        public string MaterialReference { get; set; }
        [DataMember]
        public string MaterialName { get; set; }
        [DataMember]
        public string MaterialExternalReference { get; set; }
        [DataMember]
        public DateTime? LotTime { get; set; }
        [DataMember]
        public DateTime? LotExpirationTime { get; set; }
        [DataMember]
        public DateTime? LotProductionTime { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public string PlaceReference { get; set; }
    }

    /// <summary>
    /// Unlike the other classes in this file, it has no DataContract attribute, and its property
    /// has no DataMember mark.
    /// </summary>
    public class UnitCreationHistoryAnalysisParametersDto
    {
        /// <summary>
        /// Has no initializer, so it is null until the caller assigns a collection.
        /// </summary>
        public ICollection<string> LogisticUnits { get; set; }
    }
}
