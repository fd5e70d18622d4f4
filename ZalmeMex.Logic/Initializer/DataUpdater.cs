using Hangfire;
using Hangfire.Storage;
using Serilog;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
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
        /// <summary>
        /// Where the phone prefixes of countries are read from: an http address, or a path to a
        /// shipped file (relative to the application folder).
        /// </summary>
        private readonly string _phonePrefixesAddress;
        public DataUpdater(UnitOfWorkFactory factory, string phonePrefixesAddress = null)
        {
            _factory = factory;
            _phonePrefixesAddress = string.IsNullOrEmpty(phonePrefixesAddress) ? "http://country.io/phone.json" : phonePrefixesAddress;
            // Created here from the injected factory, not injected itself, so callers supply only
            // the factory.
            _userRepository = new UserRepository(_factory);
        }
    }
}
