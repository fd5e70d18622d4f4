/*
 * Plain data contract with an id and a serial number string, no EntityDto base;
 * DeliveryPositionItemDto holds these in its SerialNumbers collection.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    /// <summary>
    /// One serial number recorded for a booked delivery item.
    /// </summary>
    [DataContract]
    public class DeliveryPositionItemSerialNumberDto
    {
        /// <summary>
        /// Without an assigned value, Id stays 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// SerialNumber has no initializer and is null until set.
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }
    }
}
