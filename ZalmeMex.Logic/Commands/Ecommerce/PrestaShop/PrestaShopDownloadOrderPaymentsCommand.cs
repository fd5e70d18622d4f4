/*
 * Request for the payment records of a PrestaShop order, matched by the order's reference string.
 * It returns them as JSON text, or null. It holds the configuration and a reporter that the caller
 * sets.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadOrderPaymentsCommand : UserRequest<string>
  {
    public PrestaShopDownloadOrderPaymentsCommand(PrestaShopConfigDto config, string reference)
    {
      Config = config;

      Reference = reference;
    }

    public PrestaShopConfigDto Config { get; }

    /// <summary>
    /// Matched against order_reference on the shop side, so it must be the order's reference and
    /// not its numeric id.
    /// </summary>
    public string Reference { get; }

    public IProcessReporter ProcessReporter { get; set; }
  }
}
