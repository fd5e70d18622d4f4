/*
 * Sets whether one delivery document is available on mobile devices. The handler opens a unit of
 * work with default arguments and loads the document by id through the repository. It then
 * overwrites the flag with the requested value, saves the document and completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    internal class ChangeDeliveryDocumentMobileVisibilityCommandHandler : IRequestHandler<ChangeDeliveryDocumentMobileVisibilityCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public ChangeDeliveryDocumentMobileVisibilityCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<Unit> Handle(ChangeDeliveryDocumentMobileVisibilityCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var deliveryDocument = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // The flag is assigned and saved even when it already holds the requested value.
                deliveryDocument.AvailableOnMobileDevices = request.Visible;

                await _deliveryDocumentRepository.UpdateAsync(deliveryDocument, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
