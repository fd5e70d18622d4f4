/*
 * Suggests a feature for the logistic unit with the request's Id, and throws WmsException when no
 * such unit exists. SuggestAutoFeature goes through auto-assignable features by descending
 * priority. It picks the first one whose expiration-day range contains the days left on the unit's
 * lot and whose quantity checks pass. The handler returns that pick when it exists and differs
 * from the unit's current feature; otherwise it returns the current feature, or null if there is
 * none.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using NHibernate;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Queries.LogisticUnits
{
    public class SuggestLogisticUnitFeatureQueryHandler
        : IRequestHandler<SuggestLogisticUnitFeatureQuery, LogisticUnitFeatureDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        
        public SuggestLogisticUnitFeatureQueryHandler(
            UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<LogisticUnitFeatureDto> Handle(SuggestLogisticUnitFeatureQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var logisticUnit = await _logisticUnitRepository.FindByIdAsync(request.Id, cancellationToken);
                if (logisticUnit == null)
                {
                    throw new WmsException(ErrorMessages.LogisticUnitFeatureWithId0DoesNotExist, request.Id);
                }

                // The worker's session is passed in, so the feature query runs in the same unit of
                // work that loaded the unit.
                var autoFeature = SuggestAutoFeature(worker.Session, logisticUnit);
                if (autoFeature != logisticUnit.Feature && autoFeature != null)
                {
                    return LogisticUnitFeatureMapper.MapToDto(autoFeature);
                }

                return logisticUnit.Feature == null
                    ? null
                    : LogisticUnitFeatureMapper.MapToDto(logisticUnit.Feature);
            }
        }

        private DataModel.ContainerManagement.LogisticUnitFeature SuggestAutoFeature(ISession session, LogisticUnit logisticUnit)
        {
            // A lot without an expiration time gets no suggestion, so the handler falls back to
            // the unit's current feature.
            if (!logisticUnit.Lot.ExpirationTime.HasValue)
                return null;

            var features = session.QueryOver<DataModel.ContainerManagement.LogisticUnitFeature>()
                .Where(x => x.AutoAssignToUnits)
                .List();

            // Counts whole days from today to expiration: 10 days ahead gives 10, and 3 days past
            // gives -3. TimeSpan.Days drops any partial day.
            var expirationDays = (logisticUnit.Lot.ExpirationTime.Value - DateTime.Today).Days;
            
            foreach (var feature in features.OrderByDescending(x => x.AutoAssignPriority))
            {
                // Both range bounds are inclusive, so From 0 and To 30 match every value from 0
                // through 30 days.
                if (feature.AutoAssignExpirationFrom <= expirationDays && feature.AutoAssignExpirationTo >= expirationDays)
                {
                    // day of validity matches
                    if (feature.AutoAssignPackageQuantityMultiplication)
                    {
                        // The check passes only when the unit's quantity divides the package
                        // quantity. PackageQuantity 12 with Quantity 4 leaves 0 and passes, while
                        // Quantity 5 leaves 2 and skips the feature. A missing PackageQuantity
                        // also skips it.
                        if (!logisticUnit.Material.PackageQuantity.HasValue || logisticUnit.Material.PackageQuantity.Value % logisticUnit.Quantity > 0)
                        {
                            // item cannot be packed
                            continue;
                        }
                    }

                    if (feature.AutoAssignPaletteQuantityMultiplication)
                    {
                        // Applies the same divisibility test to the pallet quantity. When both
                        // flags are set, both tests must pass.
                        if (!logisticUnit.Material.PaletteQuantity.HasValue || logisticUnit.Material.PaletteQuantity.Value % logisticUnit.Quantity > 0)
                        {
                            // item cannot be placed on a pallette
                            continue;
                        }
                    }

                    return feature;
                }
            }

            return null;
        }
    }
}
