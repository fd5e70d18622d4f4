/*
 * Parameterless request asking for every external warehouse as a list of DTOs; it carries no
 * filter of its own.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class ExternalWarehousesQuery : UserRequest<IList<ExternalWarehouseDto>>
    {
        public ExternalWarehousesQuery()
        {
        }
    }
}
