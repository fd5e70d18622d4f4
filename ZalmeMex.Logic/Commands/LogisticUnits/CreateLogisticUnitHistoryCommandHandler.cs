/*
 * Writes a history entry for each logistic unit the repository returns, removed ones included, in
 * one unit of work. The units are loaded in a single page sized int.MaxValue and then passed one
 * at a time to AddFromLogisticUnitAsync. The unit of work is completed once, after the loop, so a
 * failure on any unit leaves it uncompleted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Unit = MediatR.Unit;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class CreateLogisticUnitHistoryCommandHandler : IRequestHandler<CreateLogisticUnitHistoryCommand, Unit>
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;

        public CreateLogisticUnitHistoryCommandHandler(LogisticUnitRepository logisticUnitRepository,
            UnitOfWorkFactory factory, LogisticUnitHistoryRepository logisticUnitHistoryRepository)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
        }

        public async Task<Unit> Handle(CreateLogisticUnitHistoryCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {

                var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto { IncludeRemoved = true, PageSize = int.MaxValue});

                foreach (var logisticUnit in logisticUnits)
                {
                    // Each call is awaited before the next unit is handled, so the additions run
                    // one at a time within the same unit of work.
                    await _logisticUnitHistoryRepository.AddFromLogisticUnitAsync(logisticUnit);
                }
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
