/*
 * Carries a shipping document position id as a user request answered with a list of logistic unit
 * DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class MobileAdvisedShippingUnitsQuery : UserRequest<List<LogisticUnitDto>>
    {
        public MobileAdvisedShippingUnitsQuery(long positionId)
        {
            PositionId = positionId;
        }

        /// <summary>
        /// The handler loads the shipping document position with this id.
        /// </summary>
        public long PositionId { get; set; }
    }
}
