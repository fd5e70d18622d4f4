/*
 * Downloads one PrestaShop order through the shop's REST webservice and merges it into a local
 * shipping document, loading that document by number when the request does not carry it. Carrier
 * and currency lists cached by PrestaShopHelper resolve the order's carrier and currency ids. The
 * document's ErrorMessageDetails value decides the work. "COURIER" with a mapped carrier adds a
 * courier service line. Null or a leftover product reference imports the order rows as positions,
 * and an empty string skips the import. Status, amount paid and any lines are then saved, and a
 * pass that imports every row may also create reservations and a courier document.
 */
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Ecommerce.Courier;
using ZalmeMex.Logic.Commands.Invoices;
using ZalmeMex.Logic.Commands.Reservations;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    /// <summary>
    /// All repository reads in this handler run inside units of work opened from _factory, and
    /// other work is sent through the mediator.
    /// </summary>
    class PrestaShopDownloadOrderCommandHandler : IRequestHandler<PrestaShopDownloadUpdateOrderCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly ShippingDocumentRepository _shippingDocument;
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currency;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        private readonly DocumentNumberRepository _documentNumber;
        private readonly ZalmeMex.Logic.Caches.IWmsCache _cache;
        private readonly MaterialRepository _material;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedService;
        private readonly PrestaShopHelper _prestaShopHelper;

        public PrestaShopDownloadOrderCommandHandler(IMediator mediator, ShippingDocumentRepository shippingDocument, UnitOfWorkFactory factory, CurrencyRepository currency, CourierDocumentHelper courierDocumentHelper, DocumentNumberRepository documentNumber, ZalmeMex.Logic.Caches.IWmsCache cache, MaterialRepository material, ShippingDocumentConnectedServiceRepository shippingDocumentConnectedService, PrestaShopHelper prestaShopHelper)
        {
            _mediator = mediator;
            _shippingDocument = shippingDocument;
            _factory = factory;
            _currency = currency;
            _courierDocumentHelper = courierDocumentHelper;
            _documentNumber = documentNumber;
            _cache = cache;
            _material = material;
            _shippingDocumentConnectedService = shippingDocumentConnectedService;
            _prestaShopHelper = prestaShopHelper;
        }

        public async Task<Unit> Handle(PrestaShopDownloadUpdateOrderCommand request, CancellationToken cancellationToken)
        {
            // A caller may pass the document already mapped; otherwise it is read by
            // NumberShippingDocument together with its connected services, in a short unit of work
            // of its own.
            if (request.ShippingDocument == null)
            {
                using (var worker = _factory.Create())
                {
                    var sd = await _shippingDocument.FindByNumberAsync(request.NumberShippingDocument, cancellationToken);
                    request.ShippingDocument = sd.MapToDto(new ShippingDocumentFilterDto());
                    request.ShippingDocument.ConnectedServices = (await _shippingDocumentConnectedService.FindServicesOfDocumentAsync(sd))
                        .Select(x => x.MapToDto()).ToList();
                }
                // If the mapped document is null the command fails with WmsException before the
                // shop is queried.
                if (request.ShippingDocument == null)
                    throw new WmsException("Błędny numer zamówienia");
            }

            var shipping = await _prestaShopHelper.CacheShipping(request.Config);
            var currencies = await _prestaShopHelper.CacheCurrencies(request.Config);

            RestClient restClient = new RestClient(request.Config.ApiUri);
            // The webservice key is sent as the Basic user name with an empty password, so the
            // encoded value is the token followed by a colon.
            restClient.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            // Applied to every request from this client so responses come back as JSON, which
            // JObject.Parse below expects.
            restClient.AddDefaultParameter("output_format", "JSON");

            RestRequest restOrdersRequest = new RestRequest("/orders/{id}");
            // ExternalId holds the shop's order id and fills the {id} segment, e.g. 42 gives
            // /orders/42.
            restOrdersRequest.AddUrlSegment("id", request.ShippingDocument.ExternalId);
            var restOrderQueryResult = await restClient.ExecuteGetAsync(restOrdersRequest, cancellationToken);
            // Any status other than 200 reports the status, URI and body and returns before
            // anything is saved, leaving the document unchanged.
            if (restOrderQueryResult.StatusCode != System.Net.HttpStatusCode.OK)
            {
                request.ProcessReporter.ReportError($"{restOrderQueryResult.StatusCode}\n{restOrderQueryResult.ResponseUri}\n{restOrderQueryResult.Content}");
                return Unit.Value;
            }
            // The response wraps the order in an "order" property; carrier, state, totals, rows
            // and reference are all read from this object.
            var order = JObject.Parse(restOrderQueryResult.Content).Value<JObject>("order");

            // The shop carrier is matched by id; if none matches, prestaShopShipping is null and
            // no courier mapping is used.
            var prestaShopShipping = shipping.FirstOrDefault(x => x.Id == order.Value<int>("id_carrier"));
            // Only couriers configured for the PrestaShop source are searched by carrier name;
            // when no carrier matched, the name filter is null and the next line ignores the
            // result.
            var ecommerceCourier = await _mediator.Send(new EcommerceCourierQuery(new EcommerceCourierFilterDto()
            {
                ExternalCourierNameFilter = prestaShopShipping?.Name,
                Sources = new List<int> { (int)ExternalCourierSourceType.PrestaShop },
                IncludeAllSources = false,
            }), cancellationToken);
            // Only the first mapped courier is used.
            var courierType = prestaShopShipping == null ? null : ecommerceCourier.Items.FirstOrDefault();

            // The "COURIER" marker is resolved only once a courier mapping exists: connected
            // services are replaced by a single courier line priced at the order's total_shipping,
            // and the error is cleared.
            if (request.ShippingDocument.ErrorMessageDetails == "COURIER" && courierType != null)
            {
                var courierServiceItem = new ShippingDocumentConnectedServiceDto()
                {
                    Quantity = 1,
                    SingleUnitPrice = order["total_shipping"].Value<decimal>(),
                    ServiceItem = courierType.ServiceItem,
                    MeasurementUnit = courierType.ServiceItem.MeasurementUnit,
                };
                courierServiceItem.TaxRate = courierServiceItem.ServiceItem.TaxRate;
                request.ShippingDocument.ConnectedServices = new List<ShippingDocumentConnectedServiceDto>();
                request.ShippingDocument.ConnectedServices.Add(courierServiceItem);
                request.ShippingDocument.ErrorMessage = string.Empty;
                // Setting null rather than empty lets the import condition below pass, so the
                // order rows are imported on this same pass.
                request.ShippingDocument.ErrorMessageDetails = null;
            }

            var linesImported = false;
            // Rows are imported when the marker is null or a product reference left by a failed
            // import; an empty string means they were already imported, and "COURIER" means the
            // courier is still unresolved.
            if (request.ShippingDocument.ErrorMessageDetails != "COURIER" && request.ShippingDocument.ErrorMessageDetails != string.Empty)
            {
                linesImported = true;
                // Cleared before the loop; an unmatched product sets them again.
                request.ShippingDocument.ErrorMessageDetails = string.Empty;
                request.ShippingDocument.ErrorMessage = string.Empty;

                if (request.ShippingDocument.Positions == null)
                    request.ShippingDocument.Positions = new List<ShippingDocumentPositionDto>();

                // Each order row is matched to a material by product_reference, each lookup in its
                // own unit of work.
                foreach (var orderProduct in order["associations"]["order_rows"].ToObject<JArray>())
                {
                    MaterialDto material;
                    using (var worker = _factory.Create())
                    {
                        var materialEntity = await _material.FindByReferenceAsync(orderProduct.Value<string>("product_reference"));
                        if (materialEntity == null)
                        {
                            material = null;
                        }
                        else
                        {
                            material = materialEntity.MapToDto(new MaterialFilterDto());
                        }
                    }

                    if (material != null)
                    {
                        // The tax-excluded unit price fills both the base and the currency price;
                        // tax rate and unit come from the local material, not from the shop.
                        var orderItem = new ShippingDocumentPositionDto()
                        {
                            PlannedQuantity = orderProduct.Value<decimal>("product_quantity"),
                            NetUnitPrice = orderProduct.Value<decimal>("unit_price_tax_excl"),
                            NetUnitPriceInCurrency = orderProduct.Value<decimal>("unit_price_tax_excl"),
                            ExternalEcommerceNumber = orderProduct["product_reference"].ToString(),
                            Material = material,
                            TaxRate = material.TaxRate,
                            Unit = material.Unit,
                        };
                        request.ShippingDocument.Positions.Add(orderItem);
                    }
                    else
                    {
                        // The first unmatched reference ends the import: it becomes the marker,
                        // every position added so far is dropped, and the next download retries
                        // the whole order.
                        request.ShippingDocument.ErrorMessageDetails = orderProduct.Value<string>("product_reference");
                        request.ShippingDocument.ErrorMessage = "brak połączonych materiałów do produktu " + request.ShippingDocument.ErrorMessageDetails;
                        request.ShippingDocument.Positions.Clear();

                        break;
                    }
                }
            }

            using (var worker = _factory.Create(false, true))
            {
                // Status is recomputed on every download from the shop's current_state using the
                // state mapping in the config.
                request.ShippingDocument.Status = PrestaShopHelper.MapToStatus(order.Value<int>("current_state"), request.Config);
                // Payments are requested by the order's reference, not its id; the returned task
                // is awaited inside the try below.
                var payments = _mediator.Send(new PrestaShopDownloadOrderPaymentsCommand(request.Config, order.Value<string>("reference")), cancellationToken);
                decimal ammountPaidValue = 0;
                try
                {
                    // Any failure while fetching or parsing payments leaves the amount at zero;
                    // e.g. payments of 40.00 and 10.50 sum to 50.50.
                    ammountPaidValue = JArray.Parse(await payments).Sum(x => x.Value<decimal>("amount"));
                }
                catch { }
                request.ShippingDocument.AmountPaid = ammountPaidValue;

                // The document is saved on every download that gets this far, including one with
                // an unmatched row, so the error message is stored with it.
                await _mediator.Send(new Commands.Shipping.UpdateShippingDocumentCommand(request.ShippingDocument.Id, request.ShippingDocument), cancellationToken);

                // Reservations and a courier document are created only on the pass that imports
                // the lines and only when no product is unmatched, so downloading the order again
                // does not repeat them.
                if (linesImported && request.ShippingDocument.ErrorMessage == string.Empty)
                {
                    // The Id > 0 checks skip documents without a saved identifier.
                    if (request.Config.OrderDownloadCreateReservation && request.ShippingDocument.Id > 0)
                    {
                        await _mediator.Send(new CreateDocumentReservationsCommand(request.ShippingDocument.Id), cancellationToken);
                    }

                    if (request.Config.CreateCurierDocument && request.ShippingDocument.Id > 0 && courierType != null)
                    {
                        // courierType is null when the carrier has no courier mapping, and this
                        // block is then skipped.
                        await _courierDocumentHelper.CourierConfig(courierType.CourierType, cancellationToken);
                        // FindOfType is called twice, once for the numbering series DTO and once
                        // to take its next value.
                        var courierDto = new CourierDocumentDto()
                        {
                            DocumentNumber = _documentNumber.FindOfType(DocumentType.CourierDocument).MapToDto(),
                            Number = _documentNumber.FindOfType(DocumentType.CourierDocument).NextValue(),
                            CourierType = courierType.CourierType,
                            CourierTypeName = courierType.ExternalCourierName,
                            DocumentType = CourierDocumentType.Default,
                            Cod = request.ShippingDocument.Cod,
                            CodValue = request.ShippingDocument.CodValue,
                            ShippingAddress = request.ShippingDocument.ShippingAddress,
                            Recipient = request.ShippingDocument.Recipient,
                            CodCurrency = _currency.FindBySymbol(currencies.Where(x => x.Item1 == order.Value<int>("id_currency")).FirstOrDefault()?.Item2)?.MapToDto(),
                            Packages = new List<CourierPackageDto>()
                        };
                        await _mediator.Send(new Commands.Courier.CreateCourierDocumentCommand(courierDto), cancellationToken);
                    }
                }

                // Reached only when every step inside this unit of work succeeded; an exception
                // skips it.
                worker.Complete();
            }

            return await Task.FromResult(Unit.Value);
        }
    }
}
