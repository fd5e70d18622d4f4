/*
 * Defines a mediator request holding a claim id, and its handler, which deletes that claim inside
 * one transactional unit of work. The handler takes a reference by id, passes it straight to the
 * repository's delete, completes the unit of work and returns Unit. Unlike the country delete, it
 * lets any exception pass through unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Claim
{
    /// <summary>
    /// Deletes a claim by id.
    /// </summary>
    public class DeleteCourierDocumentClaimCommand : UserRequest<Unit>
    {
        public DeleteCourierDocumentClaimCommand(long id)
        {
            Id = id;
        }

        /// <summary>
        /// The id is settable, so the handler uses whatever value Id holds when the request is
        /// sent.
        /// </summary>
        public long Id { get; set; }
    }

    public class DeleteCourierDocumentClaimCommandHandler : IRequestHandler<DeleteCourierDocumentClaimCommand, Unit>
    {
        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;
        private readonly UnitOfWorkFactory _factory;

        public DeleteCourierDocumentClaimCommandHandler(CourierDocumentClaimRepository courierDocumentClaimRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(DeleteCourierDocumentClaimCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // Load returns a reference without querying first, so a missing id shows up only
                // when the delete runs.
                var courierDocumentClaim = await _courierDocumentClaimRepository.LoadAsync(request.Id, cancellationToken);

                await _courierDocumentClaimRepository.DeleteAsync(courierDocumentClaim,cancellationToken);

                // Complete runs only after the delete returned without throwing. An exception
                // leaves the unit of work disposed without being completed.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
