/*
 * Moves a mix unit to the place with a given reference and carries its logistic units along. In
 * one unit of work the handler reads the requesting user's settings, loads the mix unit and looks
 * up the place. Unless the settings allow several mix units on one place, it rejects a place that
 * already holds a non-removed mix unit or a non-removed logistic unit with stock. It then assigns
 * the place and moves each non-removed logistic unit through the helper before completing.
 */
using MediatR;
using NHibernate.Linq;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MixUnits
{
    internal class MoveMixUnitCommandHandler
        : IRequestHandler<MoveMixUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly MixUnitRepository _mixUnitRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public MoveMixUnitCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper, MixUnitRepository mixUnitRepository, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _userHelper = userHelper;
            _mixUnitRepository = mixUnitRepository;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(MoveMixUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(isolationLevel: null);

            var settings = await _userHelper.GetSettingsAsync(request.User.Id);
            var mixUnit = await _mixUnitRepository.GetAsync(request.Id, cancellationToken);

            var place = worker.Session.Query<Place>().FirstOrDefault(x => x.Reference == request.PlaceReference);
            // An unknown place reference stops the command with a WmsException before anything is
            // changed.
            if (place == null) throw new WmsException(ErrorMessages.PlaceWithReference0DoesNotExist, request.PlaceReference);

            if (!settings.AllowMultipleMixUnitsOnSamePlace)
            {
                var practicalReportWithSamePlace = worker.Session.Query<MixUnit>().FirstOrDefault(x => x.Place == place && !x.Removed);
                if (practicalReportWithSamePlace != null)
                {
                    throw new WmsException(ErrorMessages.TherEiSaCollectingUnitInTheSelectedPlace0ThereCanBeOnlyOneCollectingUnitOnSite, practicalReportWithSamePlace.Reference);
                }

                // Only logistic units with Quantity above zero block the move; removed or empty
                // ones on that place are ignored.
                if (worker.Session.Query<LogisticUnit>().Any(x => !x.Removed && x.Quantity > 0 && x.Place == place))
                {
                    throw new WmsException(ErrorMessages.TheSelectedPlaceHasMaterialsCollectingUnitOffloadFieldMustBeEmpty);
                }
            }

            mixUnit.Place = place;
            await worker.Session.UpdateAsync(mixUnit, cancellationToken);

            // Removed logistic units are left where they are. Each remaining one is moved with the
            // mix unit reference, the new place reference and the requested nested place.
            foreach (var logisticUnit in mixUnit.LogisticUnits.Where(x => !x.Removed))
            {
                await _logisticUnitHelper.MoveLogisticUnit(logisticUnit.Reference, mixUnit.Reference, place.Reference, request.NestedPlace);
            }

            worker.Complete();

            return Unit.Value;
        }
    }
}
