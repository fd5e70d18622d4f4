/*
 * Carries a billable service item with its reference, name, net and gross unit prices, measurement
 * unit, tax rate, Gtu, trade info and region, plus a filter for listing such items. ToString joins
 * Reference and Name for display.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.ServiceInterfaces.ServiceItemService
{
    [DataContract]
    public class ServiceItemDto : EntityDto<ServiceItemDto>
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public decimal NetUnitPrice { get; set; }

        [DataMember]
        public decimal GrossUnitPrice { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public MeasurementUnitDto MeasurementUnit { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public Gtu Gtu { get; set; }

        [DataMember]
        public MaterialTradeInfoDto MaterialTradeInfo { get; set; }
        [DataMember]
        public RegionDto Region { get; set; }

        /// <summary>
        /// String concatenation turns a null part into an empty one, so Reference "S1" with a null
        /// Name gives "S1 - ".
        /// </summary>
        public override string ToString()
        {
            return Reference + " - " + Name;
        }
    }

    [DataContract]
    public class ServiceItemFilterDto : FilterDto<ServiceItemFilterDto>
    {
        /// <summary>
        /// IncludeRemoved starts false, while LoadDataAsync and CloseAfterAdding both start true.
        /// </summary>
        [DataMember]
        public bool IncludeRemoved { get; set; }
        [DataMember]
        public bool LoadDataAsync { get; set; } = true;
        [DataMember]
        public bool CloseAfterAdding { get; set; } = true;
    }
}
