/*
 * Overwrites a delivery document's header fields with values from a DTO inside one unit of work,
 * without checking the document's current status.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    internal class ServiceUpdateDeliveryDocumentCommandHandler : IRequestHandler<ServiceUpdateDeliveryDocumentCommand,Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public ServiceUpdateDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<Unit> Handle(ServiceUpdateDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document must exist; it is loaded by id before any field is copied.
                var deliveryDocument =await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                // Each of these ten fields is replaced unconditionally, so a DTO value left at its
                // default replaces the stored one. This includes DocumentStatus and ClosureDate,
                // which this handler changes without appending any event.
                deliveryDocument.Number = request.DeliveryDocumentDto.Number;
                deliveryDocument.PlannedDate = request.DeliveryDocumentDto.PlannedDate;
                deliveryDocument.ClosureDate = request.DeliveryDocumentDto.ClosureDate;
                deliveryDocument.InvoiceNumber = request.DeliveryDocumentDto.InvoiceNumber;
                deliveryDocument.UserComment = request.DeliveryDocumentDto.UserComment;
                deliveryDocument.OrderConfirmed = request.DeliveryDocumentDto.OrderConfirmed;
                deliveryDocument.DocumentStatus = request.DeliveryDocumentDto.DocumentStatus;
                deliveryDocument.IssueDate = request.DeliveryDocumentDto.IssueDate;
                deliveryDocument.ExternalDocumentNumber = request.DeliveryDocumentDto.ExternalDocumentNumber;
                deliveryDocument.ErrorMessage = request.DeliveryDocumentDto.ErrorMessage;
                await _deliveryDocumentRepository.UpdateAsync(deliveryDocument, cancellationToken);
                // Complete follows the update, so a failing update leaves the unit of work
                // uncompleted.
                worker.Complete();
            }

            return Unit.Value;
        }

    }
}
