/*
 * Creates a shipping document export from a DTO, attaches the listed shipping documents to it and
 * returns the new export's id. All the work happens in one unit of work. The export entity is
 * built from the DTO and saved first. Then each listed document is loaded by id, pointed at the
 * export and updated. The unit of work is completed before the id is returned.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.ShippingDocumentExports
{
    /// <summary>
    /// The long result is the id of the created export.
    /// </summary>
    public class CreateShippingDocumentExportCommand : UserRequest<long>
    {
        public ShippingDocumentExportDto ShippingDocumentExportDto { get; set; }

        public CreateShippingDocumentExportCommand(ShippingDocumentExportDto shippingDocumentExportDto)
        {
            ShippingDocumentExportDto = shippingDocumentExportDto;
        }
    }

    internal class
        CreateShippingDocumentExportCommandHandler : IRequestHandler<CreateShippingDocumentExportCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly RecipientRepository _recipientRepository;

        public CreateShippingDocumentExportCommandHandler(UnitOfWorkFactory factory,
            RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }

        public async Task<long> Handle(CreateShippingDocumentExportCommand request, CancellationToken cancellationToken)
        {
            ShippingDocumentExport document;
            using (var worker = _factory.Create())
            {
                // The error message starts as an empty string rather than null. A forced recipient
                // is resolved through the recipient repository by its reference, and stays null
                // when the DTO has none.
                document = new ShippingDocumentExport
                {
                    Comment = request.ShippingDocumentExportDto.Comment,
                    Status = request.ShippingDocumentExportDto.Status,
                    DoExportPrice = request.ShippingDocumentExportDto.DoExportPrice,
                    ErrorMessage = string.Empty,
                    ForcedRecipient = request.ShippingDocumentExportDto.ForcedRecipient != null
                        ? _recipientRepository.FindByReferenceOrFail(
                            request.ShippingDocumentExportDto.ForcedRecipient.Reference)
                        : null,
                    DoCreateRecipient = request.ShippingDocumentExportDto.DoCreateRecipient,
                    DoCreateContractor = request.ShippingDocumentExportDto.DoCreateContractor,
                    SalesChannel = request.ShippingDocumentExportDto.SalesChannel
                };
                // The export is saved before the documents are linked, so each document's
                // reference points to an entity already known to the session.
                await worker.Session.SaveAsync(document, cancellationToken);

                // Each entry contributes only its Id; the document itself is reloaded from the
                // session and only its export reference is changed.
                foreach (var doc in request.ShippingDocumentExportDto.Documents)
                {
                    var addressDocument = worker.Session.Get<ShippingDocument>(doc.Id);
                    addressDocument.ShippingDocumentExport = document;
                    await worker.Session.UpdateAsync(addressDocument, cancellationToken);
                }

                worker.Complete();
            }

            // The id is read from the entity after the unit of work has been disposed.
            return document.Id;
        }
    }
}
