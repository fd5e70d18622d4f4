/*
 * Lists the user finish records of one shipping document as DTOs. It queries them by document id
 * and maps each record; a document with no records gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentOfUserFinishDocumentsQuery : UserRequest<List<ShippingDocumentUserFinishDto>>
    {
        public ShippingDocumentOfUserFinishDocumentsQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class ShippingDocumentOfUserFinishDocumentsQueryHandler : IRequestHandler<ShippingDocumentOfUserFinishDocumentsQuery, List<ShippingDocumentUserFinishDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentOfUserFinishDocumentsQueryHandler( UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<List<ShippingDocumentUserFinishDto>> Handle(ShippingDocumentOfUserFinishDocumentsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Filters on ShippingDocument.Id, so the document itself is not loaded. ToList
                // runs the query synchronously, although Handle is async.
                var shippingDocumentUserFinish = worker.Session.Query<DataModel.Shipment.ShippingDocumentUserFinish>().Where(x => x.ShippingDocument.Id == request.Id).ToList();

                if (shippingDocumentUserFinish == null)
                {
                    return new List<ShippingDocumentUserFinishDto>();
                }

                return shippingDocumentUserFinish.Select(x => ShippingDocumentUserFinishMapper.MapToDto(x)).ToList();
            }
        }
    }
}
