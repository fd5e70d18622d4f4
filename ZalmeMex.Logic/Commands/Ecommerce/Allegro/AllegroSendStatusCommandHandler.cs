/*
 * Sets the status of one Allegro order. It reads the Allegro base URL from the database settings
 * and gets a bearer token by sending AllegroGetTokenCommand through the mediator. It then PUTs the
 * requested status as JSON to the order's fulfillment endpoint. Any reply other than 204 No
 * Content becomes a WmsException that holds the status code, the URI and the response body.
 */
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class
        AllegroSendStatusCommandHandler : IRequestHandler<AllegroSendStatusCommand, Unit>
    {
        private readonly ShippingDocumentRepository _shippingDocument;
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currency;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        private readonly DocumentNumberRepository _documentNumber;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedService;
        private readonly DbSettingRepository _setting;
        private readonly IMediator _mediator;

        public AllegroSendStatusCommandHandler(IMediator mediator, ShippingDocumentRepository shippingDocument,
            UnitOfWorkFactory factory, CurrencyRepository currency, CourierDocumentHelper courierDocumentHelper,
            DocumentNumberRepository documentNumber, ShippingDocumentConnectedServiceRepository shippingDocumentConnectedService, DbSettingRepository setting)
        {
            _mediator = mediator;
            _shippingDocument = shippingDocument;
            _factory = factory;
            _currency = currency;
            _courierDocumentHelper = courierDocumentHelper;
            _documentNumber = documentNumber;
            _shippingDocumentConnectedService = shippingDocumentConnectedService;
            _setting = setting;
        }

        public async Task<Unit> Handle(AllegroSendStatusCommand request, CancellationToken cancellationToken)
        {
            string url;

            // The setting lookup runs inside a unit of work that is disposed as soon as the URL is
            // read. The token request and the HTTP call run outside it.
            using (_factory.Create(true))
             url = _setting.FindByName(DbSettingEnum.AllegroBaseUrl).Value;

            // Every request from this client asks for Allegro's versioned public JSON media type.
            // A token is requested through the mediator each time this handler runs.
            var client = new RestClient(url).AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            client.AddDefaultHeader("authorization",
                "Bearer " + await _mediator.Send(new AllegroGetTokenCommand(request.Config), cancellationToken));
            
            var req = new RestRequest("/order/checkout-forms/{checkoutFormId}/fulfillment", Method.PUT);
            req.AddOrUpdateParameter("checkoutFormId", request.OrderId, ParameterType.UrlSegment);
            // The body is built by concatenating strings. For example, the status "CANCELLED"
            // gives {"status":"CANCELLED"}.
            req.AddParameter("application/vnd.allegro.public.v1+json", "{\"status\":\"" + request.Status + "\"}", ParameterType.RequestBody);
            var response = await client.ExecuteAsync(req, cancellationToken);

            // Only 204 counts as success, so even a 200 reply raises the exception, with code, URI
            // and body on three lines.
            if (response.StatusCode != HttpStatusCode.NoContent)
            {
                 throw new WmsException(string.Format("{0}\n{1}\n{2}",response.StatusCode, response.ResponseUri, response.Content));
            }

            return Unit.Value;
        }
    }
}
