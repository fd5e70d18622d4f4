/*
 * Flat data contract summarising one shipping document for mobile. It holds done and total
 * position counts, package and warehouse lists as string arrays, and status as display text with a
 * colour instead of an enum.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingDocumentDetailsMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public int TotalPositionsCount { get; set; }

        /// <summary>
        /// Independent ints; for example, TotalPositionsCount 10 and DonePositionsCount 3 leave 7
        /// positions open.
        /// </summary>
        [DataMember]
        public int DonePositionsCount { get; set; }

        [DataMember]
        public string[] Packages { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string[] FinishedInWarehouses { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string StatusColor { get; set; }

        [DataMember]
        public string ShippingAddress { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        [DataMember]
        public string ExternalOrderNumber { get; set; }

        [DataMember]
        public string CourierDocument { get; set; }
    }
}
