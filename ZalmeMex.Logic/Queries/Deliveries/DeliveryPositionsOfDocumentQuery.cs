/*
 * Turns a single document id into a DeliveryDocumentPositionFilterDto and delegates to
 * DeliveryPositionsQuery through the mediator. Only the Items of the response come back to the
 * caller; its count and paging data are dropped.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using MediatR;

using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryPositionsOfDocumentQuery : UserRequest<ICollection<DeliveryDocumentPositionDto>>
    {
        public DeliveryPositionsOfDocumentQuery (long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }
    
    public class DeliveryPositionsOfDocumentQueryHandler : IRequestHandler<DeliveryPositionsOfDocumentQuery, ICollection<DeliveryDocumentPositionDto>>
    {
        private readonly IMediator _mediator;
        
        public DeliveryPositionsOfDocumentQueryHandler (IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<ICollection<DeliveryDocumentPositionDto>> Handle(DeliveryPositionsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            // Only this document's id is listed and IncludeAllDocuments is off, so the filter is
            // limited to that document. No issue date is applied. PageSize is int.MaxValue, the
            // largest value the field holds, so all positions are requested on one page.
            var query = new DeliveryDocumentPositionFilterDto
            {
                FetchAll = true,
                IssueDateFilter = null,
                IncludeAllDocuments = false,
                Documents = new List<long> { request.DocumentId },
                PageSize = int.MaxValue
            };

            // The cancellation token is passed on to the inner request.
            return (await _mediator.Send(new DeliveryPositionsQuery(query), cancellationToken)).Items;
        }
    }
}
