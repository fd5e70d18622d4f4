/*
 * Query criteria for materials, combining switches that include removed or inactive materials,
 * text filters, include-all flag and list pairs, and Fetch flags whose names match the Fetch
 * attributes on MaterialDto. Most Fetch flags default to true; FetchReservations, FetchInOrders,
 * FetchShippingPending, FetchOwner and FetchDocumentNumber default to false. FetchAll sets
 * fourteen of them at once and leaves FetchQuantityAllWarehouses and its warehouse list alone.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using System.ComponentModel.DataAnnotations;
using ZalmeMex.ServiceInterfaces.Attributes;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialFilterDto : FilterDto<MaterialFilterDto>
    {
        /// <summary>
        /// Declares only a setter. Assigning a value copies it to every flag listed below, so
        /// setting FetchAll to false also clears the flags that default to true.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchQuantity = value;
                FetchReservations = value;
                FetchInOrders = value;
                FetchPlace = value;
                FetchGroup = value;
                FetchSupplier = value;
                FetchMeasurementUnit = value;
                FetchExternalWarehouse = value;
                FetchMaterialTradeInfo = value;
                FetchFeature = value;
                FetchOwner = value;
                FetchDocumentNumber = value;
                FetchShippingPending = value;
                FetchTaxRate = value;
            }
        }

        [DataMember]
        public bool IncludeRemoved { get; set; }
        [DataMember]
        public bool IncludeInactive { get; set; }
        [DataMember]
        public string ReferenceFilter { get; set; }
        [DataMember]
        public string ExternalReferenceFilter { get; set; }
        [DataMember]
        public string MaterialLike { get; set; }
        [DataMember]
        public bool FetchReservations { get; set; }
        [DataMember]
        public bool FetchInOrders { get; set; }
        [DataMember]
        public bool FetchShippingPending { get; set; }
        [DataMember]
        public bool FetchOwner { get; set; }
        [DataMember]
        public bool FetchDocumentNumber { get; set; }

        /// <summary>
        /// This is the first of four include-all pairs, followed by groups, suppliers and owners:
        /// each flag defaults to true, and its list starts empty.
        /// </summary>
        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;
        [DataMember]
        public List<MaterialType> Types { get; set; } = new List<MaterialType>();

        [DataMember]
        public bool IncludeAllGroups { get; set; } = true;
        [DataMember]
        public List<long> Groups { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllSuppliers { get; set; } = true;
        [DataMember]
        public List<long> Suppliers { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;
        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
        public bool FetchQuantity { get; set; } = true;

        /// <summary>
        /// Pairs with FetchQuantityWarehouses in the same include-all pattern; FetchAll changes
        /// neither of them.
        /// </summary>
        [DataMember]
        public bool FetchQuantityAllWarehouses { get; set; } = true;
        [DataMember]
        public List<long> FetchQuantityWarehouses { get; set; } = new List<long>();

        [DataMember]
        public bool FetchPlace { get; set; } = true;
        [DataMember]
        public bool FetchGroup { get; set; } = true;
        [DataMember]
        public bool FetchSupplier { get; set; } = true;
        [DataMember]
        public bool FetchMeasurementUnit { get; set; } = true;
        [DataMember]
        public bool FetchExternalWarehouse { get; set; } = true;

        [DataMember]
        public bool FetchTaxRate { get; set; } = true;
        [DataMember]
        public bool FetchMaterialTradeInfo { get; set; } = true;
        [DataMember]
        public bool FetchFeature { get; set; } = true;

        [DataMember]
        public bool LoadDataAsync { get; set; } = true;
        [DataMember]
        public bool CloseAfterAdding { get; set; } = true;
    }
}
