/*
 * Request to download Shoplo orders for one configuration on behalf of the given user, with an
 * optional progress reporter.
 */
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using MediatR;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploDownloadOrdersCommand : UserRequest<Unit>
    {
        public ShoploDownloadOrdersCommand(long userId, ShoploConfigDto shoploConfig)
        {
            UserId = userId;
            Config = shoploConfig;
        }

        public long UserId { get; set; }

        public ShoploConfigDto Config { get; set; }

        /// <summary>
        /// Not set by the constructor; it stays null unless the caller assigns it.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }
    }
}
