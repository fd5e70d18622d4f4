/*
 * Updates a material from a DTO after checking that its reference and external reference do not
 * clash with another material. The DTO is validated before any unit of work opens. The material is
 * then looked up and duplicates are rejected with WmsException. DTO fields and trade info are
 * copied on, references are mapped by MaterialHelper, the edit time is stamped, the material is
 * updated and an edit event is recorded, all before the unit of work completes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Events.Materials;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Validators.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class UpdateMaterialCommandHandler : IRequestHandler<UpdateMaterialCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialHelper _materialHelper;
        private readonly EventRecorderOld _eventRecorderOld;
        public UpdateMaterialCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, MaterialHelper materialHelper, EventRecorderOld eventRecorderOld)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialHelper = materialHelper;
            _eventRecorderOld = eventRecorderOld;
        }

        public async Task<Unit> Handle(UpdateMaterialCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the unit of work is created, so an invalid DTO throws without
            // opening one.
            MaterialDtoValidator.Validate(request.MaterialDto);
            using (var worker = _factory.Create())
            {
                // The target material is looked up by the DTO's Id.
                var material = await _materialRepository.FindByIdAsync(request.MaterialDto.Id);

                var materialByRef = await _materialRepository.FindByReferenceAsync(request.MaterialDto.Reference);

                // A match on the material itself is allowed, so keeping an unchanged reference
                // passes. Example: DTO Id 10 with reference "A" held by material 12 throws; held
                // by 10, it passes.
                if (materialByRef != null && materialByRef.Id != material.Id)
                {
                    // A clash with a removed material throws a different message from a clash with
                    // a live one.
                    if (materialByRef.Removed)
                    {
                        throw new WmsException(Captions.MaterialWithTheGivenCodeAlreadyExistsHasBeenDeletedYouCanFindItBySelectingViewDeletedInThePrimaryMaterialFilter);
                    }

                    throw new WmsException(String.Format(ErrorMessages.ItemWithReference0AlreadyExists, materialByRef.Reference));
                }

                // The external reference is checked only when given; null or empty skips the
                // lookup, so several materials may share an empty value.
                if (!String.IsNullOrEmpty(request.MaterialDto.ExternalReference))
                {
                    // This lookup is synchronous, unlike the other repository calls in the
                    // handler.
                    var materialByExternalRef = _materialRepository.FindByExternalReference(request.MaterialDto.ExternalReference);

                    if (materialByExternalRef != null && materialByExternalRef.Id != material.Id)
                    {
                        if (materialByExternalRef.Removed)
                        {
                            throw new WmsException(ErrorMessages.MaterialWithTheExternalReferenceProvidedAlreadyExistsHasBeenRemovedItCanBeFoundBySelectingTheDisplayDeletedOptionInTheMaterialBaseFilter);
                        }

                        throw new WmsException(ErrorMessages.MaterialWithTheExternalReferenceProvidedAlreadyExists);
                    }
                }


                // Mapping happens only after both uniqueness checks pass, so a rejected DTO leaves
                // the loaded material unchanged.
                MaterialMapper.MapToDomain(request.MaterialDto, material);

                // A material without trade info gets a new one, saved through the worker's session
                // before it is updated below.
                if (material.MaterialTradeInfo == null)
                {
                    material.MaterialTradeInfo = new MaterialTradeInfo();
                    await worker.Session.SaveAsync(material.MaterialTradeInfo, cancellationToken);
                }

                // The trade info DTO is optional; when it is null, the existing or newly created
                // trade info keeps its values but is still passed to UpdateAsync.
                if (request.MaterialDto.MaterialTradeInfo != null)
                {
                    MaterialTradeInfoMapper.MapToDomain(request.MaterialDto.MaterialTradeInfo, material.MaterialTradeInfo);
                }

                await worker.Session.UpdateAsync(material.MaterialTradeInfo, cancellationToken);

                await _materialHelper.MapReferences(request.MaterialDto, material);

                // Stamped with local time from DateTime.Now, after all mapping, so no mapper can
                // overwrite it.
                material.DateLastUpdate = DateTime.Now;

                await _materialRepository.UpdateAsync(material, cancellationToken);

                // The edit event is recorded before Complete, inside the same using block as the
                // update.
                await _eventRecorderOld.RegisterMaterialEdit(material);

                worker.Complete();
            }

            return Unit.Value;
        }
    }

    /// <summary>
    /// Carries an Id and the material DTO; the handler takes its target from MaterialDto.Id.
    /// </summary>
    public class UpdateMaterialCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public MaterialDto MaterialDto { get; set; }

        public UpdateMaterialCommand(long id, MaterialDto materialDto)
        {
            Id = id;
            MaterialDto = materialDto;
        }
    }
}
