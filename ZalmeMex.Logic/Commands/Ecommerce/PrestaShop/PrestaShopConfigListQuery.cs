/*
 * Query with no parameters, sent through the mediator, that asks for every stored PrestaShop
 * plugin configuration.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  public class PrestaShopConfigListQuery : UserRequest<IList<PrestaShopConfigDto>>
  {
  }
}
