/*
 * Updates a shipping document export's settings and replaces the set of shipping documents linked
 * to it. The export is loaded by id, and its scalar fields are copied from the DTO. The forced
 * recipient is resolved by reference. Then every document currently linked is unlinked, and each
 * document listed in the DTO is linked again. All of this happens in one worker, completed after
 * the last document update.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Recipients;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.ShippingDocumentExports
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the update of <see cref="ShippingDocumentExport"/>.
    /// </summary>
    internal class UpdateShippingDocumentExportCommandHandler : IRequestHandler<UpdateShippingDocumentExportCommand, Unit>
    {
        /// <summary>
        /// Both dependencies are shared by every Handle call, and each call opens its own worker.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;

        /// <summary>
        /// Initialises a new instance of the <see cref="UpdateShippingDocumentExportCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">Instance of <see cref="UnitOfWorkFactory"/>. </param>
        /// <param name="recipientRepository">Instance of <see cref="RecipientRepository"/>.</param>
        public UpdateShippingDocumentExportCommandHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }

        /// <inheritdoc />
        public async Task<Unit> Handle(UpdateShippingDocumentExportCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The loaded export is used directly, so the id must refer to an existing export.
                var document = await worker.Session.GetAsync<ShippingDocumentExport>(request.Id, cancellationToken);
                document.Comment = request.ShippingDocumentExportDto.Comment;
                document.Status = request.ShippingDocumentExportDto.Status;
                document.DoExportPrice = request.ShippingDocumentExportDto.DoExportPrice;
                // The forced recipient is matched by its reference, not by id, and a null
                // recipient in the DTO clears it.
                document.ForcedRecipient = request.ShippingDocumentExportDto.ForcedRecipient != null
                    ? _recipientRepository.FindByReferenceOrFail(request.ShippingDocumentExportDto.ForcedRecipient.Reference)
                    : null;
                document.DoCreateRecipient = request.ShippingDocumentExportDto.DoCreateRecipient;
                document.DoCreateContractor = request.ShippingDocumentExportDto.DoCreateContractor;
                document.SalesChannel = request.ShippingDocumentExportDto.SalesChannel;
                await worker.Session.UpdateAsync(document, cancellationToken);
                // First every document currently in the export's collection is unlinked, so
                // documents missing from the DTO end up detached.
                foreach (var doc in document.Documents)
                {
                    doc.ShippingDocumentExport = null;
                    await worker.Session.UpdateAsync(doc, cancellationToken);
                }
                // Then each listed document is linked to this export. For example, with {1, 2}
                // linked before and {2, 3} in the DTO, document 1 ends unlinked while 2 and 3 end
                // linked.
                foreach (var shippingDocumentDto in request.ShippingDocumentExportDto.Documents)
                {
                    // Each listed document is fetched by its Id, and the result is used without a
                    // null check.
                    var doc = worker.Session.Get<ShippingDocument>(shippingDocumentDto.Id);
                    doc.ShippingDocumentExport = document;
                    await worker.Session.UpdateAsync(doc, cancellationToken);
                }

                // Complete is reached only after every unlink and relink update has returned.
                worker.Complete();
            }
            return Unit.Value;
        }
    }

}
