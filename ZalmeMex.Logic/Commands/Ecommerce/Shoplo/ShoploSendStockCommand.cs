/*
 * Mediator request with no result value that carries a Shoplo shop's configuration and a progress
 * reporter to its handler.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploSendStockCommand : UserRequest<Unit>
    {
        public ShoploConfigDto ShoploConfig { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }
}
