/*
 * Returns one page of materials with paging totals, limited to what the requesting user may see.
 * The handler loads the user from the id carried by the request. Users who may see every material
 * are served straight from the material repository. All other users are served from their
 * effective visible material records. Both paths fill the same count, page and item fields, and
 * then the material helper adds extra data to the mapped items inside the same unit of work.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    public class MaterialsQuery : UserRequest<ListDto<MaterialDto>>
    {
        public MaterialFilterDto Filter { get; set; }

        public MaterialsQuery(MaterialFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class MaterialsQueryHandler : IRequestHandler<MaterialsQuery, ListDto<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly UserRepository _userRepository;

        private readonly MaterialRepository _materialRepository;

        private readonly MaterialHelper _materialHelper;

        private readonly UserEffectiveVisibleMaterialRepository _userEffectiveVisibleMaterialRepository;

        public MaterialsQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository,
            MaterialRepository materialRepository, MaterialHelper materialHelper, UserEffectiveVisibleMaterialRepository userEffectiveVisibleMaterialRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _materialRepository = materialRepository;
            _materialHelper = materialHelper;
            _userEffectiveVisibleMaterialRepository = userEffectiveVisibleMaterialRepository;
        }

        public async Task<ListDto<MaterialDto>> Handle(MaterialsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The user is reloaded from the repository by id, so the visibility decision uses
                // the stored AllMaterialsVisible flag.
                var user = await _userRepository.GetAsync(request.User.Id, cancellationToken);
                var result = new ListDto<MaterialDto>();
                // This flag picks the data source: the whole material table, or only the materials
                // linked to this user.
                if (user.AllMaterialsVisible)
                {
                    result.Count = await _materialRepository.CountAllAsync(request.Filter, cancellationToken);
                    // Ceiling division, as in the other paged queries: a Count of 101 with a
                    // PageSize of 50 gives (101 + 49) / 50 = 3 pages. A PageSize of zero would
                    // throw.
                    result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                    result.Page = request.Filter.Page;
                    var materialQueryResult = await _materialRepository.FindAllAsync(request.Filter, cancellationToken);
                    result.Items = materialQueryResult.Select(x => MaterialMapper.MapToDto(x, request.Filter)).ToList();
                }
                else
                {
                    // Count and items both come from the user's visible material records, so the
                    // paging totals match what this user can see.
                    result.Count = await _userEffectiveVisibleMaterialRepository.CountAllAsync(user, request.Filter);

                    result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                    result.Page = request.Filter.Page;

                    var useEffectiveVisibleQueryResult = await _userEffectiveVisibleMaterialRepository.FindAllAsync(user, request.Filter, true);
                    // Each visibility record is mapped through its Material, so both branches
                    // return the same MaterialDto shape.
                    result.Items = useEffectiveVisibleQueryResult.Select(x => MaterialMapper.MapToDto(x.Material, request.Filter)).ToList();
                }
                // The extra data is fetched after either branch and before the unit of work
                // closes, so it applies to the final item list whichever source was used.
                await _materialHelper.FetchAdditionalItems(result.Items, request.Filter);
                return result;
            }
        }
    }
}
