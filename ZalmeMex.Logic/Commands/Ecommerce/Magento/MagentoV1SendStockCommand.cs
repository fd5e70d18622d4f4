/*
 * Carries a Magento V1 configuration and a process reporter for a stock-sending request; the
 * constructor sets only the configuration, the reporter through its setter.
 */
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV1SendStockCommand : UserRequest<MediatR.Unit>
    {
        public MagentoV1SendStockCommand(MagentoV1ConfigDto config)
        {
            Config = config;
        }

        public MagentoV1ConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
    }
}
