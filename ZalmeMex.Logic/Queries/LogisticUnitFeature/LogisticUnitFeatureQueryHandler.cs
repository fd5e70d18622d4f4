/*
 * Lists the logistic unit features that are not marked Removed. Inside a unit of work all features
 * are loaded through the repository, filtered in memory on Removed, and mapped one by one to DTOs.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.LogisticUnitFeature
{
    public class LogisticUnitFeatureQueryHandler
        : IRequestHandler<LogisticUnitFeatureQuery, ICollection<LogisticUnitFeatureDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitFeatureRepository _LogisticUnitFeatureRepository;
        
        public LogisticUnitFeatureQueryHandler(
            UnitOfWorkFactory factory,
            LogisticUnitFeatureRepository LogisticUnitFeatureRepository)
        {
            _factory = factory;
            _LogisticUnitFeatureRepository = LogisticUnitFeatureRepository;
        }

        public async Task<ICollection<LogisticUnitFeatureDto>> Handle(LogisticUnitFeatureQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The cancellation token reaches only this load; the filtering and mapping that
                // follow ignore it.
                var logisticUnitFeatures = await _LogisticUnitFeatureRepository.FindAllAsync(cancellationToken);

                // ToList runs the mapping before the unit of work is disposed. An empty store, or
                // one where every feature is removed, yields an empty list.
                return logisticUnitFeatures
                    .Where(x => !x.Removed)
                    .Select(x => LogisticUnitFeatureMapper.MapToDto(x))
                    .ToList();
            }
        }
    }
}
