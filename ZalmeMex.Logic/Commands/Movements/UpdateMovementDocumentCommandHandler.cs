/*
 * Replaces a movement document's header fields and its whole set of positions from a DTO. Both
 * warehouses must be given, and each is resolved again by its reference. All existing positions
 * are deleted and the DTO positions are mapped into new rows. Each new row is linked to its
 * material and places, and each place is checked against the warehouse on the matching side before
 * the row is saved. One unit of work covers the update, and Complete comes last, so any failed
 * check leaves it uncalled.
 */
namespace ZalmeMex.Logic.Commands.Movements
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;
    using Common.Exceptions;
    using Infrastructure.DataAccess.Hibernate;
    using DtoMappings.Movement;
    using Repositories.Materials;
    using Repositories.Movement;
    using Repositories.Topology;
    using DataModel.Movement;
    using DataModel.Topology;
    using ZalmeMex.Resources;

    public class UpdateMovementDocumentCommandHandler : IRequestHandler<UpdateMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public UpdateMovementDocumentCommandHandler(
            UnitOfWorkFactory factory,
            MovementDocumentRepository movementDocumentRepository,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository,
            MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        public async Task<Unit> Handle(UpdateMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // This is checked before any lookup, so a missing warehouse fails before the
                // document is touched.
                if (request.MovementDocumentDto.SourceWarehouse == null || request.MovementDocumentDto.DestinationWarehouse == null)
                {
                    throw new WmsException(ErrorMessages.YouMustSelectASourceAndTargetWarehouse);
                }

                var document = await _movementDocumentRepository.GetAsync(request.Id, cancellationToken);

                document.DocumentDate = request.MovementDocumentDto.DocumentDate;
                document.UserComment = request.MovementDocumentDto.UserComment;
                // First throws an InvalidOperationException, not a WmsException, when no warehouse
                // matches the given reference.
                document.SourceWarehouse = worker.Session.Query<Warehouse>().First(x =>
                    x.Reference == request.MovementDocumentDto.SourceWarehouse.Reference);
                document.DestinationWarehouse = worker.Session.Query<Warehouse>().First(x =>
                    x.Reference == request.MovementDocumentDto.DestinationWarehouse.Reference);
                
                // Positions are replaced, not merged: any position missing from the DTO
                // disappears, and every DTO position becomes a new row.
                foreach (var p in document.Positions)
                {
                    await worker.Session.DeleteAsync(p, cancellationToken);
                }

                foreach (var positionDto in request.MovementDocumentDto.Positions)
                {
                    var position = new MovementDocumentPosition();

                    // Document, material, places and logistic unit reference are assigned after
                    // mapping, so they take precedence over anything the mapper set.
                    MovementDocumentPositionMapper.MapToDomain(positionDto, position);

                    position.MovementDocument = document;
                    position.Material = await _materialRepository.FindByReferenceOrFailAsync(positionDto.Material.Reference, cancellationToken);
                    if (positionDto.SourcePlace != null)
                    {
                        position.SourcePlace = await _placeRepository.FindByReferenceOrFailAsync(positionDto.SourcePlace.Reference, cancellationToken);
                        // The check uses the source warehouse assigned just above, so a place in
                        // warehouse A on a document whose new source is B raises an error naming
                        // the place and B.
                        if (position.SourcePlace.Sector.Warehouse != document.SourceWarehouse)
                        {
                            throw new WmsException(ErrorMessages.Place0IsOutsideOfWarehouse1, position.SourcePlace.Reference, document.SourceWarehouse.Reference);
                        }
                    }

                    // This applies the same rule on the destination side; a null destination or
                    // source place in the DTO leaves that place unset.
                    if (positionDto.DestinationPlace != null)
                    {
                        position.DestinationPlace = await _placeRepository.FindByReferenceOrFailAsync(positionDto.DestinationPlace.Reference, cancellationToken);
                        if (position.DestinationPlace.Sector.Warehouse != document.DestinationWarehouse)
                        {
                            throw new WmsException(ErrorMessages.Place0IsOutsideOfWarehouse1, position.DestinationPlace.Reference, document.DestinationWarehouse.Reference);
                        }
                    }
                    
                    position.LogisticUnitReference = positionDto.LogisticUnitReference;
                    await _movementDocumentPositionRepository.SaveAsync(position, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
