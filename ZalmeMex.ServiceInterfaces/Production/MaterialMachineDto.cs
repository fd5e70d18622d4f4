/*
 * Pairs a MachineDto with a decimal quantity, a user comment and an integer OrderItem as a data
 * contract entity.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    /// <summary>
    /// Material Quantity on Machine
    /// </summary>
    [DataContract]
    public class MaterialMachineDto : EntityDto<MaterialMachineDto>
    {
        [DataMember]
        public MachineDto Machine { set; get; }

        [DataMember]
        public decimal Quantity { set; get; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// OrderItem is held as a plain int, not as a nested object.
        /// </summary>
        [DataMember]
        public int OrderItem { set; get; }
    }
}
