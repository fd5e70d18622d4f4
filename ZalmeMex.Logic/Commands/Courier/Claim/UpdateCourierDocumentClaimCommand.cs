/*
 * Defines a mediator request wrapping a claim DTO, and its handler. The handler loads the stored
 * claim by the DTO's id, copies the DTO values onto it with the mapper, saves it and completes one
 * transactional unit of work. The handler returns Unit, and the request carries no separate id.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Claim
{
    /// <summary>
    /// Overwrites an existing claim with the values from the DTO.
    /// </summary>
    public class UpdateCourierDocumentClaimCommand : UserRequest<Unit>
    {
        public UpdateCourierDocumentClaimCommand(CourierDocumentClaimDto courierDocumentClaim)
        {
            CourierDocumentClaim = courierDocumentClaim;
        }

        /// <summary>
        /// The DTO's Id selects which stored claim is changed. Its other values become the new
        /// field values.
        /// </summary>
        public CourierDocumentClaimDto CourierDocumentClaim { get; set; }
    }

    public class UpdateCourierDocumentClaimCommandHandler : IRequestHandler<UpdateCourierDocumentClaimCommand, Unit>
    {
        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;
        private readonly UnitOfWorkFactory _factory;

        public UpdateCourierDocumentClaimCommandHandler(CourierDocumentClaimRepository courierDocumentClaimRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateCourierDocumentClaimCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // The claim is looked up by the id in the DTO and changed inside the transaction,
                // so the mapped values are saved together on completion.
                var model = await _courierDocumentClaimRepository.GetAsync(request.CourierDocumentClaim.Id, cancellationToken);

                // The DTO is mapped onto the loaded entity rather than onto a new one. Any
                // property the mapper does not set keeps its stored value.
                CourierDocumentClaimMapper.MapToDomain(request.CourierDocumentClaim,model);

                await _courierDocumentClaimRepository.UpdateAsync(model, cancellationToken);

                // Complete is reached only if loading, mapping and updating all succeeded. If any
                // step throws, the unit of work is disposed uncompleted.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
