/*
 * Pairs a material code with an optional default quantity in a serializable data contract.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class ImportDefaultMaterialValuesDto
    {
        [DataMember]
        public string MaterialCode { get; set; }

        [DataMember]
        public decimal? DefaultQuantityInInternalIncomePosition { get; set; }
    }
}
