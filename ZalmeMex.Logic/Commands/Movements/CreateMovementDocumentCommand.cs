/*
 * Builds a movement document and its lines from a single DTO inside one unit of work, then returns
 * the new document's id. The handler checks the DTO, refuses a number that is already used, and
 * requires both warehouses before anything is saved. It then resolves a numbering scheme through
 * GetDocumentNumber and fills in an empty number from that scheme. After that it maps the DTO,
 * lets the sequence helper settle the final number, and saves the document before saving each line
 * against it. The DTO passed in is changed on the way, because its Number is written back when it
 * was empty.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.Validators.Movement;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Movements
{
    /// <summary>
    /// Carries the DTO by reference with a public setter. The handler can overwrite
    /// MovementDocumentDto.Number, so the caller's object may come back holding the generated
    /// number.
    /// </summary>
    public class CreateMovementDocumentCommand : UserRequest<long>
    {
        public CreateMovementDocumentCommand(MovementDocumentDto movementDocumentDto)
        {
            MovementDocumentDto = movementDocumentDto;
        }

        public MovementDocumentDto MovementDocumentDto { get; set; }
    }

    /// <summary>
    /// Creates a movement document and its optional lines in one unit of work and returns the new
    /// id.
    /// </summary>
    public class CreateMovementDocumentCommandHandler : IRequestHandler<CreateMovementDocumentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        /// <summary>
        /// Used only once, to turn the mapped number and the document date into the stored Number
        /// and LastNumber.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public CreateMovementDocumentCommandHandler(
            UnitOfWorkFactory factory,
            MovementDocumentRepository movementDocumentRepository,
            DocumentNumberRepository documentNumberRepository,
            SequenceHelper sequenceHelper,
            WarehouseRepository warehouseRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository,
            MovementDocumentPositionRepository movementDocumentPositionRepository,
            ShippingDocumentRepository shippingDocumentRepository
        )
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
            _documentNumberRepository = documentNumberRepository;
            _sequenceHelper = sequenceHelper;
            _warehouseRepository = warehouseRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        /// <summary>
        /// Every check that can fail with WmsException sits before the document is saved. A line
        /// whose place is in the wrong warehouse is the exception: it fails after the document and
        /// any earlier lines were already saved in this unit of work.
        /// </summary>
        public async Task<long> Handle(CreateMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            // worker.Complete is reached only when no step throws. Any exception leaves the using
            // block without completing the unit of work.
            using (var worker = _factory.Create())
            {
                MovementDocumentDtoValidator.Validate(request.MovementDocumentDto);
                // A number that is already used is refused. A null or empty number is looked up
                // here before it is generated below.
                var existingDocument = await _movementDocumentRepository.FindByNumberAsync(request.MovementDocumentDto.Number, cancellationToken);
                if (existingDocument != null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.MovementDocumentDto.Number);
                }

                // Only null is refused here. The warehouses are used later by their Id alone, both
                // for loading and for the place checks.
                if (request.MovementDocumentDto.SourceWarehouse == null)
                {
                    throw new WmsException(ErrorMessages.SourceWarehouseCannotBeNull);
                }

                if (request.MovementDocumentDto.DestinationWarehouse == null)
                {
                    throw new WmsException(ErrorMessages.DestinationWarehouseCannotBeNull);
                }

                // The numbering scheme is resolved before the fallback number is generated,
                // because the fallback comes from that scheme.
                var documentNumber = GetDocumentNumber(request);

                if (string.IsNullOrEmpty(request.MovementDocumentDto.Number))
                {
                    // This is only reached when the request gives no number. If the scheme
                    // resolved to null, this call fails.
                    request.MovementDocumentDto.Number = documentNumber.NextValue();
                }

                // The mapper fills the document from the DTO first. Each assignment after it
                // overrides whatever the mapper set for that property.
                var document = new MovementDocument();
                MovementDocumentMapper.MapToDomain(request.MovementDocumentDto, document);
                // The resolved scheme is stored even when it is null. That happens when the
                // request already carries a number and the type is neither Outgoing nor Incoming.
                document.DocumentNumber = documentNumber;
                // The sequence helper can replace the mapped number and returns the last number
                // used, and both are stored on the document.
                var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.MovementDocumentDto.DocumentNumber, document.Number, document.DocumentDate);
                document.Number = number;
                document.LastNumber = lastNumber;
                // Only the Id of each warehouse DTO is read. The loaded entities are what the
                // place checks below compare against.
                document.SourceWarehouse = await _warehouseRepository.LoadAsync(request.MovementDocumentDto.SourceWarehouse.Id, cancellationToken);
                document.DestinationWarehouse = await _warehouseRepository.LoadAsync(request.MovementDocumentDto.DestinationWarehouse.Id, cancellationToken);
                // The production position and the shipping document are both optional. Each stays
                // null when the DTO leaves it out.
                document.ProductionDocumentPosition = request.MovementDocumentDto.ProductionDocumentPosition != null
                    ? await _productionDocumentPositionRepository.LoadAsync(request.MovementDocumentDto.ProductionDocumentPosition.Id, cancellationToken)
                    : null;
                document.ShippingDocument = request.MovementDocumentDto.ShippingDocument != null
                    ? await _shippingDocumentRepository.LoadAsync(request.MovementDocumentDto.ShippingDocument.Id, cancellationToken)
                    : null;
                // The document is saved before its lines, which reference it.
                await _movementDocumentRepository.SaveAsync(document, cancellationToken);

                // A null or empty Positions list is allowed and yields a document with no lines.
                if (request.MovementDocumentDto.Positions != null && request.MovementDocumentDto.Positions.Count > 0)
                {
                    foreach (var positionDto in request.MovementDocumentDto.Positions)
                    {
                        var position = new MovementDocumentPosition();
                        MovementDocumentPositionMapper.MapToDomain(positionDto, position);
                        position.MovementDocument = document;
                        // Every line needs a material. positionDto.Material is dereferenced
                        // without a null check, and the lookup is by reference, not by id.
                        position.Material = await _materialRepository.FindByReferenceOrFailAsync(positionDto.Material.Reference, cancellationToken);
                        // The source place is optional. When it is missing, the line keeps
                        // whatever the mapper set and no warehouse check runs for it.
                        if (positionDto.SourcePlace != null)
                        {
                            position.SourcePlace = await _placeRepository.FindByReferenceOrFailAsync(positionDto.SourcePlace.Reference, cancellationToken);
                            // A source place must belong to the document's source warehouse, and a
                            // destination place to its destination warehouse. Either mismatch
                            // stops the whole request.
                            if (position.SourcePlace.Sector.Warehouse != document.SourceWarehouse)
                            {
                                throw new WmsException(ErrorMessages.Place0IsOutsideOfWarehouse1, position.SourcePlace.Reference, document.SourceWarehouse.Reference);
                            }
                        }
                        // This mirrors the source check, but against the destination warehouse. A
                        // line may carry either place, both, or neither.
                        if (positionDto.DestinationPlace != null)
                        {
                            position.DestinationPlace = await _placeRepository.FindByReferenceOrFailAsync(positionDto.DestinationPlace.Reference, cancellationToken);
                            if (position.DestinationPlace.Sector.Warehouse != document.DestinationWarehouse)
                            {
                                throw new WmsException(ErrorMessages.Place0IsOutsideOfWarehouse1, position.DestinationPlace.Reference, document.DestinationWarehouse.Reference);
                            }
                        }

                        // The unit reference is set again after mapping, so the DTO's value always
                        // ends up on the line.
                        position.LogisticUnitReference = positionDto.LogisticUnitReference;
                        // Each line is saved on its own as soon as it passes its checks. For
                        // example, with three lines where the second has a foreign destination
                        // place, the first line is already saved when the exception is thrown.
                        await _movementDocumentPositionRepository.SaveAsync(position, cancellationToken);
                    }
                }

                worker.Complete();

                // Returns the id of the document saved above, the value the command is typed to
                // produce.
                return document.Id;
            }
        }

        /// <summary>
        /// Uses the scheme named in the request if it is found. Otherwise it falls back to the
        /// scheme for the document type, Outgoing or Incoming. Any other type returns null.
        /// </summary>
        private DocumentNumber GetDocumentNumber(CreateMovementDocumentCommand request)
        {
            // Get is a synchronous lookup by id. A scheme id that matches nothing gives null here,
            // and the type-based fallback then takes over, just as when no scheme was named.
            DocumentNumber documentNumber = request.MovementDocumentDto.DocumentNumber != null
                ? _documentNumberRepository.Get(request.MovementDocumentDto.DocumentNumber.Id)
                : null;
            if (documentNumber == null)
            {
                // For example, a DTO that names no scheme and has type Outgoing gets the scheme of
                // type MovementDocumentOutgoing, and type Incoming gets MovementDocumentIncoming.
                if (request.MovementDocumentDto.MovementDocumentType == Common.Enums.Movement.MovementDocumentType.Outgoing)
                {
                    documentNumber = _documentNumberRepository.FindOfType(Common.Enums.Document.DocumentType.MovementDocumentOutgoing);
                }
                else if (request.MovementDocumentDto.MovementDocumentType == Common.Enums.Movement.MovementDocumentType.Incoming)
                {
                    documentNumber = _documentNumberRepository.FindOfType(Common.Enums.Document.DocumentType.MovementDocumentIncoming);
                }
            }

            // A null result matters only when the request has no number, because Handle then calls
            // NextValue on it. When a number was given, the null scheme is simply stored on the
            // document.
            return documentNumber;
        }
    }
}
