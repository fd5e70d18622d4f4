/*
 * Class-level attribute storing a set of StandardRibbonCommand flags and answering whether a given
 * command is among them.
 */
using System;

namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class RibbonStandardCommandsAttribute : Attribute
    {
        private readonly StandardRibbonCommand _commands;

        public RibbonStandardCommandsAttribute(StandardRibbonCommand commands)
        {
            _commands = commands;

        }

        /// <summary>
        /// HasFlag needs every bit of command to be set, so a zero value always returns true.
        /// </summary>
        public bool DefinesCommand(StandardRibbonCommand command)
        {
            return _commands.HasFlag(command);
        }
    }
}
