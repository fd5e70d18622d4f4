/*
 * Gives mobile clients a reduced view of a courier document. It holds only an id, the number, the
 * COD flag and amount, and an address in its own mobile format. The class does not derive from
 * EntityDto, so it declares its own Id.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentMobileDto
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Number { get; set; }
        [DataMember]
        public bool Cod { get; set; }
        [DataMember]
        public decimal CodValue { get; set; }
        [DataMember]
        public ShippingAddressMobileDto ShippingAddress { get; set; }
    }
}
