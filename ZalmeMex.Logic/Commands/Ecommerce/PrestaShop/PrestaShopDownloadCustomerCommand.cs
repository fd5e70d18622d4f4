/*
 * Request that asks for one PrestaShop customer by id. It returns the customer as JSON text, or
 * null on failure. It holds the shop configuration and an error reporter that the caller sets.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Common.Logging;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadCustomerCommand : UserRequest<string>
  {
    public PrestaShopDownloadCustomerCommand(PrestaShopConfigDto config, long id)
    {
      Config = config;

      Id = id;
    }

    public PrestaShopConfigDto Config { get; }

    public long Id { get; }

    /// <summary>
    /// The handler calls ReportError on this unconditionally when the status is not 200, so it must
    /// be assigned before sending.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }
  }
}
