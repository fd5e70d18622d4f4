/*
 * Defines a shipping package as an ordered entity that links a shipping document, material,
 * warehouse and place. It holds a reference, an owner id, dimensions, weights, a page number and
 * the position items packed in it, plus a filter for querying packages. The filter narrows by
 * document status, document type, document id and package reference, each through an include-all
 * flag paired with a list. It also controls which related objects are fetched.
 */
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Shipping;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingPackageDto : OrderedEntityDto<ShippingPackageDto>
    {
        [DataMember]
        public ShippingDocumentDto ShippingDocument { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        [DataMember]
        public WarehouseDto Warehouse { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public long? UserOwnerId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public decimal Width { get; set; }

        [DataMember]
        public decimal Length { get; set; }

        [DataMember]
        public decimal Height { get; set; }

        /// <summary>
        /// Each ShippingPositionItemDto has a ShippingPackage property, so a package and its items
        /// can reference each other.
        /// </summary>
        [DataMember]
        [ReportCollection]
        public ICollection<ShippingPositionItemDto> Items { get; set; }

        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// The three weights are nullable, so a missing weight stays distinct from zero.
        /// </summary>
        [DataMember]
        public decimal? WeightBrutto { get; set; }

        [DataMember]
        public decimal? WeightNet { get; set; }

        [DataMember]
        public decimal? WeightTara { get; set; }

        [DataMember]
        public PlaceDto Place { get; set; }
    }

    public class ShippingPackageFilterDto : FilterDto<ShippingPackageFilterDto>
    {
        /// <summary>
        /// The property has only a setter, and assigning a value copies it to
        /// FetchShippingDocument, FetchMaterial and FetchWarehouse. FetchPlace is left alone and
        /// keeps its own value, which is true by default.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchShippingDocument = value;
                FetchMaterial = value;
                FetchWarehouse = value;
            }
        }

        [DataMember]
        public bool FetchShippingDocument { get; set; }

        [DataMember]
        public bool FetchMaterial { get; set; }

        [DataMember]
        public bool FetchWarehouse { get; set; }

        /// <summary>
        /// Each include-all flag starts true, and its paired list starts empty rather than null.
        /// </summary>
        [DataMember]
        public bool IncludeAllShippingDocumentStatuses { get; set; } = true;

        [DataMember]
        public List<DocumentStatus> ShippingDocumentStatuses { get; set; } = new List<DocumentStatus>();

        [DataMember]
        public bool IncludeAllShippingDocumentTypes { get; set; } = true;

        [DataMember]
        public List<ShippingDocumentType> ShippingDocumentTypes { get; set; } = new List<ShippingDocumentType>();

        [DataMember]
        public bool IncludeAllShippingDocumentIds { get; set; } = true;

        [DataMember]
        public List<long> ShippingDocumentIds { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllReferences { get; set; } = true;

        [DataMember]
        public List<string> References { get; set; } = new List<string>();
        [DataMember]
        public bool FetchPlace { get; set; } = true;
    }
}
