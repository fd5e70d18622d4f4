/*
 * A MediatR request wrapping a reservation filter, paired with a handler. The handler loads all
 * matching reservations through the repository inside a read-only unit of work and converts each
 * one into a ReservationDto.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Reservations;

namespace ZalmeMex.Logic.Queries.Reservations
{
    public class ReservationsQuery : UserRequest<ICollection<ReservationDto>>
    {
        /// <summary>
        /// Handed to FindAllAsync as is; the handler does no checks of its own on it.
        /// </summary>
        public ReservationFilterDto ReservationFilterDto { get; set; }

        public ReservationsQuery(ReservationFilterDto reservationFilterDto)
        {
            this.ReservationFilterDto = reservationFilterDto;
        }
    }

    /// <summary>
    /// Returns every reservation matching the filter, mapped to DTOs, without paging.
    /// </summary>
    internal class ReservationsQueryHandler : IRequestHandler<ReservationsQuery, ICollection<ReservationDto>>
    {
        /// <summary>
        /// Creates one read-only unit of work for each request that is handled.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        private readonly ReservationRepository _reservationRepository;

        public ReservationsQueryHandler(UnitOfWorkFactory factory, ReservationRepository reservationRepository)
        {
            _factory = factory;
            _reservationRepository = reservationRepository;
        }

        public async Task<ICollection<ReservationDto>> Handle(ReservationsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                // The entities are mapped inside the using block so any lazy loading still has an
                // open session.
                IList<DataModel.Shipment.Reservation> findAllAsync = await _reservationRepository.FindAllAsync(request.ReservationFilterDto);

                // ToList forces every mapping before the using block disposes the unit of work. An
                // empty repository result gives an empty list, not null.
                return findAllAsync.Select(d => ReservationMapper.MapToDto(d)).ToList();
            }
        }
    }
}
