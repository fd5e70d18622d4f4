/*
 * Lists the DetailedRight enum value of every right tied to the user who sent the request. The
 * query has no fields of its own: the user id comes from the request's User, the entity is
 * reloaded by that id, and its rights are fetched and projected to enum values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.Logic.Queries.Users
{
    public class UserRightsMapQuery : UserRequest<ICollection<RightEnum>>
    {
    }

    public class UserRightsMapQueryHandler : IRequestHandler<UserRightsMapQuery, ICollection<RightEnum>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly UserRightRepository _userRightRepository;

        public UserRightsMapQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository, UserRightRepository userRightRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _userRightRepository = userRightRepository;
        }

        public async Task<ICollection<RightEnum>> Handle(UserRightsMapQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Only the Id of the request's User is used. The entity handed to the rights
                // lookup is the one loaded here, inside this unit of work.
                User user = await _userRepository.FindByIdAsync(request.User.Id);
                ICollection<UserRight> userRights = await _userRightRepository.FindByUserOrRoleAsync(user, false);
                // Each UserRight row yields one enum value. Rows naming the same right produce
                // repeated values, because nothing removes duplicates.
                return userRights.Select(x => x.Right.DetailedRight).ToList();
            }
        }
    }
}
