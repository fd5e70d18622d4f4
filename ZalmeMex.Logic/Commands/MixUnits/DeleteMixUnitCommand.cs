/*
 * Deletes a mix unit by id as a soft delete rather than removing the row. The handler loads the
 * unit, detaches each of its logistic units, clears its place and package, and flags it Removed.
 * All of this happens in one unit of work that is completed at the end.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Commands.MixUnits
{
    public class DeleteMixUnitCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMixUnitCommand(long id)
        {
            Id = id;
        }
    }

    /// <summary>
    /// Returns Unit.Value because the caller gets no data back, only completion.
    /// </summary>
    internal class DeleteMixUnitCommandHandler : IRequestHandler<DeleteMixUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MixUnitRepository _mixUnitRepository;

        public DeleteMixUnitCommandHandler(UnitOfWorkFactory factory, MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<Unit> Handle(DeleteMixUnitCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var mixUnit = await _mixUnitRepository.GetAsync(request.Id, cancellationToken);

                // Each child logistic unit is updated individually so that none keeps a reference
                // to the removed mix unit.
                foreach (var logisticUnit in mixUnit.LogisticUnits)
                {
                    logisticUnit.MixUnit = null;
                    await worker.Session.UpdateAsync(logisticUnit, cancellationToken);
                }

                // Clearing Place together with Removed frees the place for the occupancy check in
                // CreateMixUnitCommandHandler.
                mixUnit.Place = null;
                mixUnit.Package = null;
                mixUnit.Removed = true;

                await worker.Session.UpdateAsync(mixUnit, cancellationToken);

                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
