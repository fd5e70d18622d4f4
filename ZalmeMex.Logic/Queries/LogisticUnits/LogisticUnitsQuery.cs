/*
 * Carries a logistic unit filter as a user request whose handler answers with a paged list of
 * logistic unit DTOs.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class LogisticUnitsQuery : UserRequest<ListDto<LogisticUnitDto>>
    {
        public LogisticUnitsQuery(LogisticUnitFilterDto filter)
        {
            Filter = filter;
        }

        public LogisticUnitFilterDto Filter { get; set; }
    }
}
