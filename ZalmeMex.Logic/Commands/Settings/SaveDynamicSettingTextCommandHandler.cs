/*
 * Creates or updates a dynamic setting's text value, looked up by name. The session is queried for
 * the first DbDynamicSetting with the requested name. If none exists, a setting with only that
 * name is created and saved. In both cases the value is then set and the setting updated within
 * the same worker.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using NH = NHibernate.Linq;

namespace ZalmeMex.Logic.Commands.Settings
{
    /// <summary>
    /// A <see cref="MediatR.IRequestHandler{TRequest,TResponse}"/> that handles commands for the creation or update of <see cref="DbDynamicSetting"/>.
    /// </summary>
    internal class SaveDynamicSettingTextCommandHandler : IRequestHandler<SaveDynamicSettingTextCommand, Unit>
    {
        /// <summary>
        /// Only the factory is injected; this handler queries and writes through the worker's
        /// session directly.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        /// <summary>
        /// Initialises a new instance of the <see cref="SaveDynamicSettingTextCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">Instance of <see cref="UnitOfWorkFactory"/>. </param>
        public SaveDynamicSettingTextCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        /// <inheritdoc />
        public async Task<Unit> Handle(SaveDynamicSettingTextCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // FirstOrDefault returns null when no setting has this name. If several share the
                // name, only the first one returned is changed.
                var setting = await NH.LinqExtensionMethods.FirstOrDefaultAsync(worker.Session.Query<DbDynamicSetting>(), x => x.Name == request.Name, cancellationToken);
                if (setting == null)
                {
                    setting = new DbDynamicSetting()
                    {
                        Name = request.Name
                    };
                    // A new setting is saved before its value is set, so the single update below
                    // covers both new and existing settings.
                    await worker.Session.SaveAsync(setting, cancellationToken);
                }

                // The value is stored as given, so a null Value writes null.
                setting.ValueText = request.Value;
                await worker.Session.UpdateAsync(setting, cancellationToken);
                // Complete is reached only after the update has returned.
                worker.Complete();
            }
            return Unit.Value;
        }
    }

}
