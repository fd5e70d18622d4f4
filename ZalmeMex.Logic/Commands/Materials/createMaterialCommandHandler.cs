/*
 * Creates one material from a DTO inside a single unit of work and returns its new id. It rejects
 * the request when the requested reference, or a non-empty external reference, already belongs to
 * a material, with a separate message when that material is flagged removed. The new material gets
 * its trade info saved first and its references mapped. It gets a fallback document number and a
 * reference drawn from the material sequence. When the external reference is absent or contains a
 * question mark, it is replaced by that number. A positive initial quantity is then placed as a
 * logistic unit through the mediator before the unit of work is completed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Validators.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class CreateMaterialCommandHandler : IRequestHandler<CreateMaterialCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialHelper _materialHelper;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly IMediator _mediator;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DocumentNumberRepository _documentNumberRepository;

        public CreateMaterialCommandHandler(
            UnitOfWorkFactory factory,
            MaterialRepository materialRepository,
            MaterialHelper materialHelper,
            EventRecorderOld eventRecorderOld,
            IMediator mediator,
            SequenceHelper sequenceHelper,
            DocumentNumberRepository documentNumberRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialHelper = materialHelper;
            _eventRecorderOld = eventRecorderOld;
            _mediator = mediator;
            _sequenceHelper = sequenceHelper;
            _documentNumberRepository = documentNumberRepository;
        }
                        
        public async Task<long> Handle(CreateMaterialCommand request, CancellationToken cancellationToken)
        {
            MaterialDtoValidator.Validate(request.MaterialDto);

            using (var worker = _factory.Create())
            {
                // The duplicate check uses the reference as it was requested, while the reference
                // that is stored is replaced further down by the sequence number, so this rejects
                // only a request whose given reference already exists.
                var existMaterial = await _materialRepository.FindByReferenceAsync(request.MaterialDto.Reference, cancellationToken);
                if (existMaterial != null)
                {
                    // A match flagged Removed gets its own message pointing the user to the
                    // deleted-materials view, while an active match gets the generic
                    // already-exists message with the reference filled in.
                    if (existMaterial.Removed)
                    {
                        throw new WmsException(
                            Captions.MaterialWithTheGivenCodeAlreadyExistsHasBeenDeletedYouCanFindItBySelectingViewDeletedInThePrimaryMaterialFilter);
                    }
                    throw new WmsException(string.Format(ErrorMessages.ItemWithReference0AlreadyExists, request.MaterialDto.Reference));
                }

                // search related material by the external reference
                if (!string.IsNullOrEmpty(request.MaterialDto.ExternalReference))
                {
                    existMaterial = await _materialRepository.FindByExternalReferenceAsync(request.MaterialDto.ExternalReference);
                    if (existMaterial != null)
                    {
                        if (existMaterial.Removed)
                        {
                            throw new WmsException(ErrorMessages.MaterialWithTheExternalReferenceProvidedAlreadyExistsHasBeenRemovedItCanBeFoundBySelectingTheDisplayDeletedOptionInTheMaterialBaseFilter);
                        }
                        throw new WmsException(ErrorMessages.MaterialWithTheExternalReferenceProvidedAlreadyExists);
                    }
                }

                // Both timestamps use local DateTime.Now, and the empty MaterialTradeInfo is
                // attached here so the trade info mapper has a target and there is always trade
                // info to save, even when the DTO carries none.
                var material = new Material { MaterialTradeInfo = new MaterialTradeInfo(), DateCreate = System.DateTime.Now, DateLastUpdate = System.DateTime.Now };
                MaterialMapper.MapToDomain(request.MaterialDto, material);

                if (request.MaterialDto.MaterialTradeInfo != null)
                    MaterialTradeInfoMapper.MapToDomain(request.MaterialDto.MaterialTradeInfo, material.MaterialTradeInfo);

                // The trade info goes to the session before the material that holds it, which is
                // saved later through the repository.
                await worker.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);

                // default value
                material.DefaultQuantityInContainer = 1;
                
                // The helper runs before the document number fallback, so a document number
                // already set is kept and only a missing one is filled with the Material document
                // type entry.
                await _materialHelper.MapReferences(request.MaterialDto, material);
                material.DocumentNumber ??= await _documentNumberRepository.FindOfTypeAsync(Common.Enums.Document.DocumentType.Material);

                // The sequence helper gets the Material document type and the mapped reference and
                // returns a pair; the first part becomes the stored reference and the second is
                // kept as LastNumber.
                var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(
                    new ServiceInterfaces.SequenceService.DocumentNumberDto()
                    {
                        DocumentType = Common.Enums.Document.DocumentType.Material
                    },
                    material.Reference);

                material.Reference = number;
                material.LastNumber = lastNumber;
                // Example: an external reference of null or one like "ABC?" is overwritten with
                // the generated number, while "ABC" is kept.
                if (material.ExternalReference == null || (material.ExternalReference != null && material.ExternalReference.Contains("?")))
                {
                    material.ExternalReference = number; // the same as the Reference
                }

                // The material is saved before the event is recorded and before its Id is handed
                // to the logistic unit command.
                await _materialRepository.SaveAsync(material, cancellationToken);

                await _eventRecorderOld.RegisterMaterialCreate(material);

                // A positive quantity needs a suggested place; this check comes after the save,
                // and the throw leaves the method before worker.Complete is reached.
                if (request.MaterialDto.InitialQuantity > 0)
                {
                    if (request.MaterialDto.SuggestedPlace == null)
                    {
                        throw new WmsException(ErrorMessages.IfTheInitialQuantityIsGreaterThan0SelectTheSuggestedPlaceCannotTakeGoodsToABlankSpace);
                    }

                    // The stock is placed at the suggested place's reference, priced at the
                    // material's net unit price, in a lot stamped with the current local time.
                    var createLogisticUnitCommand = new ServiceInterfaces.LogisticUnitService.LogisticUnitDto
                    {
                        Material = new ServiceInterfaces.MaterialService.MaterialDto { Id = material.Id },
                        PlaceReference = request.MaterialDto.SuggestedPlace.Reference,
                        Quantity = request.MaterialDto.InitialQuantity,
                        NetUnitPrice = material.NetUnitPrice,
                        Lot = new ServiceInterfaces.LogisticUnitService.LotDto { Time = System.DateTime.Now }
                    };
                    // Sent while this unit of work is still open, before Complete is called.
                    await _mediator.Send(new CreateLogisticUnitCommand(createLogisticUnitCommand), cancellationToken);
                }

                // Reached only when none of the steps above threw.
                worker.Complete();
                
                return material.Id;

            }
        }
    }
}
