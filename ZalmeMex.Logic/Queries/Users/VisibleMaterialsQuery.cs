/*
 * Lists the materials a user may see. The user is resolved through UserHelper, the user's
 * visibility rows are loaded, and each row's Material is mapped with a filter that asks for the
 * tax rate and not the full data.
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
    public class VisibleMaterialsQuery : UserRequest<ICollection<MaterialDto>>
	{
        public long UserId { get; set; }

        public VisibleMaterialsQuery(long userId)
        {
            UserId = userId;
        }
    }

    public class VisibleMaterialsQueryHandler : IRequestHandler<VisibleMaterialsQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserVisibleMaterialRepository _userVisibleMaterialRepository;
        private readonly UserHelper _userHelper;

        public VisibleMaterialsQueryHandler(UnitOfWorkFactory factory, UserVisibleMaterialRepository userVisibleMaterialRepository, UserHelper userHelper)
        {
            _factory = factory;
            _userVisibleMaterialRepository = userVisibleMaterialRepository;
            _userHelper = userHelper;
        }

        public async Task<ICollection<MaterialDto>> Handle(VisibleMaterialsQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
                User user = await _userHelper.GetUserAsync(request.UserId);
                // Called synchronously inside the async Handle, so the thread waits for it.
                ICollection<UserVisibleMaterial> userVisibleMaterials = _userVisibleMaterialRepository.FindByUser(user);
                List<MaterialDto> result = new List<MaterialDto>();

                foreach (UserVisibleMaterial userVisibleMaterial in userVisibleMaterials)
                {
                    // Each material gets a new filter with FetchAll = false and FetchTaxRate =
                    // true. There is one DTO per row, in row order.
                    result.Add(MaterialMapper.MapToDto(userVisibleMaterial.Material, new MaterialFilterDto() { FetchAll = false, FetchTaxRate = true }));
                }

				return result;
            }
        }
    }
}
