/*
 * Downloads one order from the Shoper REST API and merges it into an existing shipping document.
 * When the request carries no document, it is loaded by number. Delivery types, payments and
 * currencies are then read through a 12-hour cache keyed per config name, a bearer token is
 * obtained, and the order is fetched. The order's delivery type picks a courier, products are
 * matched to materials by code to rebuild positions, and the document is saved in a final unit of
 * work. ErrorMessageDetails carries state between downloads: "COURIER", a product code, null or
 * empty decide which steps run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Commands.Courier;
using ZalmeMex.Logic.Commands.Ecommerce.Courier;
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

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    internal class ShoperDownloadOrderCommandHandler : IRequestHandler<ShoperDownloadUpdateOrderCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly ShippingDocumentRepository _shippingDocument;
        /// <summary>
        /// Each read below opens its own short unit of work; the save and follow-up commands share
        /// a single one at the end.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currency;
        private readonly CourierDocumentHelper _courierDocumentHelper;
        private readonly DocumentNumberRepository _documentNumber;
        private readonly IWmsCache _cache;
        private readonly MaterialRepository _material;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedService;

        public ShoperDownloadOrderCommandHandler(
            IMediator mediator,
            ShippingDocumentRepository shippingDocument,
            UnitOfWorkFactory factory, 
            CurrencyRepository currency,
            CourierDocumentHelper courierDocumentHelper,
            DocumentNumberRepository documentNumber,
            IWmsCache cache,
            MaterialRepository material,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedService)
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
        }

        public async Task<Unit> Handle(ShoperDownloadUpdateOrderCommand request, CancellationToken cancellationToken)
        {
            // A caller may pass the document already mapped; only otherwise is it looked up by
            // number, together with its connected services.
            if (request.ShippingDocument == null)
            {
                using (_factory.Create())
                {
                    var document = await _shippingDocument.FindByNumberAsync(request.NumberShippingDocument);
                    request.ShippingDocument =
                        ShippingDocumentMapper.MapToDto(document, new ShippingDocumentFilterDto());
                    request.ShippingDocument.ConnectedServices =
                        (await _shippingDocumentConnectedService.FindServicesOfDocumentAsync(document)).Select(x =>
                            ShippingDocumentConnectedServiceMapper.MapToDto(x)).ToList();
                }
                // A bad number stops the command with an exception here, while the connection
                // failures further down are only reported and end it quietly.
                if (request.ShippingDocument == null)
                {
                    throw new WmsException("Błędny numer zamówienia");
                }
            }
            
            // Each cache holds (id, name) pairs for this shop, so ids on the order can be turned
            // into names without calling the API on every download.
            var shippings = await _cache.GetOrCreateAsync("ShoperShipping"+request.Config.Name, async () =>
            {
                var shipping = await _mediator.Send(new ShoperDownloadDelieryTypesCommand(request.Config), cancellationToken);

                return JArray.Parse(shipping).Select(x => new Tuple<int, string>(x.Value<int>("shipping_id"), x.Value<string>("name"))).ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
            await _cache.GetOrCreateAsync("ShoperPayments"+request.Config.Name, async () =>
            {
                var payments = await _mediator.Send(new ShoperDownloadPaymentsCommand(request.Config), cancellationToken);

                return JArray.Parse(payments).Select(x => new Tuple<int, string>(x.Value<int>("payment_id"), x.Value<string>("name"))).ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
            var currencies = await _cache.GetOrCreateAsync("ShoperCurrencies"+request.Config.Name, async () =>
            {
                var currencies = await _mediator.Send(new ShoperDownloadCurrenciesCommand(request.Config), cancellationToken);

                return JArray.Parse(currencies).Select(x => new Tuple<int, string>(x.Value<int>("currency_id"), x.Value<string>("name"))).ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
            
            // Authentication runs on every call; the token itself is not cached.
            string apiKey;
            try
            {
                apiKey = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
            }
            catch (Exception e)
            {
                request.ProcessReporter.ReportError("Błąd w połączeniu z systemem Shoper: " + e.Message);
                return Unit.Value;
            }

            if (string.IsNullOrEmpty(apiKey))
            {
                request.ProcessReporter.ReportError("Błąd w połączeniu z systemem Shoper.");
                return Unit.Value;
            }
            
            var client = new RestClient(request.Config.ApiUri);
            client.AddDefaultHeader("authorization",
                $"Bearer {apiKey}");

            var r = new RestRequest("/orders/{id}", Method.GET);
            r.AddOrUpdateParameter("id", request.ShippingDocument.ExternalId, ParameterType.UrlSegment);
            IRestResponse response =
                await client.ExecuteGetAsync(r, cancellationToken);
            // Any non-200 answer is reported with status, URI and body, and nothing is saved.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                return Unit.Value;
            }

            var item = new OrderShoper(JObject.Parse(response.Content), client);
            
            // The order's shipping_id is matched to a cached delivery-type name, and couriers from
            // source 8 alone are searched by that name. If no delivery type matches, no courier
            // is taken.
            var couriers = await _mediator.Send(new EcommerceCourierQuery(new EcommerceCourierFilterDto
                {
                    ExternalCourierNameFilter = shippings
                        .Where(x => x.Item1 == item.OrderInfo.Value<int>("shipping_id"))
                        .FirstOrDefault()?.Item2,
                    Sources = new List<int> {8},
                    IncludeAllSources = false
                }),
                cancellationToken);
            // When no delivery type matches, the query above gets a null name filter; this check
            // keeps any result of that query from being used.
            var courier = shippings.Any(x => x.Item1 == item.OrderInfo.Value<int>("shipping_id")) ? couriers.Items.FirstOrDefault() : null;

            // "COURIER" marks a document held back for lack of a courier. Once one is found, the
            // connected services are replaced by a single shipping line priced shipping_cost ×
            // currency_rate, for example 15 × 4.5 = 67.5. Clearing ErrorMessageDetails to null
            // lets the block below import positions in the same pass.
            if (request.ShippingDocument.ErrorMessageDetails == "COURIER" && courier != null)
            {
                var connectedService = new ShippingDocumentConnectedServiceDto()
                {
                    Quantity = 1,
                    SingleUnitPrice = (item.OrderInfo.Value<decimal>("shipping_cost") * item.OrderInfo.Value<decimal>("currency_rate")),
                    ServiceItem = courier.ServiceItem,
                    MeasurementUnit = courier.ServiceItem.MeasurementUnit
                };
                connectedService.TaxRate = connectedService.ServiceItem.TaxRate;
                request.ShippingDocument.ConnectedServices = new List<ShippingDocumentConnectedServiceDto>();
                request.ShippingDocument.ConnectedServices.Add(connectedService);
                request.ShippingDocument.ErrorMessage = string.Empty;
                request.ShippingDocument.ErrorMessageDetails = null;
            }
            
            var linesImported = false;
            // Positions are rebuilt when the marker is null, as on a new document, or holds a
            // product code from an earlier failed import. An empty marker means an earlier pass
            // imported them, so they are left alone.
            if (request.ShippingDocument.ErrorMessageDetails != "COURIER" && request.ShippingDocument.ErrorMessageDetails != string.Empty)
            {
                linesImported = true;
                request.ShippingDocument.ErrorMessageDetails = string.Empty;
                request.ShippingDocument.ErrorMessage = string.Empty;
                
                if (request.ShippingDocument.Positions == null)
                {
                    request.ShippingDocument.Positions = new List<ShippingDocumentPositionDto>();
                }

                foreach (JObject orderProduct in item.Products)
                {
                    MaterialDto material;
                    using (_factory.Create())
                    {
                        // The Shoper product code is matched against the material reference.
                        var materialEntity = await _material.FindByReferenceAsync(orderProduct.Value<string>("code"));
                        if (materialEntity == null)
                        {
                            material = null;
                        }
                        else
                        {
                            material = MaterialMapper.MapToDto(materialEntity, new MaterialFilterDto());
                        }
                    }
                    
                    if (material != null)
                    {
                        // Both prices are the shop price times the order's currency rate, for
                        // example 10 × 4.3 = 43.
                        var position = new ShippingDocumentPositionDto
                        {
                            PlannedQuantity = orderProduct.Value<decimal>("quantity"),
                            NetUnitPrice = orderProduct.Value<decimal>("price") * item.OrderInfo.Value<decimal>("currency_rate"),
                            NetUnitPriceInCurrency = orderProduct.Value<decimal>("price") * item.OrderInfo.Value<decimal>("currency_rate"),
                            ExternalEcommerceNumber = orderProduct["id"].ToString(),
                            Material = material,
                        };
                        position.TaxRate = position.Material.TaxRate;
                        position.Unit = position.Material.Unit;
                        request.ShippingDocument.Positions.Add(position);
                    }
                    else
                    {
                        // One unknown product fails the whole order: its code becomes the marker,
                        // every position added so far is dropped, and the loop stops. Because the
                        // marker is neither "COURIER" nor empty, the next download tries the
                        // import again, and the non-empty ErrorMessage keeps the follow-up steps
                        // below from running.
                        request.ShippingDocument.ErrorMessageDetails = orderProduct.Value<string>("code");
                        request.ShippingDocument.ErrorMessage =
                            "brak połączonych materiałów do produktu " +
                            request.ShippingDocument.ErrorMessageDetails;
                        request.ShippingDocument.Positions.Clear();
                        break;
                    }
                }
            }

            // Status and paid amount are refreshed on every download, even when the positions are
            // not rebuilt. Complete is reached only if every send in this block succeeds, because
            // an exception skips it.
            using (var worker = _factory.Create(false, true))
            {
                // The order's status_id is translated through the config before it is stored.
                request.ShippingDocument.Status = Helpers.Ecommerce.Shoper.MapToStatus(item.OrderInfo.Value<int>("status_id"), request.Config);
                request.ShippingDocument.AmountPaid = item.OrderInfo.Value<decimal>("paid") * item.OrderInfo.Value<decimal>("currency_rate");
                await _mediator.Send(
                    new UpdateShippingDocumentCommand(request.ShippingDocument.Id, request.ShippingDocument),
                    cancellationToken);
                // Follow-up steps run only on the pass that rebuilt the positions and only when no
                // error message was set, so downloading the order again does not repeat them.
                if (linesImported && request.ShippingDocument.ErrorMessage == string.Empty)
                {
                    // Id > 0 is required because both follow-up commands work on the saved
                    // document by its id.
                    if (request.Config.OrderDownloadCreateReservation && request.ShippingDocument.Id > 0)
                    {
                        await _mediator.Send(new CreateDocumentReservationsCommand(request.ShippingDocument.Id),
                            cancellationToken);
                    }

                    // This step uses the courier found above. If none was found, this block is
                    // skipped.
                    if (request.Config.CreateCourierDocument && request.ShippingDocument.Id > 0 && courier != null)
                    {
                        // The courier-type configuration is read first, because the InPost branch
                        // below falls back to its default settings.
                        var courierConfig = await _courierDocumentHelper.CourierConfig(courier.CourierType, cancellationToken);
                        var courierInput = new CourierDocumentDto
                        {
                            DocumentNumber = DocumentNumberMapper.MapToDto(_documentNumber.FindOfType(DocumentType.Courier), false),
                            Number = _documentNumber.FindOfType(DocumentType.Courier).NextValue(),
                            CourierType = courier.CourierType,
                            CourierTypeName = courier.ExternalCourierName,
                            DocumentType = CourierDocumentType.Shipping,
                            Cod = request.ShippingDocument.Cod,
                            CodValue = request.ShippingDocument.CodValue,
                            ShippingAddress = request.ShippingDocument.ShippingAddress,
                            Recipient = request.ShippingDocument.Recipient,
                            CodCurrency = _currency.FindBySymbol(currencies.Where(x => x.Item1 == item.OrderInfo.Value<int>("currency_id"))
                                .FirstOrDefault()?.Item2)?.MapToDto(),
                            Packages = new List<CourierPackageDto>()
                        };
                        if (courier.CourierType == CourierTypeEnum.Inpost)
                        {
                            // For InPost, the chosen pickup point from the order is written into
                            // the address reference when the order has one.
                            if (item.OrderInfo["pickup_point"] != null)
                            {
                                courierInput.ShippingAddress.Reference = item.OrderInfo["pickup_point"].ToString();
                            }

                            // The courier's own settings win when they are present and non-empty.
                            // Otherwise the courier config is cast to the InPost type and its
                            // default document settings are serialized.
                            courierInput.CustomSettingJson = courier.CustomSettingJson == null || !courier.CustomSettingJson.Any() ? JsonConvert.SerializeObject(((InPostConfigDto)courierConfig).DefaultDocumentConfig) : courier.CustomSettingJson;
                        }

                        await _mediator.Send(new CreateCourierDocumentCommand(courierInput),
                            cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
