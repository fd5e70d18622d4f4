/*
 * Adds a manual line for a material taken from a source place to an existing movement document,
 * together with a derived pair line that points back to it. The document is loaded through the
 * repository, and the material and place are looked up by reference in the unit-of-work session.
 * Unknown references and non-positive quantities are rejected. The manual line is saved, then its
 * derived pair, and a document that is not yet assigned is moved to the started-manually status.
 * All writes happen inside one unit of work, which is completed only after every step succeeds.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MovementService;
using MediatR;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class AdhocMovementDocumentCommandHandler : IRequestHandler<AdhocMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;

        public AdhocMovementDocumentCommandHandler(UnitOfWorkFactory factory,
                                                   MovementDocumentRepository movementDocumentRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
        }

        /// <summary>
        /// The order of the checks decides which error the caller sees. With an unknown material
        /// and a quantity of 0, the material error is thrown, because the quantity is checked only
        /// after both lookups.
        /// </summary>
        public async Task<Unit> Handle(AdhocMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _movementDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                var material = worker.Session.Query<Material>().FirstOrDefault(x => x.Reference == request.MaterialReference);
                if (material == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.MaterialWithReference0DoesNotExist, request.MaterialReference));
                }

                var sourcePlace = worker.Session.Query<Place>().FirstOrDefault(x => x.Reference == request.SourcePlaceReference);
                if (sourcePlace == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.PlaceWithCode0DoesNotExists, request.SourcePlaceReference));
                }

                if (request.Quantity <= 0)
                {
                    throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZero);
                }

                var position = new MovementDocumentPosition
                {
                    MovementDocument = document,
                    Material = material,
                    Orgin = PositionOrigin.Manual,
                    Quantity = request.Quantity,
                    SourcePlace = sourcePlace,
                    Status = MovementDocumentPositionStatus.InProgress,
                    PositionType = MovementDocumentPositionType.Manual
                };

                // The manual line is saved before its pair, so it is already persistent when the
                // derived line that refers to it through BasePosition is saved.
                await worker.Session.SaveAsync(position, cancellationToken);

                {
                    // Create pair position
                    var derivedPairPosition = CreateDerivedPosition(position);
                    // CreateDerivedPosition starts the pair at quantity 0, and here it is set to
                    // the requested amount. A request for 5 yields a manual line of 5 and a
                    // derived line of 5, and cancelling that derived line later subtracts its 5
                    // from the manual line.
                    derivedPairPosition.Quantity = request.Quantity;

                    await worker.Session.SaveAsync(derivedPairPosition, cancellationToken);
                }

                // Only the NotAssigned status is advanced; a document that has already started
                // keeps its status.
                if (position.MovementDocument.Status == MovementDocumentStatus.NotAssigned)
                {
                    position.MovementDocument.Status = MovementDocumentStatus.StartedManually;
                    await worker.Session.UpdateAsync(position.MovementDocument, cancellationToken);
                }

                // Complete is reached only when every check and save above succeeded; an exception
                // leaves the unit of work uncompleted when it is disposed.
                worker.Complete();
            }

            return Unit.Value;
        }

        /// <summary>
        /// Copies every descriptive field of the base line into a new line of type Derived, linked
        /// back through BasePosition, with the quantity reset to 0 so the caller sets the amount.
        /// Status and origin are inherited, so the pair of a manual, in-progress line also has
        /// manual origin and is in progress.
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
