/*
 * Starts a machine work item for the requesting user. The handler rejects items that are already
 * started or ended. It also refuses the start while any machine position with a lower OrderItem on
 * the same document position has no end time, so machines run in OrderItem order. It then assigns
 * the user, stamps start times, and marks the machine as current on the position and its
 * production document; the end handler in this document later clears that mark.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class StartProductionDocumentPositionMachineCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public StartProductionDocumentPositionMachineCommand( long id)
        {
            Id = id;
        }
    }

    public class StartProductionDocumentPositionMachineCommandHandler : IRequestHandler<
        StartProductionDocumentPositionMachineCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        public StartProductionDocumentPositionMachineCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(StartProductionDocumentPositionMachineCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Loaded before any checks, using the id of the user attached to the request.
                var user = await _userHelper.GetUserAsync(request.User.Id);

                var machinePositionItem = await worker.Session
                    .GetAsync<ProductionPositionMachineItem>(request.Id, cancellationToken);

                var machinePosition = machinePositionItem.ProductionPositionMachine;

                if (machinePositionItem.StartTime != null || machinePositionItem.EndTime != null)
                    throw new WmsException(ErrorMessages.TheTaskHasAlreadyBeenStartedCompleted);

                // The loop body throws, so only the first unfinished earlier machine is reported.
                // For example, with OrderItem 1 still open, starting OrderItem 2 fails with
                // machine 1's reference and name.
                foreach (var pp in worker.Session.Query<ProductionPositionMachine>()
                    .Where(x => x.ProductionDocumentPosition == machinePosition.ProductionDocumentPosition)
                    .Where(x => x.OrderItem < machinePosition.OrderItem && x.EndTime == null))
                    throw new WmsException(string.Format(ErrorMessages.YouMustFinishYourJob0_1, pp.Machine.Reference,
                        pp.Machine.Name));

                // The worker is recorded on the machine position, so a later start by another user
                // replaces it.
                machinePosition.Worker = user;
                machinePositionItem.StartTime = DateTime.Now;

                await worker.Session.UpdateAsync(machinePositionItem, cancellationToken);

                // Only the first started item sets the position's start time; later items keep
                // that earliest value.
                if (machinePosition.StartTime == null)
                {
                    machinePosition.StartTime = DateTime.Now;
                    await worker.Session.UpdateAsync(machinePosition, cancellationToken);
                }

                machinePosition.ProductionDocumentPosition.CurrentMachineReference = machinePosition.Machine.Reference;


                await worker.Session.UpdateAsync(machinePosition.ProductionDocumentPosition, cancellationToken);

                machinePosition.ProductionDocumentPosition.ProductionDocument.CurrentMachineReference =
                    machinePosition.Machine.Reference;


                await worker.Session.UpdateAsync(machinePosition.ProductionDocumentPosition.ProductionDocument,
                    cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
