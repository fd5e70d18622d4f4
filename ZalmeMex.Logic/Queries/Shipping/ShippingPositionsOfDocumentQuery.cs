/*
 * Gets every position of one shipping document without touching the data layer directly. The
 * handler builds a position filter for that document and sends a ShippingPositionsQuery through
 * the mediator, which ShippingPositionsQueryHandler answers. It then keeps only the item list.
 */
using System.Collections.Generic;
using System.Linq;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingPositionsOfDocumentQuery : UserRequest<IList<ShippingDocumentPositionDto>>
    {
        public ShippingPositionsOfDocumentQuery(long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }

    public class ShippingPositionsOfDocumentQueryHandler : IRequestHandler<ShippingPositionsOfDocumentQuery, IList<ShippingDocumentPositionDto>>
    {
        private readonly IMediator _mediator;

        public ShippingPositionsOfDocumentQueryHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<IList<ShippingDocumentPositionDto>> Handle(ShippingPositionsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            // FetchAll requests full position data. No date filter is applied, only this document
            // id is, and PageSize int.MaxValue puts all positions on one page.
            ShippingDocumentPositionFilterDto filter = new ShippingDocumentPositionFilterDto()
            {
                FetchAll = true,
                IssueDateFilter = null,
                IncludeAllDocuments = false,
                Documents = new List<long>() { request.DocumentId },
                PageSize = int.MaxValue
            };
            var query = new ShippingPositionsQuery(filter);
            // The Count, Pages and Page of the list result are dropped, and only its items are
            // returned, as a new list.
            return (await _mediator.Send(query, cancellationToken)).Items.ToList();
        }
    }

    public class ShippingPositionsQuery : UserRequest<ShippingPositionListDto>
    {
        public ShippingDocumentPositionFilterDto Filter { get; }

        public ShippingPositionsQuery(ShippingDocumentPositionFilterDto filter)
        {
            Filter = filter;
        }
    }
}
