/*
 * Request for the report on production documents in progress; it takes no parameters.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class OngoingProductionQuery : UserRequest<ICollection<OngoingProductionDto>>
    {
    }
}
