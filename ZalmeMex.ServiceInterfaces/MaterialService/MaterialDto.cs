/*
 * Serializable material entity that gathers identity, stock figures, packaging, dimensions, tax
 * and trade settings, and related entities into one transfer object. Each property marked with the
 * Fetch attribute carries the name of a boolean flag on MaterialFilterDto, such as FetchQuantity
 * or FetchSupplier, and so is tied to one filter switch. ToString renders the reference and the
 * name, and TrimWhitespace trims the main text identifiers in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Attributes;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialDto : EntityDto<MaterialDto>
    {
        [DataMember]
        public bool Selected { get; set; }
        [DataMember]
        public MaterialType Type { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Index { get; set; }
        [DataMember]
        public string ExternalReference { get; set; }
        [DataMember]
        public string ContractorReference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ExternalName { get; set; }
        [DataMember]
        public string ContractorName { get; set; }
        /// <summary>
        /// Unlike most quantity fields here it is not nullable, so when it is not set it reads as
        /// zero.
        /// </summary>
        [DataMember]
        public decimal DefaultQuantityInContainer { get; set; }
        [DataMember]
        public int? DefaultExpirationTimePeriod { get; set; }
        [DataMember]
        public bool Removed { get; set; }
        [DataMember]
        public bool Inactive { get; set; }
        /// <summary>
        /// Tied to FetchMeasurementUnit, which defaults to true in a new MaterialFilterDto and is
        /// also set by FetchAll.
        /// </summary>
        [DataMember]
        [Fetch("FetchMeasurementUnit")]
        public MeasurementUnitDto Unit { get; set; }
        [DataMember]
        [Fetch("FetchPlace")]
        public PlaceDto SuggestedPlace { get; set; }
        /// <summary>
        /// Tied to FetchQuantity, which defaults to true; the filter's FetchQuantityAllWarehouses
        /// and FetchQuantityWarehouses pair sits beside that flag.
        /// </summary>
        [DataMember]
        [Fetch("FetchQuantity")]
        public decimal? QuantityInWarehouse { get; set; }
        /// <summary>
        /// Tied to FetchReservations, which defaults to false, so a new filter turns it off unless
        /// FetchAll or the caller sets it.
        /// </summary>
        [DataMember]
        [Fetch("FetchReservations")]
        public decimal? Reservation { get; set; }
        /// <summary>
        /// Tied to FetchShippingPending, which also defaults to false in MaterialFilterDto.
        /// </summary>
        [DataMember]
        [Fetch("FetchShippingPending")]
        public decimal? ShippingPending { get; set; }
        /// <summary>
        /// Lists both FetchQuantity and FetchShippingPending, so it is linked to two filter flags;
        /// in a new MaterialFilterDto the first defaults to true and the second to false.
        /// </summary>
        [DataMember]
        [Fetch("FetchQuantity")]
        [Fetch("FetchShippingPending")]
        public decimal? QuantityMinusShippingPending { get; set; }
        /// <summary>
        /// Tied to FetchInOrders, which defaults to false.
        /// </summary>
        [DataMember]
        [Fetch("FetchInOrders")]
        public decimal? InOrder { get; set; }
        /// <summary>
        /// Unlike Reservation, it has no Fetch attribute, so no filter flag is linked to it.
        /// </summary>
        [DataMember]
        public decimal? ReservationCurrent { get; set; }
        [DataMember]
        public decimal? MinQuantity { get; set; }
        [DataMember]
        public decimal? MaxQuantity { get; set; }
        [DataMember]
        public decimal? InformationQuantity { get; set; }
        [DataMember]
        public decimal InitialQuantity { get; set; }
        [DataMember]
        [Fetch("FetchGroup")]
        public MaterialGroupDto MaterialGroup { get; set; }
        /// <summary>
        /// Supplier and Owner share the SupplierDto type but use different flags: FetchSupplier
        /// defaults to true, and FetchOwner, used by Owner below, defaults to false.
        /// </summary>
        [DataMember]
        [Fetch("FetchSupplier")]
        public SupplierDto Supplier { get; set; }
        [DataMember]
        public bool HasChildren { get; set; }
        /// <summary>
        /// Machines and SideProducts have no Fetch attribute, so no filter flag is linked to these
        /// collections.
        /// </summary>
        [DataMember]
        public ICollection<MaterialMachineDto> Machines { get; set; }
        [DataMember]
        public ICollection<MaterialSideProductDto> SideProducts { get; set; }
        [DataMember]
        public bool IsOnMachines { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public decimal? MachinesTotalTime { get; set; }
        [DataMember]
        public decimal? Weight { get; set; }
        [DataMember]
        public bool IsDangerous { get; set; }
        [DataMember]
        public decimal? PaletteQuantity { get; set; }
        [DataMember]
        public decimal? PackageQuantity { get; set; }
        [DataMember]
        public bool CountSeparately { get; set; }
        [DataMember]
        public decimal AdvisingQuantity { get; set; }
        [DataMember]
        public decimal Length { get; set; }
        [DataMember]
        public decimal Width { get; set; }
        [DataMember]
        public decimal Height { get; set; }
        /// <summary>
        /// Holds one code; the Eans collection further down holds more, and TrimWhitespace trims
        /// only this single value.
        /// </summary>
        [DataMember]
        public string Ean { get; set; }
        [DataMember]
        public bool PackageRequireReference { get; set; }
        [DataMember]
        public bool PackageDoNotAddToShippingDocument { get; set; }
        [DataMember]
        public bool PackageIsTemporary { get; set; }
        [DataMember]
        public PackageType PackageType { get; set; }
        [DataMember]
        public CourierTypeEnum PackageCourierType { get; set; }
        [DataMember]
        public decimal RequiredQuantity { get; set; }
        [DataMember]
        public decimal? ExternalQuantity { get; set; }
        [DataMember]
        public bool OnCustomOrder { get; set; }
        [DataMember]
        public DateTime? ExternalQuantityLastSynchronized { get; set; }
        [DataMember]
        public decimal? QuantityWhileSynchronized { get; set; }
        /// <summary>
        /// Tied to FetchExternalWarehouse, which defaults to true in the filter.
        /// </summary>
        [DataMember]
        [Fetch("FetchExternalWarehouse")]
        public ExternalWarehouseDto ExternalWarehouse { get; set; }
        [DataMember]
        public bool LengthIsWidth { get; set; }
        [DataMember]
        public AbcClass AbcClass { get; set; }
        [DataMember]
        public XyzClass XyzClass { get; set; }
        /// <summary>
        /// MaterialTradeInfo, Feature and TaxRate are tied to flags that default to true, while
        /// DocumentNumber's FetchDocumentNumber defaults to false.
        /// </summary>
        [DataMember]
        [Fetch("FetchMaterialTradeInfo")]
        public MaterialTradeInfoDto MaterialTradeInfo { get; set; }
        [DataMember]
        public DateTime? DateCreate { get; set; }
        [DataMember]
        public DateTime? DateLastUpdate { get; set; }
        [DataMember]
        [Fetch("FetchFeature")]
        public MaterialFeatureDto Feature { get; set; }
        [DataMember]
        public string Pkwiu { get; set; }
        [DataMember]
        public DateTime? DateLastStockTaken { get; set; }
        /// <summary>
        /// There is one strategy per dimension, matching the Length, Width and Height values above.
        /// </summary>
        [DataMember]
        public MaterialSizeStrategy LengthStrategy { get; set; }
        [DataMember]
        public MaterialSizeStrategy WidthStrategy { get; set; }
        [DataMember]
        public MaterialSizeStrategy HeightStrategy { get; set; }

        [DataMember]
        public decimal? AreaToWeightRatio { get; set; }

        [DataMember]
        public decimal? VolumeToWeightRatio { get; set; }

        [DataMember]
        public decimal NetUnitPrice { get; set; }

        [DataMember]
        public decimal PercantageProfit { get; set; }

        [DataMember]
        public Gtu Gtu { get; set; }

        [DataMember]
        public TaxProcedure TaxProcedures { get; set; }

        [Fetch("FetchTaxRate")]
        [DataMember]
        public TaxRateDto TaxRate { get; set; }
        /// <summary>
        /// Tied to FetchDocumentNumber, one of the five filter flags that default to false.
        /// </summary>
        [DataMember]
        [Fetch("FetchDocumentNumber")]
        public DocumentNumberDto DocumentNumber { get; set; }
        [DataMember]
        [Fetch("FetchOwner")]
        public SupplierDto Owner { get; set; }
        [DataMember]
        public bool RequireLotNumber { get; set; }
        [DataMember]
        public bool RequireLotExpiration { get; set; }
        [DataMember]
        public string SupplierReferences { get; set; }
        [DataMember]
        public decimal? DefaultContentWeight { get; set; }
        [DataMember]
        public decimal InsurancePackage { get; set; }
        [DataMember]
        public SerialNumbersAssignMethod SerialNumbersAssignMethod { get; set; }
        [DataMember]
        public IList<LogisticUnitSerialNumberDto> SerialNumbers { get; set; }
        [DataMember]
        public decimal? QuantitySum { get; set; }
        [DataMember]
        public WarehouseOperationMode WarehouseOperationMode { get; set; }
        [DataMember]
        public decimal? PotentialProductQuantity { get; set; }
        [DataMember]
        public decimal? CalculatedQuantity { get; set; }
        [DataMember]
        public bool? Multipicking { get; set; }
        /// <summary>
        /// TrimWhitespace does not touch these entries, so they keep any surrounding white space.
        /// </summary>
        [DataMember]
        public ICollection<string> Eans { get; set; }
        [DataMember]
        public decimal? DefaultQuantityOfMaterialInInternalIncomePosition { get; set; }

        /// <summary>
        /// Example: Reference "M-01" and Name "Bolt" give "M-01 - Bolt". A null part renders as
        /// empty text, so a null Name gives "M-01 - ".
        /// </summary>
        public override string ToString()
        {
            return $"{Reference} - {Name}";
        }

        /// <summary>
        /// Trims leading and trailing white space, in place, from six fields: Reference, Name,
        /// ExternalName, ExternalReference, Ean and Index. It leaves other text, such as
        /// ContractorReference, ContractorName and Comment, unchanged.
        /// </summary>
        public void TrimWhitespace()
        {
            // Each guard skips null, so Trim is never called on it and nulls stay null; a value of
            // only spaces, such as "  ", passes the guard and becomes "".
            if (!string.IsNullOrEmpty(Reference))
            {
                Reference = Reference.Trim();
            }

            if (!string.IsNullOrEmpty(Name))
            {
                Name = Name.Trim();
            }

            if (!string.IsNullOrEmpty(ExternalName))
            {
                ExternalName = ExternalName.Trim();
            }

            if (!string.IsNullOrEmpty(ExternalReference))
            {
                ExternalReference = ExternalReference.Trim();
            }

            if (!string.IsNullOrEmpty(Ean))
            {
                Ean = Ean.Trim();
            }

            if (!string.IsNullOrEmpty(Index))
            {
                Index = Index.Trim();
            }
        }
    }
}
