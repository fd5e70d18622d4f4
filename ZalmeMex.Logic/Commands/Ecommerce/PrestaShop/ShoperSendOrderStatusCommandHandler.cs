/*
 * Pushes local order statuses to a PrestaShop shop. The handler selects customer-order shipping
 * documents from the e-commerce source that were created within the last OrderStatusUpdateHours
 * hours and whose SourceDetails equals the config Name. For each one it reads the linked shop
 * order as JSON. When the order's current_state differs from the state mapped from the local
 * document status, it posts a new order_histories entry as XML. Documents without an ExternalId
 * and failed reads are skipped.
 */
using Serilog;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using RestSharp;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using System.Xml.Linq;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    internal class ShoperSendOrderStatusCommandHandler : IRequestHandler<PrestaShopSendOrderStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ILogger _seriLogger;

        public ShoperSendOrderStatusCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
            _seriLogger = Log.ForContext("SourceContext", "Prestashop");
        }

        public async Task<Unit> Handle(PrestaShopSendOrderStatusCommand request, CancellationToken cancellationToken)
        {
            _seriLogger.Information(string.Format(Messages.IStartSendingOrderStatusesTo0NumberOfHours1, "Prestashop", request.Config.OrderStatusUpdateHours));

            var client = new RestClient(request.Config.ApiUri);
            // output_format=JSON is added to every request, so the GET is parsed as JSON even
            // though the POST body is XML.
            client.AddDefaultParameter("output_format", "JSON");
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            // One request object is reused, and the id segment is replaced for each document, so
            // ExternalId 42 yields orders/42.
            var restRequest = new RestRequest("orders/{id}");

            using (var worker = _factory.Create(true, true))
            {
                var documentQuery = worker.Session.Query<ShippingDocument>()
                    .Where(x => x.CreateDate > DateTime.Now.AddHours(-request.Config.OrderStatusUpdateHours)
                                && x.Source == DocumentSource.Ecommerce
                                && x.DocumentType == ShippingDocumentType.CustomerOrder
                                && x.SourceDetails == request.Config.Name)
                    .Select(x => ShippingDocumentMapper.MapToDto(x, new ShippingDocumentFilterDto()));

                foreach (var document in documentQuery)
                {
                    // Without an ExternalId there is no shop order to address, so the document is
                    // skipped.
                    if (!document.ExternalId.HasValue) continue;

                    restRequest.AddOrUpdateParameter("id", document.ExternalId, ParameterType.UrlSegment);
                    var getResponse = await client.ExecuteGetAsync(restRequest, cancellationToken);
                    if (getResponse.StatusCode != HttpStatusCode.OK)
                    {
                        _seriLogger.Error(string.Format(ErrorMessages.OrderUpdateError0OfDocument1, document.ExternalId, document.Number));
                        continue;
                    }
                    var getData = JObject.Parse(getResponse.Content);
                    // Equal state ids mean the shop already has the status, and no request is
                    // sent.
                    if (getData["order"].Value<int>("current_state") != PrestaShopHelper.MapToShoperStatus(document.Status, request.Config))
                    {
                        _seriLogger.Information(string.Format(Messages.UpdatesOrderStatus01, "Prestashop", document.Number), 0);
                        var restPostRequest = new RestRequest("order_histories", Method.POST);
                        // The body declares the xlink namespace on the prestashop root and holds
                        // one order_history with the mapped id_order_state and the shop order id.
                        var postData = new XElement("prestashop", new XAttribute(XNamespace.Xmlns + "xlink", "http://www.w3.org/1999/xlink"),
                                            new XElement("order_history", new XElement("id_order_state", PrestaShopHelper.MapToShoperStatus(document.Status, request.Config)),
                                                new XElement("id_order", document.ExternalId))).ToString();
                        restPostRequest.AddParameter("text/xml", postData, ParameterType.RequestBody);
                        var postResponse = await client.ExecuteAsync(restPostRequest, cancellationToken);
                        // Success is logged only for a 201 Created response, and any other status
                        // passes without a log entry.
                        if (postResponse.StatusCode == HttpStatusCode.Created)
                        {
                            _seriLogger.Information(string.Format(Messages.UpdatesOrderStatus01, document.Number, document.ExternalOrder));
                        }
                    }
                }
            }

            _seriLogger.Information(string.Format(Messages.EndedSendingOrdersStatusesTo0, "Prestashop"));
            return Unit.Value;
        }
    }
}
