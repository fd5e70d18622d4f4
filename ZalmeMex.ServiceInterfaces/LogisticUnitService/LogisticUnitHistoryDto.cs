/*
 * Mirrors most fields of LogisticUnitDto and adds UserItem, the user tied to each Time entry. It
 * has no reservation quantity, mix unit or serial numbers. Its FetchAttribute names match Fetch
 * flags of LogisticUnitFilterDto, including FetchUser.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class LogisticUnitHistoryDto : ZalmeMex.Common.EntityDto<LogisticUnitHistoryDto>
    {
        [DataMember] public string Reference { get; set; }

        [DataMember] public decimal? Quantity { get; set; }

        [DataMember] public decimal? NetUnitPrice { get; set; }

        [DataMember] public decimal? Weight { get; set; }

        /// <summary>
        /// This member is named Length here while LogisticUnitDto uses Lenght, so code that copies
        /// between the two by property name must pair them by hand. Length, Width, Height,
        /// UserComment and WeightTara are virtual and can be overridden in a derived class; the
        /// rest are not.
        /// </summary>
        [DataMember] public virtual decimal? Length { get; set; }

        [DataMember] public virtual decimal? Width { get; set; }

        [DataMember] public virtual decimal? Height { get; set; }

        [DataMember] public virtual string UserComment { get; set; }

        [DataMember]
        public virtual decimal? WeightTara { get; set; }

        [DataMember] public decimal? WeightBrutto { get; set; }

        [DataMember] public bool Blocked { get; set; }

        [DataMember] public bool ShippingBlocked { get; set; }

        [DataMember] public bool Removed { get; set; }

        [DataMember] public int? ExpirationTimePeriod { get; set; }

        [DataMember] public decimal? ShippingQuantity { get; set; }

        [DataMember]
        [FetchAttribute("FetchMaterialGroup")]
        public MaterialDto Material { get; set; }

        [DataMember]
        [FetchAttribute("FetchWarehouse")]
        public string WarehouseReference { get; set; }

        [DataMember]
        [FetchAttribute("FetchSector")]
        public string SectorReference { get; set; }

        [DataMember]
        [FetchAttribute("FetchPlace")]
        public string PlaceReference { get; set; }

        [DataMember] public int NestedPlace { get; set; }

        [DataMember]
        [FetchAttribute("FetchPackage")]
        public MaterialDto Package { get; set; }

        [DataMember]
        [FetchAttribute("FetchOwner")]
        public SupplierDto Owner { get; set; }

        [DataMember]
        [FetchAttribute("FetchFeature")]
        public LogisticUnitFeatureDto Feature { get; set; }

        [DataMember]
        [FetchAttribute("FetchLot")]
        public LotDto Lot { get; set; }

        [DataMember] public DateTime? Time { get; set; }

        /// <summary>
        /// Tagged with FetchUser, which starts false in LogisticUnitFilterDto, unlike the other
        /// flags used in this type.
        /// </summary>
        [DataMember]
        [FetchAttribute("FetchUser")]
        public UserDto UserItem { get; set; }

        /// <summary>
        /// Has no DataMember, so DataContractSerializer leaves it out and it reads 0 after
        /// transfer.
        /// </summary>
        public int WastePercent { get; set; }

        public override string ToString()
        {
            return Reference;
        }
    }
}
