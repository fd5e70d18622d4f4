/*
 * Confirms a task and performs the logistic-unit operation it describes. The handler loads the
 * task and leaves already completed or rejected tasks untouched. Otherwise it marks the task
 * completed with the request's comment and the current local time, then reads the task's
 * parameters by type to call the matching LogisticUnitHelper method. The status change and the
 * logistic-unit operation share one unit of work, which is completed only after the switch
 * finishes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TaskService;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class TaskConfirmCommandHandler : IRequestHandler<TaskConfirmCommand>
    {
        public TaskConfirmCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public async Task<Unit> Handle(TaskConfirmCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var task = worker.Session.Get<DataModel.Tasks.Task>(request.Id);
                // A task that is already Completed or Rejected returns before worker.Complete, so
                // confirming it again changes nothing.
                if (task != null && (task.TaskStatus == TaskStatus.Completed || task.TaskStatus == TaskStatus.Rejected))
                {
                    return Unit.Value;
                }
                task.TaskStatus = TaskStatus.Completed;
                task.Comment = request.Data.Comment;
                task.CompletionDate = System.DateTime.Now;

                await worker.Session.UpdateAsync(task, cancellationToken);

                // parameters is a query, not a list: each First call below runs its own lookup,
                // and First throws when the task has no parameter of the requested type.
                var parameters = worker.Session.Query<DataModel.Tasks.TaskParameter>()
                    .Where(x => x.Task == task);
                

                // Task types without a case here get only the status change.
                switch (task.Type)
                {
                    case TaskType.MoveLogisticUnit:
                        // The integer argument comes from ValueDecimal of the
                        // LogisticUnitReference parameter; a null value gives 0, and the cast
                        // drops any fraction, so 3.7 becomes 3.
                        await _logisticUnitHelper.MoveLogisticUnit(parameters.First(x=>x.Type==TaskParameterType.LogisticUnitPosition).Value, null,
                            
                            parameters.First(x => x.Type == TaskParameterType.LogisticUnitReference).Value,
                            (int)parameters.First(x => x.Type == TaskParameterType.LogisticUnitReference).ValueDecimal.GetValueOrDefault(), false);
                        break;

                    case TaskType.MoveSubLogisticUnit:
                        await _logisticUnitHelper.MoveMaterial(
                            parameters.First(x => x.Type == TaskParameterType.ProductCode).Value,
                            parameters.First(x=>x.Type== TaskParameterType.LogisticUnitReference).Value,
                            parameters.First(x => x.Type == TaskParameterType.TargetLogisticUnitReference).Value,
                            parameters.First(x => x.Type == TaskParameterType.Amount).ValueDecimal.GetValueOrDefault(),
                            null);
                       
                        break;

                    case TaskType.DivideLogisticUnit:
                        // The Amount parameter is read twice and passed in both amount positions;
                        // request.Data.LogisticUnitReference is the only argument taken from the
                        // request rather than from the task's parameters.
                        await _logisticUnitHelper.SplitLogisticUnit(
                            parameters.First(x => x.Type == TaskParameterType.LogisticUnitPosition).Value,
                            parameters.First(x => x.Type == TaskParameterType.Amount).ValueDecimal.GetValueOrDefault(),
                            request.Data.LogisticUnitReference,
                            parameters.First(x => x.Type == TaskParameterType.Amount).ValueDecimal.GetValueOrDefault(),

                            parameters.First(x => x.Type == TaskParameterType.LogisticUnitReference).Value,
                            (int)parameters.First(x => x.Type == TaskParameterType.LogisticUnitReference).ValueDecimal.GetValueOrDefault(),
                            null);

                        break;
                    case TaskType.ConcatenateLogisticUnit:
                        // The LogisticUnitToCombineReference value holds several references
                        // separated by semicolons, so "A;B;C" becomes three entries.
                        await _logisticUnitHelper.CombineLogisticUnits(
                                parameters.First(x => x.Type == TaskParameterType.LogisticUnitToCombineReference).Value.Split(';'), 
                                parameters.First(x=> x.Type == TaskParameterType.TargetLogisticUnitReference).Value,
                                (int)parameters.First(x => x.Type == TaskParameterType.TargetLogisticUnitReference).ValueDecimal.GetValueOrDefault(), 
                                request.Data.LogisticUnitReference);
                        break;

                    case TaskType.UnloadLogisticUnit:
                        await _logisticUnitHelper.RemoveLogisticUnit(
                            parameters.First(x => x.Type == TaskParameterType.LogisticUnitPosition).Value, false);
                        break;
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
