/*
 * Returns the individual materials forbidden to a given user, the material counterpart of the
 * forbidden-group query. Inside one unit of work the handler resolves the user by UserId through
 * UserHelper and reads that user's forbidden-material entries. It then maps each entry's Material
 * to a MaterialDto.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using MediatR;

using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class ForbiddenMaterialsQuery : UserRequest<ICollection<MaterialDto>>
    {
        public ForbiddenMaterialsQuery(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; set; }
    }

    public class ForbiddenMaterialsQueryHandler : IRequestHandler<ForbiddenMaterialsQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly UserForbiddenMaterialRepository _userForbiddenMaterialRepository;

        public ForbiddenMaterialsQueryHandler(
            UnitOfWorkFactory factory,
            UserHelper userHelper,
            UserForbiddenMaterialRepository userForbiddenMaterialRepository
        )
        {
            _factory = factory;
            _userHelper = userHelper;
            _userForbiddenMaterialRepository = userForbiddenMaterialRepository;
        }

        public async Task<ICollection<MaterialDto>> Handle(ForbiddenMaterialsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var user = await _userHelper.GetUserAsync(request.UserId);
                // The user entity from the helper, not the raw Id, is passed to the repository, so
                // the lookup is tied to the user resolved above.
                var userForbiddenMaterials = await _userForbiddenMaterialRepository.FindByUserAsync(user);
                var result = new List<MaterialDto>();

                foreach (var forbiddenMaterial in userForbiddenMaterials)
                {
                    // Each material is mapped with its own filter that has FetchAll = false, so
                    // every DTO carries the reduced mapping. An empty entry list yields an empty
                    // result.
                    result.Add(
                        MaterialMapper.MapToDto(
                            forbiddenMaterial.Material,
                            new MaterialFilterDto
                            {
                                FetchAll = false
                            }
                        )
                    );
                }

                return result;
            }
        }
    }
}
