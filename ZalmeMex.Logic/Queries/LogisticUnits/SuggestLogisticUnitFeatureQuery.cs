/*
 * Carries a logistic unit id as a user request answered with a suggested logistic unit feature
 * DTO.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class SuggestLogisticUnitFeatureQuery : UserRequest<LogisticUnitFeatureDto>
    {
        public long Id { get; set; }

        public SuggestLogisticUnitFeatureQuery(long id)
        {
            Id = id;
        }
    }
}
