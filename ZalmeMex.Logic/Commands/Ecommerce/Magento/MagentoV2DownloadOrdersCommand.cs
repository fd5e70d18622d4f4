/*
 * Declares a mediator request for a Magento V2 order download, carrying the shop config and a
 * ProcessReporter that is assigned after construction.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2DownloadOrdersCommand : UserRequest<Unit>
    {
        public MagentoV2DownloadOrdersCommand(MagentoV2ConfigDto config)
        {
            Config = config;
        }

        public MagentoV2ConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }
}
