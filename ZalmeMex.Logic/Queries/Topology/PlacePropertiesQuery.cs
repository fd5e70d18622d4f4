/*
 * Request for the properties of one place, identified by the Id given to the constructor; the
 * answer is a PlacePropertiesDto.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class PlacePropertiesQuery : UserRequest<PlacePropertiesDto>
    {
        public PlacePropertiesQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
