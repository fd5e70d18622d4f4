/*
 * Deletes a courier document by id within one unit of work: its shipping documents are unlinked
 * and kept, its packages and the document itself are deleted, and then its attribute values are
 * removed.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Request carrying only the id of the courier document to delete; its result is MediatR's
    /// Unit.
    /// </summary>
    public class DeleteCourierDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public DeleteCourierDocumentCommand(long id)
        {
            Id = id;
        }
    }

    internal class DeleteCourierDocumentCommandHandler
        : IRequestHandler<DeleteCourierDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly AttributesHelper _attributesHelper;

        public DeleteCourierDocumentCommandHandler(
            UnitOfWorkFactory factory,
            CourierDocumentRepository courierDocumentRepository,
            AttributesHelper attributesHelper)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _attributesHelper = attributesHelper;
        }

        public async Task<Unit> Handle(DeleteCourierDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _courierDocumentRepository.LoadAsync(request.Id, cancellationToken);
                // Shipping documents outlive the courier document: each loses its link instead of
                // being deleted.
                foreach (var item in document.ShippingDocuments)
                {
                    item.CourierDocumentItem = null;
                    await worker.Session.UpdateAsync(item, cancellationToken);
                }
                // Packages are deleted before their owning document.
                foreach (var packages in document.Packages)
                {
                    await worker.Session.DeleteAsync(packages, cancellationToken);
                }
                await worker.Session.DeleteAsync(document, cancellationToken);

                // Attribute values are keyed by document type and id, both read from the entity
                // loaded above.
                await _attributesHelper.DeleteAttributesValues(document.DocumentType.ToDocumentType(), document.Id);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
