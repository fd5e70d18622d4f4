/*
 * Records that goods were taken against a movement document position. The taken quantity is added
 * to the position, the position is marked Taken, and a new derived position of type Sh is saved
 * holding just this take. When a source logistic unit is named, it must have the position's
 * material and lie in the document's source warehouse. With WholeUnit, the unit's full quantity is
 * taken and the unit's own reference becomes the destination. A document still in New moves to
 * InProcces. All of this runs in one unit of work, and Complete is called last, so a validation
 * failure skips it.
 */
namespace ZalmeMex.Logic.Commands.Movements
{
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;
    using NHibernate.Linq;
    using Infrastructure.DataAccess.Hibernate;
    using Repositories.Topology;
    using DataModel.Movement;
    using ZalmeMex.Resources;
    using Common.Enums.Movement;
    using Common.Exceptions;
    using DataModel.ContainerManagement;

    public class TakeMovementDocumentCommandHandler : IRequestHandler<TakePositionMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;

        public TakeMovementDocumentCommandHandler(UnitOfWorkFactory factory, PlaceRepository placeRepository)
        {
            _factory = factory;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(TakePositionMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            var quantity = request.Quantity;
            var destinationLogisticUnitReference = request.DestinationLogisticUnitReference;

            using (var worker = _factory.Create())
            {
                LogisticUnit sourceUnit = null;
                if (!string.IsNullOrEmpty(request.SourceLogisticUnitReference))
                {
                    // FirstAsync throws when no logistic unit has the reference, so an unknown
                    // source reference fails here rather than yielding null.
                    sourceUnit = await worker.Session.Query<LogisticUnit>()
                                     .FirstAsync(x => x.Reference == request.SourceLogisticUnitReference,
                                         cancellationToken);

                    if (request.WholeUnit && sourceUnit != null)
                    {
                        // With WholeUnit the request quantity is ignored: a unit holding 25 with a
                        // request of 5 takes 25. A null unit quantity counts as 0. The unit keeps
                        // its own reference as destination, so it moves as a whole.
                        quantity = sourceUnit.Quantity ?? 0;
                        destinationLogisticUnitReference = request.SourceLogisticUnitReference;
                    }
                }

                // The position is loaded in the same session as the source unit, so the identity
                // map makes the entity comparisons below compare the same instances for the same
                // rows.
                var position = await worker.Session.GetAsync<MovementDocumentPosition>(request.Id, cancellationToken);

                // The base position accumulates every take while each derived position holds one
                // take: a base at 10 that takes 4 becomes 14, and the derived position gets 4.
                position.Quantity = position.Quantity + quantity;
                position.Status = MovementDocumentPositionStatus.Taken;

                await worker.Session.UpdateAsync(position, cancellationToken);

                // The derived position starts as a copy of the base with quantity 0, and the
                // take's destination and quantity are then written over it.
                var derived = CreateDerivedPosition(position);

                derived.DestinationLogisticUnitReference = destinationLogisticUnitReference;
                derived.Quantity = quantity;

                if (sourceUnit != null)
                {
                    // These checks run after the base position update has already been issued, but
                    // throwing here skips Complete.
                    if (sourceUnit.Material != position.Material)
                    {
                        throw new WmsException(ErrorMessages.TheUnitHasDifferentMaterialThanTheDocumentItem);
                    }

                    if (sourceUnit.Place.Sector.Warehouse != position.MovementDocument.SourceWarehouse)
                    {
                        throw new WmsException(string.Format(ErrorMessages.ItIsPossibleToDownloadUnitsOnlyFromTheWarehouse0, position.MovementDocument.SourceWarehouse));
                    }

                    derived.LogisticUnitReference = sourceUnit.Reference;
                    derived.SourcePlace = sourceUnit.Place;
                }
                else
                {
                    // Without a source unit, the source place from the request is used only when
                    // the base position had none; a place copied from the base wins.
                    if (derived.SourcePlace == null)
                    {
                        var place = await _placeRepository.FindByReferenceOrFailAsync(request.SourcePlaceReference, cancellationToken);
                        derived.SourcePlace = place;
                    }
                }

                await worker.Session.SaveAsync(derived, cancellationToken);

                // Only a New document changes status; documents in any other status are left as
                // they are.
                if (position.MovementDocument.Status == MovementDocumentStatus.New)
                {
                    position.MovementDocument.Status = MovementDocumentStatus.InProcces;

                    await worker.Session.UpdateAsync(position.MovementDocument, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }

        /// <summary>
        /// Copies the base fields, forces the type to Sh and the quantity to 0, and links back
        /// through BasePosition. Status is copied too, and since Handle sets the base to Taken
        /// before calling this, the derived position is also Taken.
        /// </summary>
        private static MovementDocumentPosition CreateDerivedPosition(MovementDocumentPosition basePosition)
        {
            var derived = new MovementDocumentPosition
            {
                DestinationLogisticUnitReference = basePosition.DestinationLogisticUnitReference,
                LogisticUnitReference = basePosition.LogisticUnitReference,
                SourcePlace = basePosition.SourcePlace,
                PositionType = MovementDocumentPositionType.Sh,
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
            return derived;
        }
    }
}
