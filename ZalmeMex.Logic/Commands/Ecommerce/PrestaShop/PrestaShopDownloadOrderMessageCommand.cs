/*
 * Request for the first message attached to a PrestaShop order, looked up by order id. It returns
 * the message text, or null when there is none or the call fails. The caller must set
 * ProcessReporter.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  public class PrestaShopDownloadOrderMessageCommand : UserRequest<string>
  {
    public PrestaShopDownloadOrderMessageCommand(PrestaShopConfigDto config, long orderId)
    {
      Config = config;
      OrderId = orderId;
    }

    public PrestaShopConfigDto Config { get; }
    public long OrderId { get; }
    /// <summary>
    /// The handler awaits ReportError on this without a null check, so it must be set before
    /// sending.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }
  }
}
