/*
 * Creates or updates a project from a DTO inside one unit of work and returns the project's id. An
 * Id of 0 means create: the DTO is mapped onto a new project, a duplicate reference is rejected,
 * and a project created already closed gets a closure date. Any other Id loads the existing
 * project and maps the DTO over it, stamping the closure date only on a change into Closed.
 */
using System;
using System.Threading.Tasks;
using MediatR;
using System.Threading;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Commands.Projects
{
    public class SaveProjectCommand : UserRequest<long>
    {
        public long Id { get; set; }

        public ProjectDto ProjectDto { get; set; }


        public SaveProjectCommand(long id, ProjectDto projectDto)
        {
            Id = id;
            ProjectDto = projectDto;
        }
    }

    public class SaveProjectCommandHandler : IRequestHandler<SaveProjectCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProjectRepository _projectRepository;

        public SaveProjectCommandHandler(UnitOfWorkFactory factory, ProjectRepository projectRepository)
        {
            _factory = factory;
            _projectRepository = projectRepository;
        }

        public async Task<long> Handle(SaveProjectCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            Project model;
            if(request.Id == 0)
            {
                model = new Project();

                ProjectMapper.MapToDomain(request.ProjectDto, model);

                // The lookup uses the reference copied from the DTO by the mapping, and reference
                // uniqueness is checked only on this create path.
                if (await _projectRepository.FindByReferenceAsync(model.Reference) is not null)
                {
                    throw new WmsException(ErrorMessages.ItemWithReference0AlreadyExists, request.ProjectDto.Reference);
                }

                if (model.DocumentStatus == DocumentStatus.Closed)
                {
                    model.ClosureDate = DateTime.Now;
                }

                await _projectRepository.SaveAsync(model, cancellationToken);

            }
            else
            {
                model = await _projectRepository.GetAsync(request.Id, cancellationToken);

                if (model == null)
                {
                    throw new WmsException(ErrorMessages.ProjectWithId0DoesNotExist.F(request.Id));
                }

                // The status is read before mapping so a transition can be detected. Open to
                // Closed stamps the date; Closed to Closed keeps the old date, and leaving Closed
                // keeps it as well.
                var status = model.DocumentStatus;

                ProjectMapper.MapToDomain(request.ProjectDto, model);

                if (status != DocumentStatus.Closed && model.DocumentStatus == DocumentStatus.Closed)
                {
                    model.ClosureDate = DateTime.Now;
                }

                await _projectRepository.UpdateAsync(model, cancellationToken);
                
            }

            worker.Complete();

            // For a new project, this is the Id as it stands on the model after SaveAsync and
            // Complete.
            return model.Id;
        }
    }
}
