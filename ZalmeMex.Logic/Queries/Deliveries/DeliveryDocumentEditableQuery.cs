/*
 * Defines the request that asks whether a delivery document may still be edited, and its handler.
 * The handler loads the document inside a unit of work and answers from its status alone.
 */
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentEditableQuery:UserRequest<bool>
    {
        public long Id { get; set; }

        public DeliveryDocumentEditableQuery(long id)
        {
            Id = id;
        }
    }

    internal class DeliveryDocumentEditableQueryHandler : IRequestHandler<DeliveryDocumentEditableQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        public DeliveryDocumentEditableQueryHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<bool> Handle(DeliveryDocumentEditableQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The lookup goes through FindByIdOrFailAsync rather than a null check, so this
                // handler has no branch that returns false for an unknown id.
                var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // Finished and Printed are the only statuses that lock the document; any other
                // status falls through to true.
                if (document.DocumentStatus is DocumentStatus.Finished or DocumentStatus.Printed)
                {
                    return false;
                }

                return true;
            }
        }
    }
}
