/*
 * Creates a task from a DTO for the requesting user and returns its id. The DTO and its parameters
 * are mapped onto new entities. The owner is set to the requesting user and the worker to the user
 * whose login the DTO gives. The task is then validated and saved, followed by each parameter, in
 * one unit of work.
 */
using MediatR;
using System.Collections.Generic;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Tasks;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Users;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class CreateTaskCommandHandler : IRequestHandler<CreateTaskCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;

        public CreateTaskCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<long> Handle(CreateTaskCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var task = new DataModel.Tasks.Task();
                TaskDtoMapper.MapToTask(request.Task, task);

                task.Owner = await _userRepository.FindByIdAsync(request.User.Id);
                task.Worker = await _userRepository.FindByLoginAsync(request.Task.Worker, false);

                // The parameter list is created only when the DTO supplies at least one parameter;
                // otherwise task.Parameters keeps whatever the mapper left there.
                if(request.Task.Parameters != null)
                {
                    foreach (var parameter in request.Task.Parameters)
                    {
                        if (task.Parameters == null)
                            task.Parameters = new List<TaskParameter>();

                        var taskParameter = new TaskParameter();
                        TaskParameterDtoMapper.MapToTask(parameter, taskParameter);
                        // Each parameter points back to its task, so it is saved linked to it.
                        taskParameter.Task = task;

                        task.Parameters.Add(taskParameter);
                    }
                }

                // Validation runs before any save, and a non-null message aborts with
                // WmsException, so nothing is added to the session.
                var errorMessage = TaskHelper.Validate(task);
                if (errorMessage != null)
                    throw new ZalmeMex.Common.Exceptions.WmsException(errorMessage);

                await worker.Session.SaveAsync(task, cancellationToken);

                // Parameters are saved after the task they reference.
                if(task.Parameters != null)
                    foreach (var parameter in task.Parameters)
                    {
                        await worker.Session.SaveAsync(parameter, cancellationToken);
                    }

                worker.Complete();

                // Returns the id the task holds after saving.
                return task.Id;

            }
        }

    }
}
