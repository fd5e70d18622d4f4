/*
 * Registers a courier document's tracking numbers as shipments on the matching Allegro order.
 * Inside one unit of work it loads the courier document and the shipping document linked to it,
 * resolves the Allegro order and its JSON config, and checks the positions and tracking numbers.
 * It then builds one shipment payload per tracking number. A missing piece ends the request,
 * either silently or with an error log. After the session closes, it GETs the shipments already on
 * the order, drops waybills already listed there, and POSTs each remaining one. Errors and the
 * final success are written by AddWorkerLog, which saves each log in its own lifetime scope and
 * unit of work.
 */
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Courier;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Worker;
using ZalmeMex.Resources;
using ZalmeMex.DataModel.Workers;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class
        AllegroSendTrackingNumberEventCommandHandler : IRequestHandler<AllegroSendTrackingNumberEventCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly IMediator _mediator;
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly WorkerLogRepository _workerLogRepository;
        private readonly DbSettingRepository _setting;
        /// <summary>
        /// Used only by AddWorkerLog, to resolve a separate UnitOfWorkFactory so each log is saved
        /// apart from this handler's unit of work.
        /// </summary>
        private readonly ILifetimeScope _lifetimeScope;

        public AllegroSendTrackingNumberEventCommandHandler(UnitOfWorkFactory factory, CourierDocumentRepository courierDocumentRepository, IMediator mediator, JsonSettingRepository jsonSettingRepository, WorkerLogRepository workerLogRepository, DbSettingRepository setting, ILifetimeScope lifetimeScope)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _mediator = mediator;
            _jsonSettingRepository = jsonSettingRepository;
            _workerLogRepository = workerLogRepository;
            _setting = setting;
            _lifetimeScope = lifetimeScope;
        }

        public async Task<Unit> Handle(AllegroSendTrackingNumberEventCommand request, CancellationToken cancellationToken)
        {
            // Holds one payload per tracking number, and is later filtered against the shipments
            // Allegro already lists.
            var dataObject = new List<AllegroShipments>();
            // These locals are assigned inside the session block and read after it, when the HTTP
            // calls run without a database session.
            string orderNumber;
            string url;
            DataModel.Courier.CourierDocument courierDocument;
            DataModel.Settings.JsonSetting setting;
            ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto config;
            DataModel.Shipment.ShippingDocument shippingDocument;
            //Create new session to get document data
            using (var worker = _factory.Create(true, true))
            {
                // A missing courier document ends the request without any log.
                courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocumentId);
                if (courierDocument == null)
                    return Unit.Value;

                // The shipping document is found through its CourierDocumentItem link. If none is
                // linked, nothing is sent.
                var shippingInfo = worker.Session.Query<DataModel.Shipment.ShippingDocument>()
                    .FirstOrDefault(x => x.CourierDocumentItem.Id == courierDocument.Id);
                if (shippingInfo == null) return Unit.Value;

                // A WZ document is used directly, and any other type is replaced by its Order.
                // Only documents whose Source is Allegro continue.
                shippingDocument = shippingInfo.DocumentType == Common.Enums.Shipping.ShippingDocumentType.Wz ? shippingInfo : shippingInfo.Order;
                if (shippingDocument == null || shippingDocument.Source != Common.Enums.Document.DocumentSource.Allegro) return Unit.Value;

                // SourceDetails names the Ecommerce JSON setting that holds this order's Allegro
                // config. If there is no such setting, the request ends quietly.
                setting =
                    _jsonSettingRepository.FindOne(Common.Settings.JsonSettingType.Ecommerce,
                        shippingDocument.SourceDetails);
                if (setting == null) return Unit.Value;

                config =
                    JsonConvert.DeserializeObject<ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>(setting.Value);
                // Sending is switched on per config by SendNumberTrackingPackage. When it is
                // false, the request returns without a log.
                if (!config.SendNumberTrackingPackage) return Unit.Value;

                orderNumber = shippingDocument.ExternalOrder;
                // Each position becomes a lineItems id, so every position needs an
                // ExternalEcommerceNumber. An empty position list, or any blank number, logs an
                // error and stops.
                if (shippingDocument.Positions.Count == 0 || shippingDocument.Positions.Any(x => string.IsNullOrEmpty(x.ExternalEcommerceNumber)))
                {
                    await AddWorkerLog(new WorkerLog()
                    {
                        DateAdded = System.DateTime.Now,
                        LogType = Common.Enums.LogType.Errors,
                        Level = 3,
                        DocumentNumber = courierDocument.Number,
                        Message = "Brak numeru zamówienia allegro w pozycji zamówienia dokumentu " + shippingDocument.Number
                    });
                    return Unit.Value;
                }

                // The literal values "Error" and "Wait" are treated as invalid tracking numbers
                // and are logged rather than sent.
                if (courierDocument.TrackingNumbers == "Error" ||
                    courierDocument.TrackingNumbers == "Wait")
                {
                    await AddWorkerLog(new WorkerLog()
                    {
                        DateAdded = System.DateTime.Now,
                        LogType = Common.Enums.LogType.Errors,
                        Level = 3,
                        DocumentNumber = courierDocument.Number,
                        Message = "Błędny numer numeru wysyłki w dokumencie kurierskim " + courierDocument.Number
                    });
                    return Unit.Value;
                }

                // A null or empty TrackingNumbers is logged as missing.
                if (string.IsNullOrEmpty(courierDocument.TrackingNumbers))
                {
                    await AddWorkerLog(new WorkerLog()
                    {
                        DateAdded = System.DateTime.Now,
                        LogType = Common.Enums.LogType.Errors,
                        Level = 3,
                        DocumentNumber = courierDocument.Number,
                        Message = "Brak numeru śledzenia w dokumencie WK " + courierDocument.Number
                    });
                    return Unit.Value;
                }


                // TrackingNumbers holds numbers separated by spaces. For example, "A1  B2" splits
                // into "A1", "" and "B2"; the empty piece is skipped, which gives two shipments.
                var trackingNumbers = courierDocument.TrackingNumbers.Split(' ');
                foreach (var number in trackingNumbers)
                {
                    if (string.IsNullOrWhiteSpace(number)) continue;
                    // Every shipment repeats all positions of the document as its line items.
                    // carrierName is the uppercased CourierTypeName for type Other, and otherwise
                    // the uppercased enum name, so Dpd gives "DPD".
                    dataObject.Add(new AllegroShipments()
                    {
                        carrierId = CourierId(courierDocument.CourierType),
                        waybill = number.Replace(" ", ""),
                        carrierName = ((int)courierDocument.CourierType) == (int)Common.Enums.Courier.CourierTypeEnum.Other ? 
                        courierDocument.CourierTypeName.ToUpper() : courierDocument.CourierType.ToString().ToUpper(),
                        lineItems = shippingDocument.Positions.Select(x => new AllegroShipmentsItem() { id = x.ExternalEcommerceNumber }).ToList()
                    });
                }

                // The base URL is read while the session is still open.
                url = _setting.FindByName(DbSettingEnum.AllegroBaseUrl).Value;
            }

            // The token is requested with the config loaded above. Both Content-Type and Accept
            // use Allegro's versioned media type.
            var client = new RestClient(url);
            client.AddDefaultHeader("Content-Type", "application/vnd.allegro.public.v1+json");
            client.AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            client.AddDefaultHeader("Authorization", "Bearer " + await _mediator.Send(new AllegroGetTokenCommand(config), cancellationToken));
            // Fetches the shipments already registered on the checkout form, so waybills sent on
            // an earlier run are not posted again.
            var req = new RestRequest("/order/checkout-forms/{checkoutFormId}/shipments", Method.GET);
            req.AddUrlSegment("checkoutFormId", orderNumber);
            var response = await client.ExecuteAsync(req, cancellationToken);

            // Any status other than 200 is logged and then thrown as a WmsException, and nothing
            // is posted.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                await AddWorkerLog(new WorkerLog()
                {
                    DateAdded = System.DateTime.Now,
                    LogType = Common.Enums.LogType.Errors,
                    Level = 3,
                    DocumentNumber = courierDocument.Number,
                    Message = $"GET {response.StatusCode}\n{response.ResponseUri}\n{response.Content}"
                });

                throw new WmsException($"GET {response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
            }

            var content = JObject.Parse(response.Content);

            // Reads the waybill string of each item in the response's shipments array.
            var waybills = content["shipments"].Select(x => x["waybill"].Value<string>());

            // Keeps only the waybills Allegro does not list yet. For example, local A1 and B2
            // against remote A1 leaves only B2.
            dataObject = dataObject.Where(x => !waybills.Contains(x.waybill)).ToList();

            // If every waybill is already on Allegro, the handler returns without writing a
            // success log.
            if (dataObject.Count == 0)
                return Unit.Value;

            // Each remaining shipment is sent as its own POST. The first failure logs and throws;
            // earlier posts stay in place and later ones are not sent.
            foreach (var element in dataObject)
            {
                var reqPost = new RestRequest("/order/checkout-forms/{checkoutFormId}/shipments", Method.POST);
                reqPost.AddUrlSegment("checkoutFormId", orderNumber);
                var jsonData = JsonConvert.SerializeObject(element);
                reqPost.AddParameter("application/vnd.allegro.public.v1+json", jsonData, ParameterType.RequestBody);

                response = await client.ExecuteAsync(reqPost, cancellationToken);

                // Both 200 and 201 count as success here.
                if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Created)
                {
                    await AddWorkerLog(new WorkerLog()
                    {
                        DateAdded = System.DateTime.Now,
                        LogType = Common.Enums.LogType.Errors,
                        Level = 3,
                        DocumentNumber = courierDocument.Number,
                        Message = $"POST {response.StatusCode}\n{response.ResponseUri}\n{response.Content}"
                    });
                    throw new WmsException($"POST {response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                }
                    
            }

            // The success log shows the whole TrackingNumbers string, including waybills that were
            // already on Allegro. It sets neither LogType nor DocumentNumber.
            await AddWorkerLog(new WorkerLog()
            {
                DateAdded = System.DateTime.Now,
                Level = 1,
                Message = string.Format(Messages.PackageTrackingNumber0SentForOrder1, courierDocument.TrackingNumbers, orderNumber)
            });

            return Unit.Value;
        }

        /// <summary>
        /// Opens a child lifetime scope and resolves a new UnitOfWorkFactory from it, then saves
        /// the log in that unit of work and calls Complete there. The log's unit of work is
        /// therefore separate from whatever the handler's own session does. Disposing the scope
        /// releases what was resolved from it.
        /// </summary>
        private async Task AddWorkerLog(WorkerLog workerLog)
        {
            using (var logScope = _lifetimeScope.BeginLifetimeScope())
            {
                using (var worker = logScope.Resolve<UnitOfWorkFactory>().Create(false, true))
                {
                    //create log in new session
                    await worker.Session.SaveAsync(workerLog);
                    worker.Complete();
                    return;
                }
            }
        }

        /// <summary>
        /// Maps the courier type to Allegro's carrier id. Any type not listed, including Other,
        /// becomes "OTHER".
        /// </summary>
        private string CourierId(Common.Enums.Courier.CourierTypeEnum courierType)
        {
            switch (courierType)
            {
                case Common.Enums.Courier.CourierTypeEnum.Gls:
                    return "GLS";
                case Common.Enums.Courier.CourierTypeEnum.Dpd:
                    return "DPD";
                case Common.Enums.Courier.CourierTypeEnum.Ups:
                    return "UPS";
                case Common.Enums.Courier.CourierTypeEnum.Torritor:
                    return "TORRITOR";
                case Common.Enums.Courier.CourierTypeEnum.InPost:
                    return "INPOST";
                case Common.Enums.Courier.CourierTypeEnum.DHL:
                    return "DHL";
                case Common.Enums.Courier.CourierTypeEnum.PocztaPolska:
                    return "POCZTA_POLSKA";
                default:
                    return "OTHER";
            }
        }

        /// <summary>
        /// The lowercase property names are serialized as written, so they are the JSON field names
        /// sent in the POST body.
        /// </summary>
        private struct AllegroShipments
        {
            public string carrierId { get; set; }
            public string waybill { get; set; }
            public string carrierName { get; set; }

            public List<AllegroShipmentsItem> lineItems { get; set; }
        }

        /// <summary>
        /// One line item, identified by the position's ExternalEcommerceNumber.
        /// </summary>
        private struct AllegroShipmentsItem
        {
            public string id { get; set; }
        }
    }
}
