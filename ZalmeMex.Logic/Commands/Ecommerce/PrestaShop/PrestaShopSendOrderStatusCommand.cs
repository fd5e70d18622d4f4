/*
 * A MediatR request carrying one PrestaShop configuration, given as a public field set only by the
 * constructor, with Unit as its result.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
	public class PrestaShopSendOrderStatusCommand : UserRequest<Unit>
	{
		public PrestaShopConfigDto Config;
		public PrestaShopSendOrderStatusCommand(PrestaShopConfigDto config)
			: base()
		{
			Config = config;
		}
	}
}
