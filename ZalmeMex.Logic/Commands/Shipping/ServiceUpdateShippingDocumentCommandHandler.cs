/*
 * Overwrites the header of a stored shipping document with values from a DTO, all inside one unit
 * of work. The fields are number, dates, comment, confirmation flag, recipient and status.
 * Positions are left untouched.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    // ReSharper disable once UnusedMember.Global
    internal class ServiceUpdateShippingDocumentCommandHandler : IRequestHandler<ServiceUpdateShippingDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly RecipientRepository _recipientRepository;

        
        public ServiceUpdateShippingDocumentCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            RecipientRepository recipientRepository
            )
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _recipientRepository = recipientRepository;
        }
        
        
        public async Task<Unit> Handle(ServiceUpdateShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document is looked up by the command's Id, not by the id inside the DTO.
                var document = await _shippingDocumentRepository.GetAsync(request.Id, cancellationToken);
                // Each field is copied unconditionally, so whatever the DTO holds, including nulls
                // where the types allow them, replaces the stored value.
                document.Number = request.ShippingDocumentDto.Number;
                document.PlannedDate = request.ShippingDocumentDto.PlannedDate;
                document.ClosureDate = request.ShippingDocumentDto.ClosureDate;
                document.UserComment = request.ShippingDocumentDto.UserComment;
                document.OrderConfirmed = request.ShippingDocumentDto.OrderConfirmed;
                document.IssueDate = request.ShippingDocumentDto.IssueDate;
                // Only the recipient's id is read from the DTO, and the entity is loaded by that
                // id. A null recipient clears the link on the document.
                document.Recipient = request.ShippingDocumentDto.Recipient != null ?  await _recipientRepository.LoadAsync(request.ShippingDocumentDto.Recipient.Id, cancellationToken) : null;
                document.DocumentStatus = request.ShippingDocumentDto.Status;

                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                // Complete comes after the update, so all the header changes are committed
                // together.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
