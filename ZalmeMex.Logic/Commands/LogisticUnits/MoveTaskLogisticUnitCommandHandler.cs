/*
 * Moves one logistic unit for the requesting user within a unit of work. The user's settings are
 * read first, because they decide the helper's last argument. LogisticUnitHelper.MoveLogisticUnit
 * does the move itself, and the unit of work is completed after it returns.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using Unit = MediatR.Unit;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class MoveTaskLogisticUnitCommandHandler : IRequestHandler<MoveTaskLogisticUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public MoveTaskLogisticUnitCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper,
            LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(MoveTaskLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                var settings = await _userHelper.GetSettingsAsync(request.User.Id);

                // The last argument is the negation of LogisticUnitAllowMovementBetweenWarehouses.
                // A user allowed such moves passes false, and any other user passes true.
                await _logisticUnitHelper.MoveLogisticUnit(request.LogisticUnitId, request.MixUnitId,request.PlaceId, request.NestedPlace, !settings.LogisticUnitAllowMovementBetweenWarehouses);
                worker.Complete();
            }

            return Unit.Value;

        }
    }
}
