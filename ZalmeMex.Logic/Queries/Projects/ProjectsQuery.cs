/*
 * Looks up the projects that match a filter and returns them as DTOs. ProjectsQuery only carries
 * the filter. MediatR routes it to ProjectsQueryHandler, which opens a unit of work and asks the
 * project repository for the matching projects. It then maps each one with ProjectMapper into a
 * new list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Projects
{
    public class ProjectsQuery : UserRequest<ICollection<ProjectDto>>
    {
        public ProjectFilterDto FilterDto { get; set; }

        public ProjectsQuery(ProjectFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    public class ProjectsQueryHandler : IRequestHandler<ProjectsQuery, ICollection<ProjectDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProjectRepository  _projectRepository;

        public ProjectsQueryHandler(UnitOfWorkFactory factory, ProjectRepository projectRepository)
        {
            _factory = factory;
            _projectRepository = projectRepository;
        }

        public async Task<ICollection<ProjectDto>> Handle(ProjectsQuery request, CancellationToken cancellationToken)
        {
            // ToList runs inside the using block, so every project is mapped before the unit of
            // work from Create(true) is disposed. A deferred Select returned from here would run
            // only after disposal.
            using (_factory.Create(true))
            {
                var projects = await _projectRepository.FindAllAsync(request.FilterDto);

                return projects.Select(p => ProjectMapper.MapToDto(p)).ToList();
            }
        }
    }
}
