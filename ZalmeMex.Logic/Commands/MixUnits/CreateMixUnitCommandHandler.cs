/*
 * Creates a mix unit from the request's DTO inside one unit of work and returns its new id. The
 * user's settings are loaded first, and the reference is checked against both logistic units and
 * mix units. Only when the settings forbid several mix units on one place is the target place
 * checked for occupancy. The entity is saved, and the worker is completed only after every check
 * has passed.
 */
using MediatR;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.MixUnits
{
    public class CreateMixUnitCommandHandler : IRequestHandler<CreateMixUnitCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly PlaceRepository _placeRepository;
        private readonly MaterialRepository _materialRepository;

        public CreateMixUnitCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper, PlaceRepository placeRepository,
            MaterialRepository materialRepository)
        {
            _factory = factory;
            _userHelper = userHelper;
            _placeRepository = placeRepository;
            _materialRepository = materialRepository;
        }

        /// <summary>
        /// Any WmsException thrown before the worker is completed leaves the save path untouched,
        /// so a rejected request never reaches SaveAsync.
        /// </summary>
        public async Task<long> Handle(CreateMixUnitCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var settings = await _userHelper.GetSettingsAsync(request.User.Id);
                var mixUnitDto = request.MixUnitDto;

                // Neither reference check filters on Removed, so a reference still held by a
                // soft-deleted unit blocks reuse.
                if (worker.Session.Query<LogisticUnit>().Any(x => x.Reference == mixUnitDto.Reference))
                {
                    throw new WmsException(ErrorMessages.TheUnitWithCode0AlreadyExists, mixUnitDto.Reference);
                }

                if (worker.Session.Query<MixUnit>().Any(x => x.Reference == mixUnitDto.Reference))
                {
                    throw new WmsException(ErrorMessages.AmixUnitWithCode0AlreadyExists, mixUnitDto.Reference);
                }

                var place = await _placeRepository.LoadAsync(mixUnitDto.Place.Id, cancellationToken);

                // With the setting on, both occupancy checks are skipped and any number of mix
                // units may share the place.
                if (!settings.AllowMultipleMixUnitsOnSamePlace)
                {
                    // Only live mix units count. DeleteMixUnitCommandHandler clears Place and sets
                    // Removed, so a deleted unit no longer blocks its former place.
                    var collectingUnit = worker.Session.Query<MixUnit>()
                        .FirstOrDefault(x => x.Place == place && !x.Removed);

                    if (collectingUnit != null)
                    {
                        throw new WmsException(
                            ErrorMessages.TherEiSaCollectingUnitInTheSelectedPlace0ThereCanBeOnlyOneCollectingUnitOnSite,
                            collectingUnit.Reference);
                    }

                    // Only logistic units that are not removed and hold stock block the place. For
                    // example, a unit with Quantity 0 on the place passes, but one with Quantity 5
                    // throws.
                    if (worker.Session.Query<LogisticUnit>().Any(
                            x => !x.Removed && x.Quantity > 0 && x.Place == place))
                    {
                        throw new WmsException(ErrorMessages.TheSelectedPlaceHasMaterialsCollectingUnitOffloadFieldMustBeEmpty);
                    }
                }

                // CreateDate takes the server's local time, and Package stays null unless the DTO
                // names one to load.
                var mixUnit = new MixUnit
                {
                    Reference = mixUnitDto.Reference,
                    CreateDate = DateTime.Now,
                    Place = place,
                    Package = mixUnitDto.Package != null ? await _materialRepository.LoadAsync(mixUnitDto.Package.Id, cancellationToken) : null,
                    UserComment = mixUnitDto.UserComment,
                };
                await worker.Session.SaveAsync(mixUnit, cancellationToken);
                worker.Complete();

                // Id is read after SaveAsync, once the session has handled the new entity.
                return mixUnit.Id;
            }
        }
    }
}
