/*
 * Carries a Magento V2 configuration and a process reporter for a logistic-unit resource import.
 * The config comes through the constructor, and the reporter is assigned separately.
 */
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using MediatR;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2ImportLogisticUnitResourcesCommand : UserRequest<Unit>
    {
        public MagentoV2ImportLogisticUnitResourcesCommand(MagentoV2ConfigDto config)
        {
            Config = config;
        }

        public MagentoV2ConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
    }
}
