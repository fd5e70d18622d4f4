/*
 * A request that carries a place id and is answered through the mediator's UserRequest base with a
 * list of PlaceMaterialPropertyDto items.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.PlaceMaterialProperties
{
    public class PlaceMaterialPropertiesListPQuery : UserRequest<IList<PlaceMaterialPropertyDto>>
    {
        public long PlaceId { get; }
        public PlaceMaterialPropertiesListPQuery(long placeId)
        {
            PlaceId = placeId;
        }
    }
}
