/*
 * Creates a courier document claim from a DTO and returns the identifier of the saved entity. The
 * handler opens a transactional unit of work, maps the DTO onto a new CourierDocumentClaim, saves
 * it, and completes the unit of work before reading the id.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Claim
{
    public class CreateCourierDocumentClaimCommand : UserRequest<long>
    {
        public CreateCourierDocumentClaimCommand(CourierDocumentClaimDto courierDocumentClaim)
        {
            CourierDocumentClaim = courierDocumentClaim;
        }

        public CourierDocumentClaimDto CourierDocumentClaim { get; set; }
    }

    public class CreateCourierDocumentClaimCommandHandler : IRequestHandler<CreateCourierDocumentClaimCommand, long>
    {
        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;
        private readonly UnitOfWorkFactory _factory;

        public CreateCourierDocumentClaimCommandHandler(CourierDocumentClaimRepository courierDocumentClaimRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _factory = factory;
        }

        public async Task<long> Handle(CreateCourierDocumentClaimCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {

                var model = new CourierDocumentClaim();

                CourierDocumentClaimMapper.MapToDomain(request.CourierDocumentClaim, model);

                await _courierDocumentClaimRepository.SaveAsync(model, cancellationToken);

                // Complete is reached only after SaveAsync succeeds; an exception from the mapper
                // or the save skips it and leaves the unit of work uncompleted when disposed.
                worker.Complete();

                // The returned Id is read from the model after the save, so it is whatever
                // identifier the save left on the entity.
                return model.Id;
            }
        }
    }
}
