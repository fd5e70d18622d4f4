/*
 * Returns the material groups forbidden to a given user. The handler resolves the user through
 * UserHelper inside a unit of work and reads the user's forbidden-group entries. It maps the
 * MaterialGroup of each entry to a MaterialGroupDto, in the order returned.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class ForbiddenMaterialGroupsQuery : UserRequest<ICollection<MaterialGroupDto>>
    {
        public ForbiddenMaterialGroupsQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; set; }
    }

    public class ForbiddenMaterialGroupsQueryHandler : IRequestHandler<ForbiddenMaterialGroupsQuery, ICollection<MaterialGroupDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly UserForbiddenMaterialGroupRepository _userForbiddenMaterialGroupRepository;

        public ForbiddenMaterialGroupsQueryHandler(
            UnitOfWorkFactory factory,
            UserHelper userHelper,
            UserForbiddenMaterialGroupRepository userForbiddenMaterialGroupRepository
        )
        {
            _factory = factory;
            _userHelper = userHelper;
            _userForbiddenMaterialGroupRepository = userForbiddenMaterialGroupRepository;
        }

        public async Task<ICollection<MaterialGroupDto>> Handle(ForbiddenMaterialGroupsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The user is chosen by UserId on the query, not by the authenticated info set on
                // the request.
                var user = await _userHelper.GetUserAsync(request.UserId);
                // This lookup is synchronous, unlike the async reads around it. It runs inside the
                // unit of work opened above, so it has to stay within the using block.
                var userForbiddenMaterialGroup = _userForbiddenMaterialGroupRepository.FindByUser(user);
                // If the user has no entries, the handler returns an empty list rather than null.
                var result = new List<MaterialGroupDto>();

                foreach (var forbiddenMaterialGroup in userForbiddenMaterialGroup)
                {
                    result.Add(
                        MaterialGroupMapper.MapToDto(
                            forbiddenMaterialGroup.MaterialGroup
                        )
                    );
                }

                return result;
            }
        }
    }
}
