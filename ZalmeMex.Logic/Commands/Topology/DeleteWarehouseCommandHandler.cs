/*
 * Soft-deletes a warehouse with all its sectors and places in one unit of work, reporting progress
 * on the request's ProgressChannel. The warehouse's sector list is rebuilt from a place query that
 * includes removed places. Sectors with no places are then appended so they are flagged too.
 * Places are flagged one by one with a percentage pushed after each, then each sector, then the
 * warehouse; the channel gets 100 and completion before the unit of work is completed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using System.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class DeleteWarehouseCommandHandler : IRequestHandler<DeleteWarehouseCommand, Unit>
    {
        private readonly WarehouseRepository _warehouseRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly SectorRepository _sectorRepository;

        /// <summary>
        /// Last reported percentage. It starts at 50, so a computed value of exactly 50 is not
        /// sent, and as an instance field it keeps its value between Handle calls on the same
        /// handler object.
        /// </summary>
        private int _percent = 50;
        public DeleteWarehouseCommandHandler(WarehouseRepository warehouseRepository, UnitOfWorkFactory factory, PlaceRepository placeRepository, SectorRepository sectorRepository)
        {
            _warehouseRepository = warehouseRepository;
            _factory = factory;
            _placeRepository = placeRepository;
            _sectorRepository = sectorRepository;
        }

        public async Task<Unit> Handle(DeleteWarehouseCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var warehouse = await _warehouseRepository.GetAsync(request.Id, cancellationToken);
                // Sectors are rebuilt from the place query below; sectors that own no place of
                // this warehouse are added back afterwards so they get marked removed as well.
                var loadedSectors = warehouse.Sectors?.ToList() ?? new List<Sector>();
                // The list is replaced rather than cleared, so loadedSectors still holds the
                // original entries for the empty-sector pass below.
                warehouse.Sectors = new List<Sector>();
                var places = await _placeRepository.FindAllAsync(new PlaceFilterDto
                {
                    FetchWarehouse = true,
                    FetchSector = true,
                    IncludeRemoved = true,
                    IncludeAlWarehouses = false,
                    Warehouses = new List<long>
                    {
                        request.Id
                    }
                }, cancellationToken);
                foreach (var sectorPlace in places.GroupBy(x => x.Sector))
                {
                    var newSector = sectorPlace.Key;
                    // Each sector's Places is reset to exactly the places found for this
                    // warehouse, so the loop below flags those places and no others.
                    newSector.Places = new List<Place>();
                    foreach (var place in sectorPlace)
                    {
                        newSector.Places.Add(place);
                    }
                    warehouse.Sectors.Add(newSector);
                }
                // Contains skips sectors already added from the place groups; a sector with no
                // place in the query result gets an empty list, so it is still flagged removed
                // without touching any place.
                foreach (var emptySector in loadedSectors.Where(x => !warehouse.Sectors.Contains(x)))
                {
                    emptySector.Places = new List<Place>();
                    warehouse.Sectors.Add(emptySector);
                }
                var i = 0;
                foreach (var sector in warehouse.Sectors)
                {
                    foreach (var place in sector.Places)
                    {
                        place.Removed = true;
                        await _placeRepository.UpdateAsync(place, cancellationToken);

                        // Places are spread over 0 to 90 with integer division, leaving the last
                        // step to the final 100; with 4 places i gives 22, 45, 67, 90. The total
                        // is recounted on each pass but stays the same, and with no places this
                        // line never runs.
                        var newPercent = (++i * 90) / warehouse.Sectors.SelectMany(x => x.Places).Count();
                        if (newPercent != _percent)
                        {
                            _percent = newPercent;
                            request.ProgressChannel.OnNext(new BaseProgressNotification(percent: _percent));
                        }
                    }
                    sector.Removed = true;
                    await _sectorRepository.UpdateAsync(sector, cancellationToken);
                }
                warehouse.Removed = true;
                await _warehouseRepository.UpdateAsync(warehouse, cancellationToken);
                request.ProgressChannel.OnNext(new BaseProgressNotification(percent:100));
                request.ProgressChannel.OnCompleted();
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
