/*
 * Reads a user's cache setting, and creates and saves a default one the first time it is asked
 * for. The handler loads the user through UserRepository. If the user has no CacheSetting, it
 * builds one, saves it, attaches it to the user, updates the user and completes the unit of work.
 * Either way the rule is mapped to a CacheSettingDto. This query can therefore write to the
 * database, and later calls return the stored record rather than fresh defaults.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class CacheSettingsQueryHandler :
        IRequestHandler<CacheSettingsQuery, CacheSettingDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        public CacheSettingsQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<CacheSettingDto> Handle(CacheSettingsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var user = await _userRepository.FindByIdAsync(request.Id);
                var rule = user.CacheSetting;

                // Null means the user has no setting yet, and only then is anything written. A
                // user who already has a setting triggers no save, no update and no Complete.
                if (rule is null)
                {
                    // Every flag here is true except CacheMixUnits and CacheMaterialGroups.
                    // Changing these values affects only users whose setting is created in this
                    // branch; settings already stored are returned unchanged.
                    rule = new CacheSetting
                    {
                        CacheCountries = true,
                        CacheDefaultCountry = true,
                        CacheDefaultCurrency = true,
                        CacheCurrencies = true,
                        CacheExternalWarehouses = true,
                        CacheMixUnits = false, 
                        CacheMaterialGroups = false, 
                        CacheLogisticUnitFeatures = true, 
                        CacheMaterialFeatures = true, 
                        CacheOwners = true, 
                        CacheRegions = true, 
                        CacheTaxRates = true, 
                        CacheWarehouses = true, 
                        CacheProjects = true,
                        CacheMeasurementUnits = true,
                        CacheMaterialReferenceTypes = true,
                        CachePriceGroups = true,
                        CacheVisibleDocumentNumbers = true,
                    };

                    // The new rule is saved before it is assigned to the user and the user is
                    // updated, so the user's reference ends up pointing at a persisted entity.
                    await worker.Session.SaveAsync(rule, cancellationToken);

                    user.CacheSetting = rule;
                    await worker.Session.UpdateAsync(user, cancellationToken);
                    // Complete is called only on this write path; a user who already has a setting
                    // is returned without it.
                    worker.Complete();
                }

                return CacheSettingMapper.MapToDto(rule);
            }
        }
    }
}
