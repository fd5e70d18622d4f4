/*
 * Couples a ProductionDocumentDto with a decimal TotalNettoValue as a data contract.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class OngoingProductionDto
    {
        [DataMember]
        public ProductionDocumentDto ProductionDocument { set; get; }

        [DataMember]
        public decimal TotalNettoValue { set; get; }
    }
}
