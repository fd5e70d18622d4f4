/*
 * A flat data contract for a delivery document sent to a mobile client, holding display text,
 * colors, a priority and the positions as their mobile DTOs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentMobileDto
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public String Number { get; set; }
        [DataMember]
        public String SupplierReference { get; set; }
        [DataMember]
        public String Comment { get; set; }
        [DataMember]
        public int Priority { get; set; }
        [DataMember]
        public ICollection<DeliveryDocumentPositionMobileDto> Positions { get; set; }
        /// <summary>
        /// All the colors here are plain strings, and nothing in this class checks their format.
        /// </summary>
        [DataMember]
        public string Color { get; set; }
        [DataMember]
        public string CustomLine1 { get; set; }
        [DataMember]
        public string CustomLine1Color { get; set; }
        [DataMember]
        public string CustomLine2 { get; set; }
        [DataMember]
        public string CustomLine2Color { get; set; }
        [DataMember]
        public bool ShowComment { get; set; }
        [DataMember]
        public string ProjectReference { get; set; }
        [DataMember]
        public string AuditDocumentNumber { get; set; }
        /// <summary>
        /// This id is nullable, so a document with no production document position serializes it as
        /// null instead of zero.
        /// </summary>
        [DataMember]
        public long? ProductionDocumentPositionId { get; set; }
    }
}
