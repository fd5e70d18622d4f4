using Hangfire;
using Hangfire.Storage;
using Serilog;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Security;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {
        /// <summary>
        /// The repository is built on this same factory, so both share one source of database work
        /// units.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        public DataUpdater(UnitOfWorkFactory factory)
        {
            _factory = factory;
            // Created here from the injected factory, not injected itself, so callers supply only
            // the factory.
            _userRepository = new UserRepository(_factory);
        }
    }
}
