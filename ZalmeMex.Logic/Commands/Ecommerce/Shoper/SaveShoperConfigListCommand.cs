/*
 * Carries a list of Shoper configuration entries as a user request with no result value, taking a
 * list but exposing it as a collection.
 */
using MediatR;
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class SaveShoperConfigListCommand : UserRequest<Unit>
    {
        public ICollection<ShoperConfigDto> ConfigList { get; set; }

        public SaveShoperConfigListCommand(IList<ShoperConfigDto> configList)
        {
            ConfigList = configList;
        }
    }
}
