/*
 * Defines the request to download and update one shop order, identified either by a shipping
 * document number or by a ShippingDocumentDto, together with the shop configuration.
 */
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.Commands.Invoices;
using ZalmeMex.Logic.Commands.Recipients;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.Logic.Queries.Recipients;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
  public class ShoperDownloadUpdateOrderCommand : UserRequest<Unit>
  {
    public string NumberShippingDocument { get; }
    public ShippingDocumentDto ShippingDocument { get; set; }
    public ShoperConfigDto Config { get; }
    public long UserId { get; }
    /// <summary>
    /// Neither constructor assigns ProcessReporter, so it stays null until set.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }

    /// <summary>
    /// Fills only NumberShippingDocument, leaving ShippingDocument null.
    /// </summary>
    public ShoperDownloadUpdateOrderCommand(string numberShippingDocument, ShoperConfigDto config)
    {
      NumberShippingDocument = numberShippingDocument;
      Config = config;
    }

    /// <summary>
    /// Fills only ShippingDocument, leaving NumberShippingDocument null. The number cannot be set
    /// later, while ShippingDocument can be replaced.
    /// </summary>
    public ShoperDownloadUpdateOrderCommand(ShippingDocumentDto shippingDocument, ShoperConfigDto config)
    {
      ShippingDocument = shippingDocument;
      Config = config;
    }
  }
}
