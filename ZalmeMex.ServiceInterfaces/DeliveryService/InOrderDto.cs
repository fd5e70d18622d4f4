/*
 * Holds one incoming order line as an entity data contract. Material, supplier and document are
 * plain strings rather than links, and the line also has a quantity, a unit, an optional length
 * and an advised warehouse reference.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class InOrderDto : EntityDto<InOrderDto>
    {
        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialEan { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string DeliveryDocumentNumber { get; set; }

        [DataMember]
        public string Supplier { get; set; }

        /// <summary>
        /// Declared virtual, unlike the other properties, so a derived type can override how the
        /// quantity is stored or computed.
        /// </summary>
        [DataMember]
        public virtual decimal Quantity { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public decimal? Length { get; set; }
        [DataMember]
        public string AdvisedWarehouseReference { get; set; }
    }
}
