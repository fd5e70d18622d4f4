using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Settings
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the saving the database settings.
    /// </summary>
    internal class SaveDbSettingsCommandHandler : IRequestHandler<SaveDbSettingsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DbSettingRepository _dbSettingRepository;


        /// <summary>
        /// Initialises a new instance of the <see cref="SaveDbSettingsCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">
        /// An instance of the <see cref="UnitOfWorkFactory"/> class.
        /// </param>
        /// <param name="dbSettingRepository">
        /// An instance of <see cref="DbSettingRepository"/> class.
        /// </param>
        public SaveDbSettingsCommandHandler(UnitOfWorkFactory factory, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _dbSettingRepository = dbSettingRepository;
        }

        /// <inheritdoc />
        public async Task<Unit> Handle(SaveDbSettingsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Only settings that already exist can be saved here; nothing is created. All
                // entries are committed together at Complete, and an empty collection commits
                // nothing.
                foreach (var settingDto in request.Settings)
                {
                    // The lookup is by name, so a name appearing twice in the request means the
                    // last value wins.
                    var setting = _dbSettingRepository.FindByName(settingDto.Name);
                    setting.Value =  settingDto.Value;
                    await _dbSettingRepository.UpdateAsync(setting, cancellationToken);
                }
                worker.Complete();
            }
            return Unit.Value;
        }
    }

}
