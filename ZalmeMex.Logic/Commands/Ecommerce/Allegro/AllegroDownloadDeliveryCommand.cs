/*
 * Request carrying one Allegro configuration; its handler answers with the names of the available
 * delivery methods.
 */
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroDownloadDeliveryCommand : Mediator.UserRequest<ICollection<string>>
    {
        public AllegroDownloadDeliveryCommand(AllegroConfigDto config)
        {
            Config = config;
        }

        public AllegroConfigDto Config { get; }
    }
}
