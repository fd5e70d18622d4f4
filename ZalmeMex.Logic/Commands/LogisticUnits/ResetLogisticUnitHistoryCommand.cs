/*
 * Rebuilds the logistic unit history from the current logistic units. The handler deletes each
 * history row the default filter returns. It then loads all logistic units, removed ones included,
 * in one page and adds one history entry from each. All of this runs inside one unit of work that
 * is completed at the end; the command itself carries nothing beyond what its base request holds.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class ResetLogisticUnitHistoryCommand : UserRequest<Unit>
    {        
        public ResetLogisticUnitHistoryCommand()
        {
        }
    }

    internal class ResetLogisticUnitHistoryCommandHandler : IRequestHandler<ResetLogisticUnitHistoryCommand>
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;

        public ResetLogisticUnitHistoryCommandHandler(LogisticUnitRepository logisticUnitRepository, UnitOfWorkFactory factory, LogisticUnitHistoryRepository logisticUnitHistoryRepository)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
        }

        public async Task<Unit> Handle(ResetLogisticUnitHistoryCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            
            // Deleting comes first so the entries rebuilt below are not caught by the same
            // deletion.
            var logisticUnitHistoryList = _logisticUnitHistoryRepository.FindAll(new LogisticUnitFilterDto());
            foreach (var logisticUnitHistory in logisticUnitHistoryList)
            {
                await _logisticUnitHistoryRepository.DeleteAsync(logisticUnitHistory, cancellationToken);
            }

            // Removed units are included, so history entries are recreated for them as well.
            var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto { IncludeRemoved = true, PageSize = int.MaxValue });
            foreach (var logisticUnit in logisticUnits)
            {
                await _logisticUnitHistoryRepository.AddFromLogisticUnitAsync(logisticUnit);
            }
            
            // Completion is reached only when every delete and add succeeded.
            worker.Complete();

            return Unit.Value;
        }
    }
}
