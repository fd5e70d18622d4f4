using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Queries.Shipping
{
    /// <summary>
    /// A request for a ShippingPackageDto, identified by Id together with a UserId. UserId has no
    /// setter, so the constructor is the only place it is set, while Id stays writable.
    /// </summary>
    public class ShippingDocumentOpenPackageQuery : UserRequest<ShippingPackageDto>
    {
        public ShippingDocumentOpenPackageQuery(long id, long userId)
        {
            Id = id;
            UserId = userId;
        }

        public long Id { get; set; }
        public long UserId { get; }
    }
}
