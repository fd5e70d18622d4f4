/*
 * Sets the quantity of one material on one place to an absolute value and records the change as a
 * stocktaking correction. The handler loads the requesting user and their settings, rejects
 * negative quantities, loads material and place, and refuses to run when the settings forbid
 * combining units on a place. It then merges the place's units of that material into one, or
 * creates an empty unit when none results. Finally it overwrites that unit's quantity, saves it
 * and passes the old and new quantities to StocktakingHelper, all in one unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;


namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class UpdateMaterialInPlaceCommand : UserRequest<Unit>
    {
        public long MaterialId { get; }
        public long PlaceId { get; }
        /// <summary>
        /// The target quantity on the place, not a delta; zero passes validation.
        /// </summary>
        public decimal Quantity { get; }

        public UpdateMaterialInPlaceCommand(long materialId, long placeId, decimal quantity)
        {
            MaterialId = materialId;
            PlaceId = placeId;
            Quantity = quantity;
        }
    }

    internal class UpdateMaterialInPlaceCommandHandler : IRequestHandler<UpdateMaterialInPlaceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly StocktakingHelper _stocktakingHelper;
        private readonly UserHelper _userHelper;

        public UpdateMaterialInPlaceCommandHandler(
            UnitOfWorkFactory factory,
            LogisticUnitHelper logisticUnitHelper,
            LogisticUnitRepository logisticUnitRepository,
            StocktakingHelper stocktakingHelper,
            UserHelper userHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _stocktakingHelper = stocktakingHelper;
            _userHelper = userHelper;
        }

        public async Task<Unit> Handle(UpdateMaterialInPlaceCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            
            // request.User comes from the UserRequest base; the same id drives both the entity
            // lookup and the settings lookup.
            var user = worker.Session.Get<ZalmeMex.DataModel.Users.User>(request.User.Id);

            var mobileSettings = await _userHelper.GetSettingsAsync(request.User.Id);

            // Validate parameters
            if (request.Quantity < 0)
            {
                throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZero);
            }

            var material = await worker.Session.LoadAsync<ZalmeMex.DataModel.Materials.Material>(request.MaterialId, cancellationToken);
            if (material == null)
            {
                throw new WmsException(ErrorMessages.PlaceWithTheGivenCodeDoesNotExist);
            }

            var place = await worker.Session.LoadAsync<ZalmeMex.DataModel.Topology.Place>(request.PlaceId, cancellationToken);
            if (place == null)
            {
                throw new WmsException(ErrorMessages.PlaceWithTheGivenCodeDoesNotExist);
            }

            // Checked after the loads but before anything is written, so a disabled setting stops
            // the command before any unit changes.
            if (mobileSettings.DoNotCombineLogisticUnitsOnPlace)
            {
                throw new WmsException(ErrorMessages.Combining_units_on_place_is_disabled);
            }
            
            // A null result means no unit to combine was returned for this material and place, so
            // an empty unit is created instead.
            var logisticUnit = await _logisticUnitHelper.CombineLogisticUnitsOnPlaceWithMaterial(material, place);
            if (logisticUnit == null)
            {
                logisticUnit = await _logisticUnitHelper.CreateEmptyUnit(material, place);                
            }

            // A null quantity counts as 0; for example, 7 before and a request of 10 gives
            // quantityBefore 7 and a stored quantity of 10, and both go to the stocktaking item.
            var quantityBefore = logisticUnit.Quantity ?? 0;
            logisticUnit.Quantity = request.Quantity;

            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
            // Runs after the unit is saved, with the Correction caption and false as the last
            // argument.
            _stocktakingHelper.CreateOrUpdateContinuousStockTakingItem(user, place, material, logisticUnit, quantityBefore, request.Quantity, Captions.Correction, false);

            worker.Complete();
            return Unit.Value;
        }
    }
}
