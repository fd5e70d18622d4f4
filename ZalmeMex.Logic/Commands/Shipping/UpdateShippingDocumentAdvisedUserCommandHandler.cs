/*
 * Sets the advised user of a shipping document. Inside one unit of work the handler reads the
 * document by ShippingDocumentId, points its AdvisedUser at the user found by UserId, updates the
 * document and completes the unit, then returns MediatR's empty Unit.
 */
using MediatR;
using NHibernate;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.Shipping
{
    internal class UpdateShippingDocumentAdvisedUserCommandHandler : IRequestHandler<UpdateShippingDocumentAdvisedUserCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly UserRepository _userRepository;

        public UpdateShippingDocumentAdvisedUserCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, UserRepository userRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _userRepository = userRepository;
        }

        public async Task<Unit> Handle(UpdateShippingDocumentAdvisedUserCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _shippingDocumentRepository.GetAsync(request.ShippingDocumentId, cancellationToken);
                // The user is taken by id alone, with no further check here, and replaces whatever
                // advised user the document held.
                document.AdvisedUser = await _userRepository.LoadAsync(request.UserId, cancellationToken);
                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
                // Complete is reached only after the update call returns, so an exception above
                // leaves the unit of work without it.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
