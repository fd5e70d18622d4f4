/*
 * Switches the first site between single-place mode and normal mode. Turning the mode off just
 * clears OnlyPlace. Turning it on reuses or builds a chain made of the first warehouse, its first
 * sector and that sector's first place, creating each missing link with fixed default values, and
 * stores that place as the site's only place. All writes share one unit of work, which is
 * completed only after the site itself is updated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SetIfSiteHasOnePlaceCommandHandler : IRequestHandler<SetIfSiteHasOnePlaceCommand, Unit>
    {
        private readonly SiteRepository _siteRepository;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly SectorRepository _sectorRepository;
        private readonly SectorCoordinateRepository _sectorCoordinateRepository;

        public SetIfSiteHasOnePlaceCommandHandler(SiteRepository siteRepository, WarehouseRepository warehouseRepository,
            UnitOfWorkFactory factory, PlaceRepository placeRepository, SectorRepository sectorRepository,
            SectorCoordinateRepository sectorCoordinateRepository)
        {
            _siteRepository = siteRepository;
            _warehouseRepository = warehouseRepository;
            _factory = factory;
            _placeRepository = placeRepository;
            _sectorRepository = sectorRepository;
            _sectorCoordinateRepository = sectorCoordinateRepository;
        }

        public async Task<Unit> Handle(SetIfSiteHasOnePlaceCommand request, CancellationToken cancellationToken)
        {
            using (var uow = _factory.Create())
            {
                var site = await _siteRepository.FindFirstWithAddressAsync();
                // No change has been made at this point, so returning without calling Complete
                // writes nothing.
                if (site == null)
                    return Unit.Value;

                if (!request.HasOnePlace)
                    site.OnlyPlace = null;
                else
                {
                    // An empty filter makes every warehouse a candidate, and the first one
                    // returned is used, in whatever order FindAllAsync yields them.
                    // CancellationToken.None means this query ignores the request's token.
                    var warehouses =
                        await _warehouseRepository.FindAllAsync(new WarehouseFilterDto(), CancellationToken.None);

                    var warehouse = warehouses.FirstOrDefault();
                    if (warehouse == null)
                    {
                        // The fallback warehouse has a fixed reference and name and a 5 by 5 size.
                        // Sectors starts empty, so the lookup below finds no sector and creates
                        // one.
                        warehouse = new Warehouse
                        {
                            Reference = "WMS",
                            Name = "WMS",
                            Breadth = 5,
                            Length = 5,
                            Sectors = new List<Sector>()
                        };
                        await _warehouseRepository.SaveAsync(warehouse, cancellationToken);
                    }

                    Sector sector = null;
                    // A null sector collection and an empty one both lead to creating sector 00.
                    if (warehouse.Sectors != null && warehouse.Sectors.Count != 0)
                        sector = warehouse.Sectors.First();
                    if (sector == null)
                    {
                        sector = new Sector
                        {
                            Reference = "00",
                            Name = "00",
                            Warehouse = warehouse
                        };
                        // The sector is saved before its coordinate is created and saved, then
                        // saved again once Coordinate and the empty Places list are set.
                        await _sectorRepository.SaveAsync(sector, cancellationToken);
                        // Fixed layout for the fallback sector: one level holding one place, one
                        // unit wide and high, at left 2 and top 2, with direction 0.
                        sector.Coordinate = new SectorCoordinate
                        {
                            Direction = 0,
                            Height = 1,
                            Left = 2,
                            LevelCount = 1,
                            PlaceCount = 1,
                            Top = 2,
                            Width = 1
                        };
                        await _sectorCoordinateRepository.SaveAsync(sector.Coordinate, cancellationToken);
                        sector.Places = new List<Place>();
                        await _sectorRepository.SaveAsync(sector, cancellationToken);
                    }

                    Place place = null;
                    // As with sectors, a null or empty place list leads to a new place.
                    if (sector.Places != null && sector.Places.Count != 0)
                        place = sector.Places.First();
                    if (place == null)
                    {
                        // The reference extends the sector's own reference. For the fallback
                        // sector "00", it becomes "00-00-00".
                        place = new Place
                        {
                            Level = 0,
                            Number = 0,
                            Reference = sector.Reference + "-00-00",
                            Sector = sector
                        };
                        await _placeRepository.SaveAsync(place, cancellationToken);
                    }

                    // The place is assigned whether it was found or created. Running again with
                    // true therefore reuses the existing warehouse, sector and place instead of
                    // adding new records.
                    site.OnlyPlace = place;
                }

                // The site is updated in both branches, so a false flag also saves the cleared
                // OnlyPlace.
                await _siteRepository.UpdateAsync(site, cancellationToken);
                uow.Complete();
                return Unit.Value;
            }
        }
    }
}
