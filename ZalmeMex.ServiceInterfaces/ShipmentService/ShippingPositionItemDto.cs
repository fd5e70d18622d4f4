/*
 * Defines a shipping position item as an ordered entity tied to a shipping document position. It
 * holds unit, place and package references, quantity, lot data, dimensions, weights, owner,
 * creator and serial numbers, plus a filter for querying such items. Several related properties
 * carry a Fetch attribute that names a boolean on ShippingPositionItemFilterDto, and the filter's
 * FetchAll setter switches all six of those flags together. The filter also accepts a definition
 * visitor. Two paged list wrappers and a serial number DTO complete the set.
 */
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Filter;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using System;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingPositionItemDto : OrderedEntityDto<ShippingPositionItemDto>
    {
        /// <summary>
        /// The Fetch attribute names the FetchPosition flag of ShippingPositionItemFilterDto. The
        /// other Fetch attributes below likewise name FetchMeasurementUnit, FetchShippingPackage,
        /// FetchLotSupplier, FetchUser and FetchOwner, and each of these is a flag in that filter.
        /// </summary>
        [DataMember]
        [Fetch("FetchPosition")]
        public virtual ShippingDocumentPositionDto ShippingDocumentPosition { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public string MixUnitReference { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }
        [DataMember]
        public int NestedPlace { get; set; }
        [DataMember]
        public int PlacePickingOrder { get; set; }
        [DataMember]
        [Fetch("FetchMeasurementUnit")]
        public virtual MeasurementUnitDto MeasurementUnit { get; set; }

        /// <summary>
        /// Four package members share the FetchShippingPackage flag: the object, its reference, its
        /// id and its place. They are tied to one fetch switch.
        /// </summary>
        [DataMember]
        [Fetch("FetchShippingPackage")]
        public ShippingPackageDto ShippingPackage { get; set; }

        [DataMember]
        [Fetch("FetchShippingPackage")]
        public string ShippingPackageReference { get; set; }

        [DataMember]
        [Fetch("FetchShippingPackage")]
        public long? ShippingPackageId { get; set; }

        [DataMember]
        [Fetch("FetchShippingPackage")]
        public string ShippingPackagePlace { get; set; }
        [DataMember]
        public bool IsMain { get; set; }

        /// <summary>
        /// The lot times are nullable, so an item without lot data can leave them null instead of
        /// holding DateTime.MinValue.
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
        public string LotDescription { get; set; }

        [DataMember]
        [Fetch("FetchLotSupplier")]
        public SupplierDto LotSupplier { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public string FeatureReference { get; set; }

        [DataMember]
        public decimal? WeightNet { get; set; }

        [DataMember]
        public decimal? WeightTara { get; set; }

        [DataMember]
        [Fetch("FetchUser")]
        public UserDto Creator { get; set; }

        [DataMember]
        [Fetch("FetchOwner")]
        public virtual SupplierDto Owner { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Height { get; set; }

        /// <summary>
        /// Each entry pairs an id with one serial number string, as
        /// ShippingPositionItemSerialNumberDto below defines.
        /// </summary>
        [DataMember]
        public ICollection<ShippingPositionItemSerialNumberDto> SerialNumbers { get; set; }

        [DataMember]
        public string MaterialPackReference { get; set; }
    }

    public class ShippingPositionItemFilterDto : FilterDto<ShippingPositionItemFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// The property has only a setter, and assigning a value copies it to all six Fetch flags,
        /// each of which starts true. Setting FetchAll to false therefore turns every related fetch
        /// off in one step.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchPosition = value;
                FetchUser = value;
                FetchMeasurementUnit = value;
                FetchShippingPackage = value;
                FetchLotSupplier = value;
                FetchOwner = value;
            }
        }

        /// <summary>
        /// Hands this filter to the visitor's Visit and awaits the returned task, so the visitor
        /// finishes before this call completes and any exception it throws surfaces here.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor)
        {
            await visitor.Visit(this);
        }

        /// <summary>
        /// Starts as a new DateFilterDto instead of null.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        /// <summary>
        /// From here down to ShippingPositions, each include-all flag starts true and its paired
        /// list starts empty rather than null. Statuses and Types hold enum values, and every other
        /// list holds long ids.
        /// </summary>
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        [DataMember]
        public List<long> Definitions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<DocumentStatus> Statuses { get; set; } = new List<DocumentStatus>();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<ShippingDocumentType> Types { get; set; } = new List<ShippingDocumentType>();

        [DataMember]
        public bool IncludeAllRecipients { get; set; } = true;

        [DataMember]
        public List<long> Recipients { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOrders { get; set; } = true;

        [DataMember]
        public List<long> Orders { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllDocuments { get; set; } = true;

        [DataMember]
        public List<long> Documents { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllMaterials { get; set; } = true;

        [DataMember]
        public List<long> Materials { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllShippingPackages { get; set; } = true;

        [DataMember]
        public List<long> ShippingPackages { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllProductionPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionPositions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllShippingPositions { get; set; } = true;

        [DataMember]
        public List<long> ShippingPositions { get; set; } = new List<long>();

        [DataMember]
        public bool FetchPosition { get; set; } = true;

        [DataMember]
        public bool FetchUser { get; set; } = true;

        [DataMember]
        public bool FetchMeasurementUnit { get; set; } = true;

        [DataMember]
        public bool FetchShippingPackage { get; set; } = true;

        [DataMember]
        public bool FetchLotSupplier { get; set; } = true;

        [DataMember]
        public bool FetchOwner { get; set; } = true;

        /// <summary>
        /// Unlike the other flags, this one is nullable and starts null, which gives it a third
        /// state besides true and false.
        /// </summary>
        [DataMember]
        public bool? IncludeOnlyInvoiced { get; set; }
    }

    /// <summary>
    /// Wraps one page of shipping document positions with the total Count as a long, and with Pages
    /// and Page as ints.
    /// </summary>
    [DataContract]
    public class ShippingPositionListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<ShippingDocumentPositionDto> Items { get; set; }
    }

    /// <summary>
    /// Has the same paging shape as ShippingPositionListDto but holds position items instead of
    /// document positions.
    /// </summary>
    [DataContract]
    public class ShippingPositionItemListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<ShippingPositionItemDto> Items { get; set; }
    }

    /// <summary>
    /// Holds one serial number with its own id, and has no reference back to its item.
    /// </summary>
    [DataContract]
    public class ShippingPositionItemSerialNumberDto
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
    }
}
