/*
 * Serializable pair of a pack reference and its quantity, with no id or nested material.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialPackMobileDto
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
    }
}
