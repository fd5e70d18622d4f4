/*
 * Request for the price groups visible to one user, identified by UserId; the answer is a
 * collection of PriceGroupDto.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisiblePriceGroupsQuery : UserRequest<ICollection<PriceGroupDto>>
    {
        public VisiblePriceGroupsQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; set; }
    }
}
