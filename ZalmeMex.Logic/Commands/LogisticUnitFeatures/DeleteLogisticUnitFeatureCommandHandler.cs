/*
 * Handles deletion of a logistic unit feature as a soft delete. The feature is loaded by id inside
 * a unit of work, its Removed flag is set, and the row is updated instead of deleted.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Commands.LogisticUnitFeatures
{
    public class DeleteLogisticUnitFeatureCommandHandler: IRequestHandler<DeleteLogisticUnitFeatureCommand,Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitFeatureRepository _logisticUnitFeatureRepository;

        public DeleteLogisticUnitFeatureCommandHandler(UnitOfWorkFactory factory, LogisticUnitFeatureRepository logisticUnitFeatureRepository)
        {
            _factory = factory;
            _logisticUnitFeatureRepository = logisticUnitFeatureRepository;
        }
        public async Task<Unit> Handle(DeleteLogisticUnitFeatureCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                LogisticUnitFeature logisticUnitFeature = await _logisticUnitFeatureRepository.GetAsync(request.Id,cancellationToken);
                // The row stays in the database; only this flag marks the feature as deleted, and
                // the update below persists it.
                logisticUnitFeature.Removed = true;
                await _logisticUnitFeatureRepository.UpdateAsync(logisticUnitFeature,cancellationToken);
                worker.Complete();
                
                // Returning inside the using block still disposes the unit of work, after Complete
                // has run.
                return Unit.Value;
            }
            
        }
    }
}
