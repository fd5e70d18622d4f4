/*
 * Lists the per-material minimum and optimal quantity settings stored for one place. Inside a
 * single unit of work, the handler loads the place by request.PlaceId and throws WmsException when
 * it doesn't exist. It returns an empty list when the place has no Properties. Otherwise it
 * queries the PlaceMaterialProperty rows that belong to those properties and maps each row into a
 * DTO that also carries the place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.PlaceMaterialProperties
{
    internal class PlaceMaterialPropertiesListPQueryHandler : IRequestHandler<PlaceMaterialPropertiesListPQuery, IList<PlaceMaterialPropertyDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public PlaceMaterialPropertiesListPQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<IList<PlaceMaterialPropertyDto>> Handle(PlaceMaterialPropertiesListPQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The session's GetAsync returns null for an unknown id, which the next check
                // turns into an error.
                var place = await worker.Session.GetAsync<Place>(request.PlaceId, cancellationToken);
                if (place == null)
                {
                    throw new Common.Exceptions.WmsException(ZalmeMex.Resources.ErrorMessages.PlaceWithTheGivenCodeDoesNotExist);
                }

                // A place without a properties object can't have settings, so the query is
                // skipped.
                if (place.Properties == null)
                {
                    return new List<PlaceMaterialPropertyDto>();
                }

                // The query is deferred. It runs when the foreach enumerates it, while the session
                // is still open.
                var list = worker.Session
                    .Query<PlaceMaterialProperty>()
                    .Where(x => x.PlaceProperties == place.Properties);

                var result = new List<PlaceMaterialPropertyDto>();
                foreach (var item in list)
                {
                    // The material is mapped with FetchAll = false. The same place is mapped again
                    // for every row.
                    var placeDto = new PlaceMaterialPropertyDto()
                    {
                        Id = item.Id,
                        Material = MaterialMapper.MapToDto(item.Material, new MaterialFilterDto() { FetchAll = false }),
                        MinQuantity = item.MinQuantity,
                        OptimalQuantity = item.OptimalQuantity,
                        Place = PlaceMapper.MapToDto(place, new PlaceFilterDto())
                    };

                    result.Add(placeDto);
                }

                return result;
            }
        }
    }
}
