/*
 * Mediator request carrying the full list of Allegro configs. The handler treats this list as the
 * complete set and deletes stored Ecommerce settings not named in it.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    /// <summary>
    ///     Update Allegro configuration json for macro
    /// </summary>
    public class SaveAllegroConfigListCommand : UserRequest<Unit>
    {
        public SaveAllegroConfigListCommand(ICollection<AllegroConfigDto> configList)
        {
            ConfigList = configList;
        }

        public ICollection<AllegroConfigDto> ConfigList { get; set; }
    }
}
