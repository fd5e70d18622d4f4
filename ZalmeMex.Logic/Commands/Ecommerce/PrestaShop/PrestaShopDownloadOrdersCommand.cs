/*
 * Request that starts a download of orders from one PrestaShop shop. It carries the shop
 * configuration and a reporter for progress and errors, and returns no value.
 */
using MediatR;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  public class PrestaShopDownloadOrdersCommand : UserRequest<Unit>
  {
    public PrestaShopDownloadOrdersCommand(PrestaShopConfigDto config)
    {
      Config = config;
    }

    public PrestaShopConfigDto Config { get; }

    /// <summary>
    /// The related download handlers call ReportError on their reporter without a null check, so
    /// this should be set before sending.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }
  }
}
