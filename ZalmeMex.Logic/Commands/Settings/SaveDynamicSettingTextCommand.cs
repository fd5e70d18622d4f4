using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Settings
{
    /// <summary>
    /// Command to create or update the value of a dynamic setting.
    /// </summary>
    public class SaveDynamicSettingTextCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the name of the dynamic setting.
        /// </summary>
        /// <value>Gets or sets the name of the dynamic setting.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value of the dynamic setting.
        /// </summary>
        /// <value>Gets or sets the value of the dynamic setting.</value>
        public string Value { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="SaveDynamicSettingTextCommand"/> class.
        /// </summary>
        /// <param name="name">The name of the dynamic setting.</param>
        /// <param name="value">The value of the dynamic setting.</param>
        public SaveDynamicSettingTextCommand(string name, string value)
        {
            // Name is the lookup key, and a setting with no match is created under this name.
            Name = name;
            Value = value;
        }

    }
}
