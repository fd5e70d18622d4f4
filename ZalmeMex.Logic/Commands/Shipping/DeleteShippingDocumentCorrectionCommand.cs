/*
 * Deletes a correction document and marks the shipping document it corrected as not corrected. The
 * command carries the correction's id. In one unit of work the handler loads the correction, loads
 * its shipping document by id, clears IsCorrected, deletes the correction and updates the shipping
 * document.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Request to delete the correction document with this Id; it returns no data.
    /// </summary>
    public class DeleteShippingDocumentCorrectionCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteShippingDocumentCorrectionCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteShippingDocumentCorrectionCommandHandler : IRequestHandler<DeleteShippingDocumentCorrectionCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        public DeleteShippingDocumentCorrectionCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository, CorrectionDocumentRepository correctionDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
        }

        public async Task<Unit> Handle(DeleteShippingDocumentCorrectionCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                var shippingDocument = await _shippingDocumentRepository.FindByIdAsync(correctionDocument.ShippingDocument.Id, cancellationToken);
                // IsCorrected goes back to false because the correction is deleted below.
                shippingDocument.IsCorrected = false;

                await _correctionDocumentRepository.DeleteAsync(correctionDocument, cancellationToken);
                await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
                // Complete runs before the return inside the using block.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
