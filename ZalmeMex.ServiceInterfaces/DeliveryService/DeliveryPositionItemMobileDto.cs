/*
 * Gives mobile clients a flat view of a delivery position item. Material name, reference and unit
 * are strings here rather than nested objects, next to the place and logistic unit references, the
 * quantity, an optional weight and the nested place.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryPositionItemMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialUnit { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Nullable, so an item with no weight given arrives as null.
        /// </summary>
        [DataMember]
        public decimal? Weight { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        [DataMember]
        public int NestedPlace { get; set; }
    }
}
