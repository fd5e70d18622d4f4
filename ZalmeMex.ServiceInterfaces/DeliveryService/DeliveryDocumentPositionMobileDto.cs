/*
 * Holds one delivery position as mobile clients see it. It has planned and actual quantity and
 * weight, a confirmation flag, a priority, suggested places, free text lines and the lot. The
 * class does not derive from EntityDto, so it declares its own Id.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentPositionMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }

        /// <summary>
        /// PlannedQuantity and Quantity are separate values, so the expected and the counted amount
        /// travel side by side; the weights pair the same way.
        /// </summary>
        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Weights are nullable, so null means no weight was given, which is different from zero.
        /// </summary>
        [DataMember]
        public decimal? PlannedWeight { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public bool Confirmed { get; set; }

        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// An array of place codes with no initial value; it is null until assigned.
        /// </summary>
        [DataMember]
        public string[] SuggestedPlaces { get; set; }

        [DataMember]
        public string ProjectReference { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CustomLine1 { get; set; }

        [DataMember]
        public string CustomLine2 { get; set; }

        [DataMember]
        public string CustomLine3 { get; set; }

        [DataMember]
        public string CustomLine4 { get; set; }

        [DataMember]
        public LotDto Lot { get; set; }
    }
}
