/*
 * Returns the projects a user may see, built from UserVisibleProject link rows. It opens a unit of
 * work with the same arguments as the visible-packages handler and loads the rows for the
 * request's UserId through the repository. Each row becomes a DTO holding the row's Id and its
 * Project mapped by ProjectMapper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisibleProjectsQueryHandler :
        IRequestHandler<VisibleProjectsQuery, ICollection<UserVisibleProjectDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserVisibleProjectRepository _userVisibleProjectRepository;

        public VisibleProjectsQueryHandler
        (
            UnitOfWorkFactory factory,
            UserVisibleProjectRepository userVisibleProjectRepository
        )
        {
            _factory = factory;
            _userVisibleProjectRepository = userVisibleProjectRepository;
        }

        public async Task<ICollection<UserVisibleProjectDto>> Handle(VisibleProjectsQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is not assigned to a variable; only its lifetime matters, and it
            // spans both the repository call and the mapping.
            using (_factory.Create(false, true))
            {
                var visibleProjects = await _userVisibleProjectRepository.FindByUserAsync(request.UserId);
                // Id is the link row's id, not the project's. Calling ToList inside the using
                // block makes all mapping finish before the unit of work is disposed.
                return visibleProjects.Select(x => new UserVisibleProjectDto()
                {
                    Id = x.Id,
                    Project = ProjectMapper.MapToDto(x.Project)
                }).ToList();
            }
        }
    }
}
