/*
 * Declares a MediatR command carrying Magento V2 settings, set by its constructor, and a progress
 * reporter assigned afterwards.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2SendStockCommand : UserRequest<Unit>
    {
        public MagentoV2SendStockCommand(MagentoV2ConfigDto config)
        {
            Config = config;
        }

        public MagentoV2ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }
}
