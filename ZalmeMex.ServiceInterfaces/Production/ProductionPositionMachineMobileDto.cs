/*
 * Mobile form of a machine step: its own Id and order, machine reference and name as strings,
 * nullable times and quantity, a color and two custom text lines. It also holds the
 * ProductionDocumentPositionMobileDto it belongs to, so the run, step and position mobile DTOs
 * form a chain from a run up to a document line.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMachineMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int OrderItem { get; set; }

        [DataMember]
        public string MachineReference { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public DateTime? StartTime { get; set; }
        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string CustomLine1 { get; set; }
        [DataMember]
        public string CustomLine2 { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public ProductionDocumentPositionMobileDto ProductionDocumentPosition { get; set; }
    }
}
