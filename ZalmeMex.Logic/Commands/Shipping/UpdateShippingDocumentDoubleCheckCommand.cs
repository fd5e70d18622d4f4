using MediatR;
using NHibernate;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Update command
    /// </summary>
    public class UpdateShippingDocumentDoubleCheckCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the document id.
        /// </summary>
        /// <value>
        /// The document id.
        /// </value>
        public long DocumentId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentDoubleCheckCommand" /> class.
        /// </summary>
        /// <param name="documentId">The document id.</param>
        public UpdateShippingDocumentDoubleCheckCommand(long documentId)
        {
            DocumentId = documentId;
        }
    }

    /// <summary>
    /// Command handler
    /// </summary>
    public class UpdateShippingDocumentDoubleCheckCommandHandler : IRequestHandler<UpdateShippingDocumentDoubleCheckCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentDoubleCheckCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="shippingDocumentRepository">The shipping document repository.</param>
        public UpdateShippingDocumentDoubleCheckCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        /// <summary>
        /// Handles a request
        /// </summary>
        /// <param name="request">The request <see cref="UpdateShippingDocumentDoubleCheckCommand" />.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Response from the request</returns>
        public async Task<Unit> Handle(UpdateShippingDocumentDoubleCheckCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The login is taken from the stored user record for the requester rather than
                // from the request.
                User user = await worker.Session.GetAsync<User>(request.User.Id, cancellationToken);
                var existingDocument = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
                // Marking is unconditional: a repeated call overwrites the person and the date
                // with the latest check.
                existingDocument.DoubleChecked = true;
                existingDocument.DoubleCheckPerson = user.Login;
                // Local server time is stored, not UTC.
                existingDocument.DoubleCheckDate = DateTime.Now;

                await _shippingDocumentRepository.SaveAsync(existingDocument, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
