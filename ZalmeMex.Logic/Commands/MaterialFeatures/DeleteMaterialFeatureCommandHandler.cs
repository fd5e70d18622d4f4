/*
 * Removes a MaterialFeature softly within one unit of work. It fetches the feature by request.Id,
 * sets Removed to true and stores it with UpdateAsync, rather than calling a delete.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialFeatures
{
    public class DeleteMaterialFeatureCommandHandler : IRequestHandler<DeleteMaterialFeatureCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialFeatureRepository _materialFeatureRepository;

        public DeleteMaterialFeatureCommandHandler(UnitOfWorkFactory factory,
                                                   MaterialFeatureRepository materialFeatureRepository)
        {
            _factory = factory;
            _materialFeatureRepository = materialFeatureRepository;
        }

        public async Task<Unit> Handle(DeleteMaterialFeatureCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var material = await _materialFeatureRepository.GetAsync(request.Id, cancellationToken);
                // The record is flagged, not deleted, so it stays stored and can still be fetched
                // by its Id.
                material.Removed = true;
                await _materialFeatureRepository.UpdateAsync(material, cancellationToken);
                worker.Complete();
                // Returning inside the using block still disposes the worker, after Complete has
                // run.
                return Unit.Value;
            }
        }
    }
}
