/*
 * Resolves an Allegro payment id into its transaction id, and also defines the request that
 * downloads or updates an order for a shipping document. The handler reads the API host from a
 * database setting and obtains a bearer token through AllegroGetTokenCommand. It then queries the
 * payment id mapping endpoint with the payment id. A failed call yields null instead of an
 * exception.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using System.Net;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common;
using RestSharp;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Common.Logging;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Commands.Ecommerce.Courier;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Logic.Commands.Reservations;
using ZalmeMex.Logic.Queries.MaterialEcommerces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Common.Enums.Document;
using Newtonsoft.Json.Linq;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Repositories.Documents;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class AllegroDownloadTransactionIdCommandHandler : IRequestHandler<AllegroDownloadTransactionIdCommand, string>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;

        public AllegroDownloadTransactionIdCommandHandler(IMediator mediator,
                                                          DbSettingRepository setting,
                                                          UnitOfWorkFactory factory
            )
        {
            _mediator = mediator;
            _setting = setting;
            _factory = factory;
        }

        public async Task<string> Handle(AllegroDownloadTransactionIdCommand request, CancellationToken cancellationToken)
        {
            string setting = string.Empty;
            using (var worker = _factory.Create(true))
            {
                setting = _setting.FindByName(DbSettingEnum.AllegroApiHost).Value;
            }

            var client = new RestClient(setting);
            client.AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            // The reporter is passed on, so problems with refreshing the token are reported
            // through it as well.
            var token = await _mediator.Send(new AllegroGetTokenCommand(request.Config, request.ProcessReporter));
            client.AddDefaultHeader("authorization", "Bearer " + token);
            var requestMapping = new RestRequest("/payments/payment-id-mappings", Method.GET);
            // The paymentId is a GetOrPost parameter, which RestSharp sends as a query string on a
            // GET request.
            requestMapping.AddParameter("paymentId", request.PaymentId, ParameterType.GetOrPost);
            var response = await client.ExecuteAsync(requestMapping, cancellationToken);
            // A status other than 200 is reported through the reporter when one was given, and the
            // handler then returns null, so callers must handle a missing transaction id.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                if (request.ProcessReporter != null)
                {
                    await request.ProcessReporter.ReportProgress($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}", 0, null, null);
                }
                return null;
            }
            // On success, the transactionId field of the JSON body is returned as text.
            return JObject.Parse(response.Content)["transactionId"].ToString();
        }
    }

    /// <summary>
    /// The update-order request is built either from a document number, which leaves
    /// ShippingDocument null so the handler loads it, or from a ready DTO, which leaves
    /// NumberShippingDocument null.
    /// </summary>
    public class AllegroDownloadUpdateOrderCommand : UserRequest<Unit>
    {
        public AllegroDownloadUpdateOrderCommand(string numberShippingDocument, AllegroConfigDto config)
        {
            NumberShippingDocument = numberShippingDocument;
            Config = config;
        }

        public AllegroDownloadUpdateOrderCommand(ShippingDocumentDto shippingDocument, AllegroConfigDto config)
        {
            ShippingDocument = shippingDocument;
            Config = config;
        }

        public string NumberShippingDocument { get; }

        /// <summary>
        /// ShippingDocument has a setter because the handler stores the loaded DTO here and then
        /// edits it in place.
        /// </summary>
        public ShippingDocumentDto ShippingDocument { get; set; }

        public AllegroConfigDto Config { get; }

    }
}
