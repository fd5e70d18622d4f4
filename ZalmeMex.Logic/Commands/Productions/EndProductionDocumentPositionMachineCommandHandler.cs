/*
 * Ends a started machine work item: it records the item's quantity, adds it to the machine
 * position's running total and stamps end times. When the document position has a planned
 * quantity, it also checks that total against a per-user tolerance and books time per unit. It
 * then flushes, clears the current machine reference on the position and the production document,
 * and sets their last machine reference. It pairs with the start handler in this document, which
 * sets the current reference that this one clears.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class EndProductionDocumentPositionMachineCommandHandler : IRequestHandler<
        EndProductionDocumentPositionMachineCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public EndProductionDocumentPositionMachineCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(EndProductionDocumentPositionMachineCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var machinePositionItem = await worker.Session
                    .GetAsync<ProductionPositionMachineItem>(request.Id, cancellationToken);

                var machinePosition = machinePositionItem.ProductionPositionMachine;

                if (machinePositionItem.StartTime == null)
                    throw new WmsException(ErrorMessages.WorkInThisPositionHasNotBeenStarted);

                // An item that has already been ended keeps its recorded totals.
                if (machinePositionItem.EndTime != null)
                    return Unit.Value;

                machinePositionItem.Quantity = request.Quantity;

                // A null total is treated as zero, so the addition below does not yield null.
                if (machinePosition.Quantity == null)
                    machinePosition.Quantity = 0;

                machinePosition.Quantity = machinePosition.Quantity + request.Quantity;

                machinePositionItem.EndTime = DateTime.Now;

                machinePosition.EndTime = DateTime.Now;

                // A null or zero planned quantity skips both the tolerance check and the time
                // calculation. This also keeps the divisions below from dividing by zero.
                if (machinePositionItem.ProductionPositionMachine.ProductionDocumentPosition.PlannedQuantity > 0)
                {
                    var setting = await _userHelper.GetSettingsAsync(request.User.Id);

                    var percent = setting.ProductionPositionMachineQuantityPercentDifference;

                    var quantity = machinePositionItem.ProductionPositionMachine.ProductionDocumentPosition
                        .PlannedQuantity.Value;

                    var difference = machinePosition.Quantity.Value - quantity;

                    // The percent setting is a fraction, compared with the overrun ratio of the
                    // cumulative total. With planned 100, setting 0.1 and total 115, the ratio is
                    // 15 / 100 = 0.15 > 0.1, so it throws with 115.00, 100.00 and 10. Falling
                    // short of the plan never throws. The throw comes before any UpdateAsync and
                    // before worker.Complete.
                    if (difference > decimal.Zero)
                        if (difference / quantity > percent)
                            throw new WmsException(string.Format(ErrorMessages.MachinePositionValidationError012,
                                machinePosition.Quantity.Value.ToString("F"), quantity.ToString("F"),
                                (percent * 100).ToString("N0")));

                    // Elapsed hours since start divided by the planned quantity: 2 hours on a plan
                    // of 100 gives 0.02, which is then added to the machine position's total.
                    machinePositionItem.RealTime = (decimal) (DateTime.Now - machinePositionItem.StartTime.Value).
                        TotalHours / machinePositionItem.ProductionPositionMachine.ProductionDocumentPosition
                        .PlannedQuantity.Value;

                    if (machinePosition.RealTime == null)
                        machinePosition.RealTime = 0;

                    machinePosition.RealTime = machinePosition.RealTime + machinePositionItem.RealTime;
                }

                await worker.Session.UpdateAsync(machinePositionItem, cancellationToken);
                await worker.Session.UpdateAsync(machinePosition, cancellationToken);
                await worker.Session.FlushAsync(cancellationToken);

                // With the work ended, no machine is current on the position, and the machine just
                // finished becomes the last one.
                machinePosition.ProductionDocumentPosition.CurrentMachineReference = string.Empty;
                machinePosition.ProductionDocumentPosition.LastMachineReference = machinePosition.Machine.Reference;

                await worker.Session.UpdateAsync(machinePosition.ProductionDocumentPosition, cancellationToken);

                machinePosition.ProductionDocumentPosition.ProductionDocument.CurrentMachineReference = string.Empty;
                machinePosition.ProductionDocumentPosition.ProductionDocument.LastMachineReference =
                    machinePosition.Machine.Reference;


                await worker.Session.UpdateAsync(machinePosition.ProductionDocumentPosition.ProductionDocument,
                    cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
