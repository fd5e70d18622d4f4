/*
 * Replaces the reference type of a shipping document inside a transactional unit of work. It loads
 * the document by Id and the reference type by its Id, assigns the type and saves the document.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Carries the document Id and the Id of the new reference type.
    /// </summary>
    public class ChangeShippingReferenceTypeCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public long ReferenceTypeId { get; set; }

        public ChangeShippingReferenceTypeCommand(long id, long referenceTypeId)
        {
            Id = id;
            ReferenceTypeId = referenceTypeId;
        }
    }

    internal class ChangeShippingReferenceTypeCommandHandler : IRequestHandler<ChangeShippingReferenceTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
		private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ReferenceTypeRepository _referenceTypeRepository;

        public ChangeShippingReferenceTypeCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, ReferenceTypeRepository referenceTypeRepository)
        {
            _factory = factory;           
            _shippingDocumentRepository = shippingDocumentRepository;
            _referenceTypeRepository = referenceTypeRepository;
        }

        public async Task<Unit> Handle(ChangeShippingReferenceTypeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

				// The reference type comes from GetAsync and is assigned exactly as returned, with
				// no check here.
				var referenceType = await _referenceTypeRepository.GetAsync(request.ReferenceTypeId, cancellationToken);

                document.ReferenceType = referenceType;

				await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                // Complete runs only after the update, so a failure while loading skips it.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
