/*
 * Answers DbSettingsQuery by opening a unit of work, loading every database setting through the
 * repository and mapping each one to a DbSettingDto. The repository read and the mapping both
 * happen inside the unit of work's scope, which is disposed before the caller gets the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Settings
{
    internal class DbSettingsQueryHandler : IRequestHandler<DbSettingsQuery, ICollection<DbSettingDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DbSettingRepository _dbSettingRepository;
        
        public DbSettingsQueryHandler(UnitOfWorkFactory factory, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _dbSettingRepository = dbSettingRepository;
        }

        public async Task<ICollection<DbSettingDto>> Handle(DbSettingsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var countries = await _dbSettingRepository.FindAllAsync();
                // ToList forces the mapping to run inside the using block, so no lazy evaluation
                // is left for after the unit of work is disposed.
                return countries.Select(x => DbSettingMapper.MapToDto(x)).ToList();
            }
        }
    }
}
