/*
 * Returns every courier document claim as a DTO list. The handler opens a unit of work without a
 * transaction, loads all claims through the repository and maps each one with
 * CourierDocumentClaimMapper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Courier.Claim
{
    public class CourierDocumentClaimQuery: UserRequest<IList<CourierDocumentClaimDto>>
    { }

    public class CourierDocumentClaimQueryHandler : IRequestHandler<CourierDocumentClaimQuery, IList<CourierDocumentClaimDto>>
    {
        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;
        private readonly UnitOfWorkFactory _factory;

        public CourierDocumentClaimQueryHandler(CourierDocumentClaimRepository courierDocumentClaimRepository, UnitOfWorkFactory factory)
        {
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _factory = factory;
        }

        public async Task<IList<CourierDocumentClaimDto>> Handle(CourierDocumentClaimQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // ToList forces the mapping to finish before the unit of work is disposed at the
                // end of the using block, so no deferred query outlives it.
                return (await _courierDocumentClaimRepository.ListAsync())
                    .Select(x => CourierDocumentClaimMapper.MapToDto(x))
                    .ToList();
            }
        }
    }
}
