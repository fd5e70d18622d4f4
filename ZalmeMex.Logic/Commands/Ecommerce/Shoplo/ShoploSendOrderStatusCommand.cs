/*
 * Mediator request with no result value that hands one Shoplo shop's configuration and an optional
 * progress reporter to ShoploSendOrderStatusCommandHandler.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploSendOrderStatusCommand : UserRequest<Unit>
    {
        public ShoploConfigDto ShoploConfig { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }
}
