/*
 * Recalculates and saves the Weight of logistic units in a single unit of work. Units are loaded
 * with removed ones included. Units without a material are skipped, and each of the rest gets a
 * new weight and is updated one by one. The unit of work is completed once, after the loop.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Unit = MediatR.Unit;
using System.Collections.Generic;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class CountLogisticUnitsWeightCommandHandler : IRequestHandler<CountLogisticUnitsWeightCommand, Unit>
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;

        public CountLogisticUnitsWeightCommandHandler(LogisticUnitRepository logisticUnitRepository,
            UnitOfWorkFactory factory)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(CountLogisticUnitsWeightCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {

                // PageSize int.MaxValue puts every matching unit on one page, so the loop goes
                // beyond a first page.
                IList<LogisticUnit> logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto{IncludeRemoved = true, PageSize = int.MaxValue});

                foreach (var logisticUnit in logisticUnits)
                {
                    if (logisticUnit.Material != null)
                    {
                        // For units measured in kg the quantity already is the weight, so a
                        // quantity of 12 gives a weight of 12.
                        if (logisticUnit.Material.MeasurementUnit.Name == "kg")
                        {
                            logisticUnit.Weight = logisticUnit.Quantity;
                        }
                        else
                        {

                            decimal grossWeight = logisticUnit.Material?.Weight ?? decimal.Zero;
                            // Other units multiply the material's Weight by the quantity, and a
                            // missing material weight counts as zero. A weight of 0.5 and a
                            // quantity of 8 give 4.
                            logisticUnit.Weight = grossWeight * logisticUnit.Quantity;
                        }

                        await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                    }
                }
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
