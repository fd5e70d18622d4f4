/*
 * Soft-deletes a sector together with every place it holds. Within one unit of work, the handler
 * fetches the sector with an empty SectorFilterDto and sets Removed on each place in
 * sector.Places, updating each one. It then flags and updates the sector itself before completing.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;
using MediatR;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class DeleteSectorCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteSectorCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteSectorCommandHandler : IRequestHandler<DeleteSectorCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly SectorRepository _sectorRepository;

        public DeleteSectorCommandHandler(UnitOfWorkFactory factory, PlaceRepository placeRepository,
            SectorRepository sectorRepository)
        {
            _factory = factory;
            _placeRepository = placeRepository;
            _sectorRepository = sectorRepository;
        }

        public async Task<Unit> Handle(DeleteSectorCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var sector = await _sectorRepository.FindByIdAsync(request.Id, new SectorFilterDto());

                // Places are flagged before the sector, and all the updates share one unit of
                // work, so completing it covers the sector and its places together. A sector with
                // no places only gets its own flag set.
                foreach (var place in sector.Places)
                {
                    place.Removed = true;

                    await _placeRepository.UpdateAsync(place, cancellationToken);
                }

                sector.Removed = true;

                await _sectorRepository.UpdateAsync(sector, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
