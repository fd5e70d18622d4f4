/*
 * Returns the packages a user may see, each as its link-row Id plus the mapped material. The
 * handler opens a unit of work and fetches the user's package rows through the repository by the
 * request's UserId. It maps each row's Material with FetchAll set to false. All of this mapping
 * happens before the unit of work is disposed.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisiblePackagesQueryHandler :
        IRequestHandler<VisiblePackagesQuery, IList<UserVisiblePackageDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserVisiblePackageRepository _userVisiblePackageRepository;
        public VisiblePackagesQueryHandler
        (
            UnitOfWorkFactory factory,
            UserVisiblePackageRepository userVisiblePackageRepository
        )
        {
            _factory = factory;
            _userVisiblePackageRepository = userVisiblePackageRepository;
        }

        public async Task<IList<UserVisiblePackageDto>> Handle(VisiblePackagesQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is not assigned to a variable because nothing here calls it; the
            // using block only keeps it open until the list is built.
            using (_factory.Create(false, true))
            {
                var packages = await _userVisiblePackageRepository.FindByUserAsync(request.UserId);
                // ToList is called inside the using block, which forces every mapping to run
                // before disposal. Returning the lazy Select would run the mapping after the unit
                // of work had closed.
                return packages.Select(x => new UserVisiblePackageDto()
                {
                    Id = x.Id,
                    Material =  MaterialMapper.MapToDto(x.Material, new MaterialFilterDto() { FetchAll = false })
                }).ToList();
            }
        }
    }
}
