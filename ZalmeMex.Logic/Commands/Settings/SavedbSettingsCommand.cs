using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Settings
{
    /// <summary>
    /// Command to save the database settings.
    /// </summary>
    public class SaveDbSettingsCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the settings that should be saved.
        /// </summary>
        /// <value>
        /// The settings that should be saved.
        /// </value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ICollection<DbSettingDto> Settings { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="SaveDbSettingsCommand"/> class.
        /// </summary>
        /// <param name="settings">The settings that should be saved.</param>
        public SaveDbSettingsCommand(ICollection<DbSettingDto> settings)
        {
            // Each entry is matched to an existing setting by its name, and only the value is
            // written.
            Settings = settings;
        }
    }
}
