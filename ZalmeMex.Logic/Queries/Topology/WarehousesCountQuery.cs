/*
 * Parameterless request whose answer is a warehouse count as a long.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class WarehousesCountQuery : UserRequest<long>
    {
    }
}
