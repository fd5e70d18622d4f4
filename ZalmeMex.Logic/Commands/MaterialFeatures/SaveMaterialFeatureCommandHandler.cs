/*
 * Creates or updates a MaterialFeature within one unit of work and answers with its Id. A DTO Id
 * of 0 selects creation: a new feature is built from Name, Description and Reference, and is
 * refused with WmsException when FindByReferenceAsync finds a feature with that Reference;
 * otherwise it is saved. Any other DTO Id selects an update of the feature named by request.Id,
 * not by the DTO Id, and copies the same three fields onto it.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialFeatures
{
    public class SaveMaterialFeatureCommandHandler : IRequestHandler<SaveMaterialFeatureCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialFeatureRepository _materialFeatureRepository;

        public SaveMaterialFeatureCommandHandler(UnitOfWorkFactory factory,
                                                 MaterialFeatureRepository materialFeatureRepository)
        {
            _factory = factory;
            _materialFeatureRepository = materialFeatureRepository;
        }

        public async Task<long> Handle(SaveMaterialFeatureCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                MaterialFeature materialFeature;
                // The branch depends on the DTO Id, while the record to update comes from
                // request.Id. For example, DTO Id 5 with request Id 7 updates feature 7.
                if (request.MaterialFeatureDto.Id == 0)
                {
                    materialFeature = new MaterialFeature()
                    {
                        Description = request.MaterialFeatureDto.Description,
                        Reference = request.MaterialFeatureDto.Reference,
                        Name = request.MaterialFeatureDto.Name
                    };

                    // Reference uniqueness is checked only on creation. The update branch below
                    // writes Reference without this check.
                    if (await _materialFeatureRepository.FindByReferenceAsync(materialFeature.Reference) != null)
                        throw new WmsException(string.Format(ErrorMessages.MaterialFeatureWithReference0AlreadyExist, materialFeature.Reference));

                    await _materialFeatureRepository.SaveAsync(materialFeature);
                    worker.Complete();
                    return materialFeature.Id;
                }

                materialFeature = await _materialFeatureRepository.LoadAsync(request.Id, cancellationToken);
                // When LoadAsync gives back null, the error message is formatted with request.Id,
                // the Id that was asked for.
                if (materialFeature == null)
                    throw new WmsException(string.Format(ErrorMessages.MaterialFeatureWithId0DoesNotExist, request.Id));

                materialFeature.Name = request.MaterialFeatureDto.Name;
                materialFeature.Description= request.MaterialFeatureDto.Description;
                materialFeature.Reference = request.MaterialFeatureDto.Reference;
                await _materialFeatureRepository.UpdateAsync(materialFeature, cancellationToken);
                worker.Complete();

                return materialFeature.Id;
            }
        }
    }
}
