/*
 * Returns the materials stored as effectively visible for a user given by Id. The handler loads
 * the user inside a unit of work and asks the effective-visibility repository for that user's rows
 * with one shared filter. It then maps each row's Material to a MaterialDto using that same
 * filter.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class EffectiveVisibleMaterialsQuery : UserRequest<ICollection<MaterialDto>>
    {
        public long Id { get; set; }

        public EffectiveVisibleMaterialsQuery(long id)
        {
            Id = id;
        }
    }

    public class EffectiveVisibleMaterialsQueryHandler : IRequestHandler<EffectiveVisibleMaterialsQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEffectiveVisibleMaterialRepository _userEffectiveVisibleMaterialRepository;
        private readonly UserRepository _userRepository;

        public EffectiveVisibleMaterialsQueryHandler(
            UnitOfWorkFactory factory,
            UserEffectiveVisibleMaterialRepository userEffectiveVisibleMaterialRepository,
            UserRepository userRepository
        )
        {
            _factory = factory;
            _userEffectiveVisibleMaterialRepository = userEffectiveVisibleMaterialRepository;
            _userRepository = userRepository;
        }

        public async Task<ICollection<MaterialDto>> Handle(EffectiveVisibleMaterialsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var user = await _userRepository.GetAsync(request.Id);
                // PageSize = int.MaxValue puts every row on one page, so the paged lookup returns
                // the whole set. The same FetchAll = false filter is reused for mapping, so
                // loading and mapping agree.
                var materialFilter = new MaterialFilterDto
                {
                    FetchAll = false,
                    PageSize = int.MaxValue
                };

                var userEffectiveVisibleMaterials = await _userEffectiveVisibleMaterialRepository.FindAllAsync(user, materialFilter, false);
                var result = new List<MaterialDto>();

                // Rows keep the order the repository returns them in, and an empty result gives an
                // empty list, not null.
                foreach (var userEffectiveVisibleMaterial in userEffectiveVisibleMaterials)
                {
                    result.Add(MaterialMapper.MapToDto(userEffectiveVisibleMaterial.Material, materialFilter));
                }

                return result;
            }
        }
    }
}
