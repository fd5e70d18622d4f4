/*
 * Loads an Allegro checkout form for a shipping document and merges it into that document. The
 * merged data can include a delivery service line when the courier was unresolved, and order lines
 * matched to materials through their offer ids; the document is then updated. The document either
 * comes ready in the request or is loaded by its number. The API host is read from a database
 * setting, and the bearer token comes from AllegroGetTokenCommand through the mediator.
 * ErrorMessageDetails decides what each pass does: "COURIER" means the courier is still pending,
 * an offer id or null means the lines must be imported, and an empty string means the lines are
 * already in place. Reservations and a courier document follow only on a pass that imported lines
 * without error, inside the same unit of work as the update.
 */
using Humanizer;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Commands.Ecommerce.Courier;
using ZalmeMex.Logic.Commands.Reservations;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Queries.MaterialEcommerces;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class AllegroDownloadOrderCommandHandler : IRequestHandler<AllegroDownloadUpdateOrderCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly ShippingDocumentRepository _shippingDocument;
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currency;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        private readonly DocumentNumberRepository _documentNumber;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedService;
        /// <summary>
        /// Supplies the Allegro API host, which is read again at the start of every call.
        /// </summary>
        private readonly DbSettingRepository _setting;

        public AllegroDownloadOrderCommandHandler(IMediator mediator,
                                                  ShippingDocumentRepository shippingDocument,
                                                  UnitOfWorkFactory factory,
                                                  CurrencyRepository currency,
                                                  CourierDocumentHelper courierDocumentHelper,
                                                  DocumentNumberRepository documentNumber,
                                                  ShippingDocumentConnectedServiceRepository shippingDocumentConnectedService,
                                                  DbSettingRepository setting
            )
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

        public async Task<Unit> Handle(AllegroDownloadUpdateOrderCommand request, CancellationToken cancellationToken)
        {
            // When the command was built from a document number, the document and its connected
            // services are loaded, mapped to DTOs and stored back on the request, so every later
            // step works on request.ShippingDocument either way.
            if (request.ShippingDocument == null)
            {
                using (var worker = _factory.Create(true))
                {
                    var shippingDoc = await _shippingDocument.FindByNumberAsync(request.NumberShippingDocument);
                    request.ShippingDocument = Logic.DtoMappings.Shipment.ShippingDocumentMapper.MapToDto(shippingDoc, new ShippingDocumentFilterDto());
                    request.ShippingDocument.ConnectedServices = (await _shippingDocumentConnectedService.FindServicesOfDocumentAsync(shippingDoc))
                                                                .Select(x => DtoMappings.Shipment.ShippingDocumentConnectedServiceMapper.MapToDto(x)).ToList();
                }
                // Checks the mapped result: if the number led to no document DTO, the call stops
                // with WmsException before any HTTP request is made.
                if (request.ShippingDocument == null)
                {
                    throw new WmsException("Błędny numer zamówienia");
                }
            }
            var setting = string.Empty;
            // The host is read in its own unit of work, which is closed before any network call
            // starts.
            using (var worker = _factory.Create(true))
            {
                setting = (await _setting.FindByNameAsync(DbSettingEnum.AllegroApiHost)).Value;
            }

            var client = new RestClient(setting);
            client.AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            // The token is resolved through the mediator, which refreshes it first when its stored
            // expiry has passed; no process reporter is passed, so refresh problems are not
            // reported from here.
            var token = await _mediator.Send(new AllegroGetTokenCommand(request.Config), cancellationToken);
            client.AddDefaultHeader("authorization", "Bearer " + token);
            var requestOrder = new RestRequest("/order/checkout-forms/{checkoutForm_id}", Method.GET);
            // The checkout form id is the document's ExternalOrder, placed into the URL segment.
            requestOrder.AddOrUpdateParameter("checkoutForm_id", request.ShippingDocument.ExternalOrder, ParameterType.UrlSegment);
            var response = await client.ExecuteGetAsync(requestOrder, cancellationToken);
            // Any status other than 200 aborts the handler with the status, URI and body in the
            // message, before the document is changed or saved.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new WmsException($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
            }
            var jsonOrder = JObject.Parse(response.Content);
            // The delivery method name from the order is matched against e-commerce couriers,
            // limited to source 11 alone because IncludeAllSources is false; only the first match
            // is used, and eCourier stays null when nothing matches, which skips both the delivery
            // line and the courier document.
            var listCouriers = await _mediator.Send(new EcommerceCourierQuery(new EcommerceCourierFilterDto() { ExternalCourierNameFilter = jsonOrder["delivery"]["method"]["name"].ToString(), Sources = new List<int>() { 11 }, IncludeAllSources = false }), cancellationToken);

            var eCourier = listCouriers.Items.FirstOrDefault();
            // A "COURIER" marker means the delivery service could not be resolved earlier; it is
            // cleared only once a matching courier exists, with the delivery cost net of the
            // service's tax rate as a single-unit price.
            if (request.ShippingDocument.ErrorMessageDetails == "COURIER" && eCourier != null)
            {
                // Existing connected services are replaced, not added to; for example, a delivery
                // cost of 12.30 with a TaxRate of 0.23 gives a SingleUnitPrice of 12.30 / 1.23 =
                // 10.00.
                request.ShippingDocument.ConnectedServices = new List<ShippingDocumentConnectedServiceDto>();
                request.ShippingDocument.ConnectedServices.Add(new ShippingDocumentConnectedServiceDto()
                {
                    Quantity = 1,
                    SingleUnitPrice = jsonOrder["delivery"]["cost"]["amount"].Value<decimal>() / (1 + eCourier.ServiceItem.TaxRate.Value),
                    ServiceItem = eCourier.ServiceItem,
                    TaxRate = eCourier.ServiceItem.TaxRate,
                    MeasurementUnit = eCourier.ServiceItem.MeasurementUnit
                });
                // Setting Details to null rather than empty lets the next check import the order
                // lines in this same pass.
                request.ShippingDocument.ErrorMessage = string.Empty;
                request.ShippingDocument.ErrorMessageDetails = null;
            }
            var linesImported = false;
            // Lines are imported when Details is null (a new document or a courier just resolved)
            // or holds the offer id of an earlier unmatched offer; an empty string means an
            // earlier pass already imported them, and "COURIER" means the courier is still
            // unresolved.
            if (request.ShippingDocument.ErrorMessageDetails != "COURIER" && request.ShippingDocument.ErrorMessageDetails != string.Empty)
            {
                linesImported = true;
                request.ShippingDocument.ErrorMessageDetails = string.Empty;
                request.ShippingDocument.ErrorMessage = string.Empty;

                // New positions are appended to whatever list the document already holds.
                if (request.ShippingDocument.Positions == null)
                {
                    request.ShippingDocument.Positions = new List<ShippingDocumentPositionDto>();
                }
                foreach (var positionToken in jsonOrder["lineItems"].ToObject<List<JObject>>())
                {
                    string externalOfferId = positionToken["offer"].Value<string>("id");

                    // Each line item's offer id is looked up as a material e-commerce link, and
                    // the first result supplies the material, tax rate and unit.
                    var materialEcommerce = (await _mediator.Send(new MaterialEcommerceListQuery(externalOfferId), cancellationToken)).FirstOrDefault();

                    if (materialEcommerce != null)
                    {
                        // Quantity and the Allegro price amount are copied unchanged, the amount
                        // into both NetUnitPrice and NetUnitPriceInCurrency; the line item id is
                        // kept as ExternalEcommerceNumber.
                        var pos = new ShippingDocumentPositionDto
                        {
                            PlannedQuantity = positionToken.Value<decimal>("quantity"),
                            NetUnitPrice = positionToken["price"].Value<decimal>("amount"),
                            NetUnitPriceInCurrency = positionToken["price"].Value<decimal>("amount"),
                            ExternalEcommerceNumber = positionToken["id"].ToString(),
                            Material = materialEcommerce.Material,
                            TaxRate = materialEcommerce.Material.TaxRate,
                            Unit = materialEcommerce.Material.Unit
                        };
                        request.ShippingDocument.Positions.Add(pos);

                    }
                    else
                    {
                        // One unmatched offer fails the whole order: its id goes into
                        // ErrorMessageDetails, all positions collected so far are dropped and the
                        // loop stops, so the document is saved with no positions and the next
                        // download imports the lines again.
                        request.ShippingDocument.ErrorMessageDetails = positionToken["offer"].Value<string>("id");
                        request.ShippingDocument.ErrorMessage = "brak połączonych materiałów do oferty " + request.ShippingDocument.ErrorMessageDetails;
                        request.ShippingDocument.Positions.Clear();
                        break;

                    }
                }

            }
            using (var worker = _factory.Create(false, true))
            {
                // The document is saved on every pass, including one that only cleared the courier
                // marker or recorded an unmatched offer.
                await _mediator.Send(new UpdateShippingDocumentCommand(request.ShippingDocument.Id, request.ShippingDocument), cancellationToken);
                //rezerwacja dokumentu jeżeli są zaznaczone auto rezerwacjie, w tym momencie rezerwujemy tylko produkty
                // Only on the pass that rebuilt the line items, so downloading the order again
                // does not repeat the reservations and the courier document.
                if (linesImported && request.ShippingDocument.ErrorMessage == string.Empty)
                {
                    // Id > 0 limits reservations to a document that already has a database id.
                    if (request.Config.OrderDownloadCreateReservation && request.ShippingDocument.Id > 0)
                    {
                        await _mediator.Send(new CreateDocumentReservationsCommand(request.ShippingDocument.Id), cancellationToken);
                    }
                    if (request.Config.CreateCourierDocument && request.ShippingDocument.Id > 0 && eCourier != null)
                    {
                        // This uses the courier matched above, so it runs only when one was matched.
                        var config = await _courierDocumentHelper.CourierConfig(eCourier.CourierType, cancellationToken);
                        // The courier document is a pick-up document numbered from the
                        // CourierDocument number series. It carries the shipping document's COD
                        // data, address and recipient, and takes its COD currency from the symbol
                        // of the order's total to pay; it starts with an empty package list.
                        var courierDocument = new CourierDocumentDto
                        {
                            DocumentNumber = DocumentNumberMapper.MapToDto(_documentNumber.FindOfType(DocumentType.CourierDocument), false),
                            Number = _documentNumber.FindOfType(DocumentType.CourierDocument).NextValue(),
                            CourierType = eCourier.CourierType,
                            CourierTypeName = eCourier.ExternalCourierName,
                            DocumentType = Common.Enums.Courier.CourierDocumentType.PickUp,
                            Cod = request.ShippingDocument.Cod,
                            CodValue = request.ShippingDocument.CodValue,
                            CodCurrency = DtoMappings.Invoices.CurrencyMapper.MapToDto(_currency.FindBySymbol(jsonOrder["summary"]["totalToPay"]["currency"].Value<string>())),

                            ShippingAddress = request.ShippingDocument.ShippingAddress,
                            Recipient = request.ShippingDocument.Recipient,
                            Packages = new List<CourierPackageDto>()
                        };
                        // Only InPost gets extra data: the pickup point id, when the order has
                        // one, becomes the address Reference.
                        if (eCourier.CourierType == CourierTypeEnum.InPost)
                        {
                            if (!string.IsNullOrEmpty(jsonOrder["delivery"]["pickupPoint"].ToString()))
                            {
                                courierDocument.ShippingAddress.Reference = jsonOrder["delivery"]["pickupPoint"]["id"].ToString();
                            }
                            // The courier's own CustomSettingJson wins; otherwise the default
                            // document config is serialized, which needs CourierConfig to return
                            // an InPostConfigDto for InPost.
                            courierDocument.CustomSettingJson = string.IsNullOrEmpty(eCourier.CustomSettingJson) ? JsonConvert.SerializeObject(((InPostConfigDto)config).DefaultDocumentConfig) : eCourier.CustomSettingJson;
                        }


                        await _mediator.Send(new CreateCourierDocumentCommand(courierDocument), cancellationToken);
                    }
                }
                // Complete is reached only when the update and any reservation or courier command
                // returned without throwing.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
