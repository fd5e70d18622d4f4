/*
 * Decides whether a delivery document can be closed by loading it inside a unit of work and
 * checking its positions. The answer is true when no position whose material is stock-tracked is
 * still Open or Handling.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Common.Enums.Delivery;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class CheckCloseDeliveryDocumentQueryHandler : IRequestHandler<CheckCloseDeliveryDocumentQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        public CheckCloseDeliveryDocumentQueryHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }
        public async Task<bool> Handle(CheckCloseDeliveryDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // Positions with NoStock materials are skipped entirely, so a document whose only
                // open position is a NoStock item still gives true. A document with no positions
                // at all also gives true, because Any finds nothing.
                var result = document.Positions.Where(x => x.Material.Type != Common.Enums.Material.MaterialType.NoStock)
                    .Any(x => x.Status == DeliveryDocumentPositionStatus.Open || x.Status == DeliveryDocumentPositionStatus.Handling);

                if (result)
                    return false;

                return true;
            }
        }
    }
}
