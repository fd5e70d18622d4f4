/*
 * Adds a manual line that moves stock out of an existing logistic unit on a movement document,
 * plus a derived pair line linked to it. The unit is found by reference, and it must exist, must
 * not be removed and must sit in the document's source warehouse. The moved quantity is either the
 * whole unit or a positive partial amount. Material, place, lot, weights, price and descriptive
 * references are copied from the unit onto the manual line, and the pair is built from that line.
 * A document that is not yet assigned is set to started manually before the unit of work is
 * completed.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MovementService;
using MediatR;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class AdhocUnitMovementDocumentCommandHandler : IRequestHandler<AdhocUnitMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;

        public AdhocUnitMovementDocumentCommandHandler(UnitOfWorkFactory factory,
                                                       MovementDocumentRepository movementDocumentRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
        }

        public async Task<Unit> Handle(AdhocUnitMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _movementDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                var unit = await worker.Session.Query<LogisticUnit>().FirstOrDefaultAsync(x => x.Reference == request.LogisticUnitReference, cancellationToken);
                if (unit == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.TheUnitWithCode0DoesNotExist, request.LogisticUnitReference));
                }

                if (unit.Removed)
                {
                    throw new WmsException(string.Format(ErrorMessages.TheUnitWithCode0HasBeenRemoved, request.LogisticUnitReference));
                }

                // The unit's place must belong, through its sector, to the document's source
                // warehouse, and the error names that warehouse.
                if (unit.Place.Sector.Warehouse != document.SourceWarehouse)
                {
                    throw new WmsException(string.Format(ErrorMessages.ItIsPossibleToDownloadUnitsOnlyFromTheWarehouse0, document.SourceWarehouse.Reference));
                }

                // A partial move needs a positive quantity, and a null Quantity counts as 0 and is
                // rejected. A whole-unit move skips this check, so its Quantity may be null or 0.
                if (!request.WholeUnit && request.Quantity.GetValueOrDefault() <= 0)
                {
                    throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZero);
                }

                // With WholeUnit, the quantity is the unit's own (0 if the unit has none) and the
                // destination unit is the source unit itself. Otherwise the requested quantity and
                // destination unit are used. For example, a whole move of a unit holding 12 gives
                // 12, whatever the request's Quantity is.
                var position = new MovementDocumentPosition
                {
                    MovementDocument = document,
                    Material = unit.Material,
                    Orgin = PositionOrigin.Manual,
                    Quantity = request.WholeUnit ? unit.Quantity.GetValueOrDefault() : request.Quantity.GetValueOrDefault(),
                    SourcePlace = unit.Place,
                    LogisticUnitReference = unit.Reference,
                    Status = MovementDocumentPositionStatus.InProgress,
                    LotTime = unit.Lot.Time,
                    LotNumber = unit.Lot.Number,
                    SourceNestedPlace = unit.NestedPlace,
                    DestinationLogisticUnitReference = request.WholeUnit ? request.LogisticUnitReference : request.DestinationLogisticUnitReference,
                    Length = unit.Lenght,
                    FeatureReference = unit.Feature?.Reference,
                    PackageReference = unit.Package?.Reference,
                    WeightNet = unit.Weight,
                    WeightTara = unit.WeightTara,
                    NetUnitPrice = unit.NetUnitPrice,
                    PositionType = MovementDocumentPositionType.Manual
                };

                await worker.Session.SaveAsync(position, cancellationToken);

                {
                    // Create pair position
                    var derivedPairPosition = CreateDerivedPosition(position);
                    // The pair always takes the requested destination unit, even for a whole-unit
                    // move where the manual line names the source unit, so the two lines can
                    // differ in destination unit. The cancel handler compares the source and
                    // destination unit references of a derived line to choose between moving the
                    // unit back and combining units.
                    derivedPairPosition.DestinationLogisticUnitReference = request.DestinationLogisticUnitReference;
                    // The pair copies the manual line's resolved quantity, so both lines carry the
                    // same amount.
                    derivedPairPosition.Quantity = position.Quantity;

                    await worker.Session.SaveAsync(derivedPairPosition, cancellationToken);
                }

                // Only a NotAssigned document is advanced; other statuses are left as they are.
                if (position.MovementDocument.Status == MovementDocumentStatus.NotAssigned)
                {
                    position.MovementDocument.Status = MovementDocumentStatus.StartedManually;
                    await worker.Session.UpdateAsync(position.MovementDocument, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }

        /// <summary>
        /// Builds the derived pair from the base line: descriptive fields are copied, the type is
        /// Derived, BasePosition links back, and the quantity is 0. NetUnitPrice is not among the
        /// copied fields, so the pair carries no price.
        /// </summary>
        private static MovementDocumentPosition CreateDerivedPosition(MovementDocumentPosition basePosition)
        {
            return new MovementDocumentPosition
            {
                DestinationLogisticUnitReference = basePosition.DestinationLogisticUnitReference,
                LogisticUnitReference = basePosition.LogisticUnitReference,
                SourcePlace = basePosition.SourcePlace,
                PositionType = MovementDocumentPositionType.Derived,
                PlannedQuantity = basePosition.PlannedQuantity,
                Quantity = 0,
                UserComment = basePosition.UserComment,
                DestinationNestedPlace = basePosition.DestinationNestedPlace,
                DestinationPlace = basePosition.DestinationPlace,
                LotNumber = basePosition.LotNumber,
                LotTime = basePosition.LotTime,
                Material = basePosition.Material,
                MovementDocument = basePosition.MovementDocument,
                Orgin = basePosition.Orgin,
                SourceNestedPlace = basePosition.SourceNestedPlace,
                Status = basePosition.Status,
                WeightNet = basePosition.WeightNet,
                WeightTara = basePosition.WeightTara,
                FeatureReference = basePosition.FeatureReference,
                PackageReference = basePosition.PackageReference,
                Length = basePosition.Length,
                BasePosition = basePosition
            };
        }
    }
}
