/*
 * Lists the material groups a user may see. The user is resolved through UserHelper, the user's
 * visibility rows are loaded, and each row's MaterialGroup is mapped to a DTO.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisibleMaterialGroupsQuery : UserRequest<ICollection<MaterialGroupDto>>
	{
        public long UserId { get; set; }

        public VisibleMaterialGroupsQuery(long userId)
        {
            UserId = userId;
        }
    }

    public class VisibleMaterialGroupsQueryHandler : IRequestHandler<VisibleMaterialGroupsQuery, ICollection<MaterialGroupDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly UserVisibleMaterialGroupRepository _userVisibleMaterialGroupRepository;

        public VisibleMaterialGroupsQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, UserVisibleMaterialGroupRepository userVisibleMaterialGroupRepository)
        {
            _factory = factory;
            _userHelper = userHelper;
            _userVisibleMaterialGroupRepository = userVisibleMaterialGroupRepository;
        }

        public async Task<ICollection<MaterialGroupDto>> Handle(VisibleMaterialGroupsQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
                // The user entity comes from UserHelper rather than from a repository, and is
                // passed on to the row lookup.
                User user = await _userHelper.GetUserAsync(request.UserId);
                // This lookup runs synchronously inside the async method, so the thread waits for
                // it.
                ICollection<UserVisibleMaterialGroup> userVisibleMaterialGroups = _userVisibleMaterialGroupRepository.FindByUser(user);
                List<MaterialGroupDto> result = new List<MaterialGroupDto>();

                // The result keeps the order of the loaded rows, with one DTO per row. No rows
                // gives an empty list.
                foreach (UserVisibleMaterialGroup userVisibleMaterialGroup in userVisibleMaterialGroups)
                {
                    result.Add(MaterialGroupMapper.MapToDto(userVisibleMaterialGroup.MaterialGroup));
                }

				return result;
            }
        }
    }
}
