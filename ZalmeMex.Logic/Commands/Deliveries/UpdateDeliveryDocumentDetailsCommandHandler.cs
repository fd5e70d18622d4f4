/*
 * Updates five descriptive fields of a delivery document inside one unit of work, leaving status,
 * dates and positions untouched.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    internal class UpdateDeliveryDocumentDetailsCommandHandler : IRequestHandler<UpdateDeliveryDocumentDetailsCommand,Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public UpdateDeliveryDocumentDetailsCommandHandler(UnitOfWorkFactory factory,DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateDeliveryDocumentDetailsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
               // The document must exist. No status check is made, so closed documents can still
               // have these fields edited here.
               var deliveryDocument =await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                // Each field is overwritten unconditionally, so a null in the DTO replaces the
                // stored value.
                deliveryDocument.UserComment = request.DeliveryDocumentDto.UserComment;
                deliveryDocument.QualityCheck = request.DeliveryDocumentDto.QualityCheck;
                deliveryDocument.InvoiceNumber = request.DeliveryDocumentDto.InvoiceNumber;
                deliveryDocument.CarNumber = request.DeliveryDocumentDto.CarNumber;
                deliveryDocument.TrailerNumber = request.DeliveryDocumentDto.TrailerNumber;
                await _deliveryDocumentRepository.UpdateAsync(deliveryDocument, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
