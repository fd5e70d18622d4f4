/*
 * Request type that carries a DeliveryDocumentPositionFilterDto and is answered with a
 * DeliveryPositionListDto. DeliveryPositionsOfDocumentQueryHandler sends it with a one-document
 * filter.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryPositionsQuery : UserRequest<DeliveryPositionListDto>
    {
        /// <summary>
        /// Get-only, fixed by the constructor.
        /// </summary>
        public DeliveryDocumentPositionFilterDto Filter { get; }

        public DeliveryPositionsQuery(DeliveryDocumentPositionFilterDto filter)
        {
            Filter = filter;
        }
    }
}
