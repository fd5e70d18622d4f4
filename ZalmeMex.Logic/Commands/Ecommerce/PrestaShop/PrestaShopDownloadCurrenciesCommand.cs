/*
 * Request that asks for the full list of currencies from a PrestaShop shop. It returns them as
 * JSON text, or null on failure. The caller sets the error reporter.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadCurrenciesCommand : UserRequest<string>
  {
    public PrestaShopDownloadCurrenciesCommand(PrestaShopConfigDto config)
    {
      Config = config;
    }

    /// <summary>
    /// Must be non-null when sent, because the handler reports HTTP failures through it without
    /// checking.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }

    public PrestaShopConfigDto Config { get; }
  }
}
