/*
 * Mediator user request with no result value, carrying only the PrestaShop configuration its
 * handler receives.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class PrestaShopSendB2BPriceMaterialCommand : UserRequest<Unit>
    {
        public PrestaShopConfigDto Config;
        public PrestaShopSendB2BPriceMaterialCommand(PrestaShopConfigDto config)
        {
            Config = config;
        }
    }
}
