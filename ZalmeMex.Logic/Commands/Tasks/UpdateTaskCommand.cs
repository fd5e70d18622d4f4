/*
 * Overwrites a task from a DTO, including its ordered list of parameters. The handler maps the DTO
 * onto the loaded task, sets the owner to the requesting user and looks up the worker by login. It
 * then matches incoming parameters to stored ones by list position: existing entries are
 * overwritten, extra incoming entries are appended, surplus stored entries are deleted, and an
 * empty or null list deletes them all. The result is validated before the task and each parameter
 * are written, all in one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Tasks;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Tasks;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TaskService;
using Task = System.Threading.Tasks.Task;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class UpdateTaskCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public TaskDto Task { get; }

        public UpdateTaskCommand( long id, TaskDto task )
        {
            Id = id;
            Task = task;
        }
    }

    public class UpdateTaskCommandHandler : IRequestHandler<UpdateTaskCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly TaskParameterRepository _taskParameterRepository;
        
        public UpdateTaskCommandHandler(UnitOfWorkFactory factory,
            UserRepository userRepository,
            TaskParameterRepository taskParameterRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
            _taskParameterRepository = taskParameterRepository;
        }

        public async Task<Unit> Handle(UpdateTaskCommand request, CancellationToken cancellationToken )
        {
            using (var worker = _factory.Create())
            {
                var task = await worker.Session.GetAsync<DataModel.Tasks.Task>(request.Id, cancellationToken);
                TaskDtoMapper.MapToTask(request.Task, task);
                // The owner becomes whoever sent this update, not a value carried in the DTO.
                task.Owner = await _userRepository.FindByIdAsync(request.User.Id);
                task.Worker = await _userRepository.FindByLoginAsync(request.Task.Worker, false);

                if (request.Task.Parameters != null && request.Task.Parameters.Count > 0)
                {
                    // Example: 2 stored and 3 incoming parameters overwrite stored entries 0 and 1
                    // and append a new parameter for entry 2.
                    if (request.Task.Parameters.Count >= task.Parameters.Count)
                    {
                        for (int i = 0; i < request.Task.Parameters.Count; i++)
                        {
                            if (i >= task.Parameters.Count)
                            {
                                var param = new TaskParameter();
                                TaskParameterDtoMapper.MapToTask(request.Task.Parameters[i], param);
                                param.Task = task;
                                task.Parameters.Add(param);
                            }
                            else
                            {
                                TaskParameterDtoMapper.MapToTask(request.Task.Parameters[i], task.Parameters[i]);
                                task.Parameters[i].Task = task;
                            }
                        }
                    }
                    else if (request.Task.Parameters.Count < task.Parameters.Count)
                    {
                        // Example: 3 stored parameters with Ids 10, 11 and 12 and 2 incoming ones
                        // overwrite Ids 10 and 11; Id 12 is not in paramUpgrade, so it is deleted.
                        var paramUpgrade = new List<long>();
                        for (int i = 0; i < request.Task.Parameters.Count; i++)
                        {
                            var param = task.Parameters[i];
                            TaskParameterDtoMapper.MapToTask(request.Task.Parameters[i], param);
                            param.Task = task;
                            paramUpgrade.Add(param.Id);
                        }

                        // ToList copies the collection so parameters can be removed from
                        // task.Parameters during the loop.
                        if (task.Parameters != null)
                            foreach (var parameter in task.Parameters.ToList())
                            {
                                if (!paramUpgrade.Contains(parameter.Id))
                                {
                                    await worker.Session.DeleteAsync(parameter, cancellationToken);
                                    task.Parameters.Remove(parameter);
                                }
                            }
                    }
                }
                else
                {
                    // Each stored parameter is deleted before the collection is cleared.
                    foreach (var parameter in task.Parameters)
                    {
                        await _taskParameterRepository.DeleteAsync(parameter, cancellationToken);
                    }
                    task.Parameters.Clear();
                }

                // Validate's result throws only when it is a non-null string, which becomes the
                // exception message; the throw leaves the block before worker.Complete.
                if( TaskHelper.Validate( task ) is string s )
                    throw new WmsException( s );

                await worker.Session.UpdateAsync(task, cancellationToken);
                // SaveOrUpdateAsync inserts the newly appended parameters and updates the existing
                // ones.
                foreach (var parameter in task.Parameters)
                {
                    await worker.Session.SaveOrUpdateAsync(parameter, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
