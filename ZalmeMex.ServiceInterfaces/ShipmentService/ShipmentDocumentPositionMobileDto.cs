/*
 * Flat data contract for one line of a shipment document shown on mobile. It carries material
 * identity, planned and current quantity, suggested places, priority, a confirmation flag, the
 * unit and display fields.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShipmentDocumentPositionMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long MaterialId { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Array with no initialiser, so it is null unless the sender fills it.
        /// </summary>
        [DataMember]
        public string[] SuggestedPlaces { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public bool Confirmed { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CustomLine1 { get; set; }

        [DataMember]
        public string CustomLine2 { get; set; }

        /// <summary>
        /// Non-nullable long, so the contract has no null to mark a last position; the value used
        /// for that is up to the producer.
        /// </summary>
        [DataMember]
        public long NextPositionId { get; set; }
    }
}
