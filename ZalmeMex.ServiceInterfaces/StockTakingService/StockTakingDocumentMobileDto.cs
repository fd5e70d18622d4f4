/*
 * Flat serializable document for mobile clients that does not derive from EntityDto, so it
 * declares its own Id. It carries a name, a Color, three custom lines each paired with a colour
 * string, and its positions as StockTakingDocumentPositionMobileDto. Status is a string here and
 * OpeningDate is nullable, unlike in StockTakingDocumentDto.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingDocumentMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime? OpeningDate { get; set; }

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
        public string CustomLine3 { get; set; }

        [DataMember]
        public string CustomLine3Color { get; set; }

        [DataMember]
        public ICollection<StockTakingDocumentPositionMobileDto> Positions { get; set; }
    }
}
