/*
 * Replaces a user's project-visibility settings. The handler loads the user and copies the two
 * visibility flags from the request. It then syncs the user's UserVisibleProject rows with
 * request.Projects: it deletes rows whose project id is missing from the list and creates rows for
 * listed ids that have none. All of this runs in one unit of work.
 */
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Users;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Users;
using MediatR;

namespace ZalmeMex.Logic.Commands.Users.Settings
{
    public class SaveVisibleProjectsCommandHandler : IRequestHandler<SaveVisibleProjectsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly UserVisibleProjectRepository _userVisibleProjectRepository;
        private readonly ProjectRepository _projectRepository;

        public SaveVisibleProjectsCommandHandler(
            UnitOfWorkFactory factory,
            UserRepository userRepository,
            UserVisibleProjectRepository userVisibleProjectRepository,
            ProjectRepository projectRepository
        )
        {
            _factory = factory;
            _userRepository = userRepository;
            _userVisibleProjectRepository = userVisibleProjectRepository;
            _projectRepository = projectRepository;
        }

        public async Task<Unit> Handle(SaveVisibleProjectsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // request.Id is the user's id. It keys both the user load and every
                // UserVisibleProject lookup below.
                var user = await _userRepository.LoadAsync(request.Id, cancellationToken);
                user.AllProjectsVisible = request.AllProjectsVisible;
                user.InheritVisibleProjectsFromRole = request.InheritVisibleProjectsFromRole;
                await _userRepository.UpdateAsync(user, cancellationToken);

                // Borramos los que estaban y no vienen
                var visibleProjects = await _userVisibleProjectRepository.FindByUserAsync(request.Id);
                foreach (var userVisibleProject in visibleProjects)
                {
                    // All returns true on an empty Projects list, so an empty request deletes
                    // every existing row. Example: with rows for projects 1, 2 and 3 and Projects
                    // = [2, 4], the rows for 1 and 3 are deleted.
                    if (request.Projects.All(x => x != userVisibleProject.Project.Id))
                    {
                        await _userVisibleProjectRepository.DeleteAsync(userVisibleProject, cancellationToken);
                    }
                }

                // Creamos los nuevos
                foreach (var projectId in request.Projects)
                {
                    var userVisibleProject = await _userVisibleProjectRepository.FindByUserProjectAsync(
                        request.Id,
                        projectId
                    );
                    // A row is created only when no row exists for this user and project. In the
                    // example, project 2 keeps its existing row and only project 4 gets a new one.
                    if (userVisibleProject == null)
                    {
                        // The new row links the user already loaded above with a project loaded by
                        // its id.
                        userVisibleProject = new UserVisibleProject()
                        {
                            Project = await _projectRepository.LoadAsync(projectId, cancellationToken),
                            UserItem = user,
                        };
                        await _userVisibleProjectRepository.SaveAsync(userVisibleProject, cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
