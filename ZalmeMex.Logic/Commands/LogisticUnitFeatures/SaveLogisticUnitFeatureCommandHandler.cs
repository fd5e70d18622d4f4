/*
 * Creates or updates a logistic unit feature from its DTO inside one unit of work and returns the
 * feature's id. A DTO id of zero means create: the DTO is mapped onto a new entity, the reference
 * is checked for duplicates, and the entity is saved. Any other DTO id means update: the entity is
 * loaded by the request id, overwritten from the DTO and saved.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.LogisticUnitFeatures
{
    public class SaveLogisticUnitFeatureCommandHandler : IRequestHandler<SaveLogisticUnitFeatureCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitFeatureRepository _logisticUnitFeatureRepository;

        public SaveLogisticUnitFeatureCommandHandler(UnitOfWorkFactory factory, LogisticUnitFeatureRepository logisticUnitFeatureRepository)
        {
            _factory = factory;
            _logisticUnitFeatureRepository = logisticUnitFeatureRepository;
        }

        public async Task<long> Handle(SaveLogisticUnitFeatureCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                LogisticUnitFeature logisticUnitFeature;
                // The branch is picked by the DTO's Id, while the update branch loads by
                // request.Id; e.g. a DTO Id of 0 creates a new feature even when request.Id is 5.
                if (request.LogisticUnitFeatureDto.Id == 0)
                {
                    logisticUnitFeature = new LogisticUnitFeature();
                    LogisticUnitFeatureMapper.MapToDomain(request.LogisticUnitFeatureDto, logisticUnitFeature);
                    // A duplicate reference is rejected before anything is saved; the message
                    // shows the reference already mapped onto the new entity.
                    if (await _logisticUnitFeatureRepository.FindByReferenceAsync(request.LogisticUnitFeatureDto.Reference) != null) 
                    {
                        throw new WmsException(string.Format(ErrorMessages.LogisticUnitFeatureWithReference0AlreadyExist, logisticUnitFeature.Reference));
                    }

                    await _logisticUnitFeatureRepository.SaveAsync(
                        logisticUnitFeature
                    );

                    worker.Complete();

                    return logisticUnitFeature.Id;
                }
                else
                {
                    logisticUnitFeature = await _logisticUnitFeatureRepository.GetAsync(request.Id,cancellationToken);
                    
                    // A missing feature raises an error naming the request id instead of mapping
                    // onto null.
                    if (logisticUnitFeature == null)
                    {
                        throw new WmsException(string.Format(ErrorMessages.LogisticUnitFeatureWithId0DoesNotExist, request.Id));
                    }
                    // Mapping overwrites the loaded entity's fields; this path makes no
                    // duplicate-reference check.
                    LogisticUnitFeatureMapper.MapToDomain(request.LogisticUnitFeatureDto, logisticUnitFeature);
                    await _logisticUnitFeatureRepository.UpdateAsync(
                        logisticUnitFeature, cancellationToken
                    );

                    worker.Complete();

                    return logisticUnitFeature.Id;
                }
            }
        }
    }
}
