/*
 * Request to download orders for one Allegro configuration, answered with MediatR's Unit because
 * it returns no data; the process reporter is optional and defaults to null.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroDownloadOrdersCommand : Mediator.UserRequest<Unit>
    {
        public AllegroDownloadOrdersCommand(AllegroConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }

        public readonly AllegroConfigDto Config;
        public IProcessReporter ProcessReporter { get; }
    }
}
