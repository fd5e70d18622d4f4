/*
 * Describes one item booked against a delivery document position as an ordered entity. It holds
 * the quantity, place and logistic unit references, lot details stored as flat fields, weights,
 * dimensions, the package material and serial numbers. Three properties carry Fetch attributes
 * whose names match flags on DeliveryPositionItemFilterDto, so those related objects load only
 * when the filter asks for them.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using System.Runtime.Serialization;


namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryPositionItemDto : OrderedEntityDto<DeliveryPositionItemDto>
    {
        [DataMember]
        public string LogisticUnitReference { get; set; }
        [DataMember]
        public DeliveryDocumentPositionDto DeliveryDocumentPosition { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public string PlaceReference { get; set; }
        /// <summary>
        /// Its Fetch name matches DeliveryPositionItemFilterDto.FetchMeasurementUnit, which starts
        /// as true.
        /// </summary>
        [Fetch("FetchMeasurementUnit")]
        [DataMember]
        public MeasurementUnitDto MeasurementUnit { get; set; }
        [DataMember]
        public string UserComment { get; set; }
        /// <summary>
        /// Lot data is stored as separate fields here, while the mobile position DTO carries a
        /// LotDto instead.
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
        [Fetch("FetchLotSupplier")]
        [DataMember]
        public SupplierDto LotSupplier { get; set; }
        [DataMember]
        public string FeatureReference { get; set; }
        /// <summary>
        /// Net and tare weights and the three dimensions are nullable, so a missing measurement
        /// stays null rather than zero.
        /// </summary>
        [DataMember]
        public decimal? WeightNet { get; set; }
        [DataMember]
        public decimal? WeightTara { get; set; }
        [Fetch("FetchPackageMaterial")]
        [DataMember]
        public MaterialDto PackageMaterial { get; set; }
        [DataMember]
        public string MixUnitReference { get; set; }
        [DataMember]
        public decimal? Length { get; set; }
        [DataMember]
        public decimal? Width { get; set; }
        [DataMember]
        public decimal? Height { get; set; }
        [DataMember]
        public int NestedPlace { get; set; }
        /// <summary>
        /// Has no Fetch attribute, although the item filter has a FetchCreator flag.
        /// </summary>
        [DataMember]
        public UserDto Creator { get; set; }
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public ICollection<DeliveryPositionItemSerialNumberDto> SerialNumbers { get; set; }
    }
}
