/*
 * Records a continuous stock-taking count for one material at one place, tied to a shipping
 * document. Within a single unit of work it loads the user, material, place and document. It then
 * finds the live logistic units for that material and place: positive quantity and not removed. It
 * merges them when there is more than one and creates an empty unit when there is none. The chosen
 * unit's quantity is set to the counted value and its weight recalculated, and the stock-taking
 * helper records the old and new quantities with the document number before the unit of work is
 * completed.
 */
using System;
using System.Linq;
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Mediator;
using System.Threading.Tasks;
using System.Threading;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using NHibernate;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.DataModel.StockTaking;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    internal class UpdateMaterialQuantityStockTakingCommandHandler
        : IRequestHandler<UpdateMaterialQuantityStockTakingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly StocktakingHelper _stocktakingHelper;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;
        public UpdateMaterialQuantityStockTakingCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ShippingDocumentRepository shippingDocumentRepository, LogisticUnitHelper logisticUnitHelper, StocktakingHelper stocktakingHelper, MaterialRepository materialRepository, PlaceRepository placeRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _stocktakingHelper = stocktakingHelper;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(UpdateMaterialQuantityStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The user entity is loaded by the id carried on the request, because the
                // stock-taking item is recorded against the entity.
                var user = await worker.Session.GetAsync<ZalmeMex.DataModel.Users.User>(request.User.Id, cancellationToken);
                var material = await _materialRepository.FindByIdAsync(request.MaterialId, cancellationToken);
                var place = await _placeRepository.FindByIdAsync(request.PlaceId, cancellationToken);
                // Only the document lookup uses the OrFail variant; material and place are used as
                // returned, and place.Reference is read below when units are merged.
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
                // This is a deferred query, so FirstOrDefault and Count below each run it
                // separately against the database.
                var units = worker.Session.Query<LogisticUnit>().Where(x =>
                    x.Material == material && x.Place == place && x.Quantity > 0 &&
                    !x.Removed);
                
                // The first unit is the merge target: its reference is passed as the destination
                // to CombineLogisticUnits, and its quantity is overwritten below.
                var logisticUnit = units.FirstOrDefault();
                // With, say, three live units, all three references go to CombineLogisticUnits,
                // together with the place reference, 0 and the first unit's reference.
                if (units.Count() > 1)
                {
                    await _logisticUnitHelper.CombineLogisticUnits(units.Select(x => x.Reference).ToArray(), place.Reference,
                        0, logisticUnit.Reference);
                }
                // No live unit exists for this material and place, so an empty one is created to
                // receive the counted quantity.
                if (logisticUnit == null)
                {
                    logisticUnit = await _logisticUnitHelper.CreateEmptyUnit(material, place);
                }

                // A null quantity is recorded as an old quantity of 0.
                var oldQuantity = logisticUnit.Quantity ?? 0;
                // The unit is saved and its weight recomputed only when the count differs. The
                // stock-taking item is written either way, so an unchanged count still leaves a
                // record whose old and new quantities are equal.
                if (logisticUnit.Quantity != request.Quantity)
                {
                    logisticUnit.Quantity = request.Quantity;
                    await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                    await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);
                }
                
                // The document number links the stock-taking item to the shipping document; the
                // final argument is passed as false.
                _stocktakingHelper.CreateOrUpdateContinuousStockTakingItem(user, place, material, logisticUnit, oldQuantity, request.Quantity, document.Number, false);
                
                worker.Complete();
            }
                
            return Unit.Value;
        }
    }
}
