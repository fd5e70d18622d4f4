/*
 * Filter on FilterDto with five flags that choose which related objects of a purchase document
 * position to load; all of them start false.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class PurchaseDocumentPositionFilterDto : FilterDto<PurchaseDocumentPositionFilterDto>
    {
        [DataMember]
        public bool FetchPurchaseDocument { get; set; }

        [DataMember]
        public bool FetchMeasurementUnit { get; set; }

        [DataMember]
        public bool FetchTaxRate { get; set; }

        [DataMember]
        public bool FetchMaterial { get; set; }

        [DataMember]
        public bool FetchServiceItem { get; set; }

        /// <summary>
        /// Only the setter is overridden: one assignment sets all five fetch flags, so FetchAll =
        /// true asks for the document, unit, tax rate, material and service item together.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchPurchaseDocument = value;
                FetchMeasurementUnit = value;
                FetchTaxRate = value;
                FetchMaterial = value;
                FetchServiceItem = value;
            }
        }
    }
}
