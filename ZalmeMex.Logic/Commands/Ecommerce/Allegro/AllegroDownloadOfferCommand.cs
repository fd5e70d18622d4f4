/*
 * Request for one Allegro offer by its identifier, answered with a string. The optional process
 * reporter, null by default, is passed on to token retrieval and used for error reporting.
 */
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroDownloadOfferCommand : Mediator.UserRequest<string>
    {
        public AllegroDownloadOfferCommand(AllegroConfigDto config, string offerId, IProcessReporter processReporter = null)
        {
            Config = config;
            OfferId = offerId;
            ProcessReporter = processReporter;
        }

        public AllegroConfigDto Config { get; }
        public string OfferId { get; }
        public IProcessReporter ProcessReporter { get; }
    }
}
