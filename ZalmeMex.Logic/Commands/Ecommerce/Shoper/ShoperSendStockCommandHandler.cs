/*
 * Sends the current warehouse stock of ecommerce materials to a Shoper store. The handler first
 * gets a bearer token through the mediator; an exception or an empty token is reported and ends
 * the run. Inside one unit of work it selects materials whose logistic unit history changed
 * recently. For each one it looks up the matching Shoper products by stock code and sends a PUT
 * with the new quantity only where the shop's stock differs. A failure for one material or product
 * is reported and skipped, so the rest still run. ProcessReporter is optional and is null-checked
 * everywhere.
 */
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NHibernate.Linq;
using RestSharp;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperSendStockCommandHandler : IRequestHandler<ShoperSendStockCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly IMediator _mediator;

        public ShoperSendStockCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ReservationRepository reservationRepository, IMediator mediator)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _reservationRepository = reservationRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(ShoperSendStockCommand request, CancellationToken cancellationToken)
        {
            string accessToken;
            try
            {
                // Authentication goes through the mediator. Any exception becomes a reported error
                // and an early return, so nothing is sent without a token.
                accessToken = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
            }
            catch (Exception ex)
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError(ErrorMessages.RequestFailed + ": " + ex.Message);
                return Unit.Value;
            }

            // A missing token without an exception is handled the same way: it is reported and the
            // run stops.
            if (string.IsNullOrEmpty(accessToken))
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError(ErrorMessages.RequestFailed + ".");
                return Unit.Value;
            }

            using (var worker = _factory.Create(true))
            {
                var shoperClient = new RestClient(request.Config.ApiUri);

                shoperClient.AddDefaultHeader("authorization", "Bearer " + accessToken);

                // One request object is reused for every material; only its "filters" parameter
                // changes between iterations.
                var restRequestProduct = new RestRequest("/products");

                // Keeps history entries newer than SendStockUpdateHours before local now. With 24
                // and a run at 10:00, entries after 10:00 the day before count. Grouping by
                // Material gives each changed material once, however many entries it has.
                var materials = worker.Session.Query<LogisticUnitHistory>()
                    .Where(x => x.Material.MaterialTradeInfo.IsEcommerceShopPosition && x.Time > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                    .GroupBy(x => x.Material);

                foreach (var material in materials)
                {
                    // The configuration decides whether Shoper stock codes match the material's
                    // external reference or its internal reference.
                    var reference = request.Config.UseMaterialExternalReference ? material.Key.ExternalReference : material.Key.Reference;
                    // The quantity sent is the total over all logistic units of the material, not
                    // only the ones that changed.
                    var quantity = _logisticUnitRepository.SumByMaterial(material.Key);

                    // JsonConvert.ToString quotes and escapes the value, so reference X1 gives
                    // {"stock.code":{"=":"X1"}}. A null reference becomes "". AddOrUpdateParameter
                    // replaces the previous material's filter instead of adding a second one.
                    restRequestProduct.AddOrUpdateParameter("filters", "{\"stock.code\":{\"=\":" + JsonConvert.ToString(reference ?? string.Empty) + "}}");
                    var responseProduct = await shoperClient.ExecuteAsync(restRequestProduct, cancellationToken);

                    // A failed call or an empty body means no product list can be read, so the
                    // material is reported and skipped.
                    if (!responseProduct.IsSuccessful || string.IsNullOrEmpty(responseProduct.Content))
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter.ReportError(ErrorMessages.RequestFailed + ": " + reference);
                        continue;
                    }

                    var jsonObjectProduct = JObject.Parse(responseProduct.Content);

                    // A missing "list" key gives an empty array, so nothing is updated for that
                    // material. Every matching product is handled, which covers several products
                    // that share a stock code.
                    foreach (JObject jsonProduct in jsonObjectProduct.Value<JArray>("list") ?? new JArray())
                    {
                        var stockId = jsonProduct["stock"].Value<int>("stock_id");

                        // Compares the shop's integer stock with the local sum. If the shop shows
                        // 5 and the local sum is 5, no request is sent.
                        if (jsonProduct["stock"].Value<int>("stock") != quantity)
                        {
                            var restRequest = new RestRequest("/product-stocks/" + stockId, Method.PUT);
                            restRequest.AddJsonBody(new { stock = quantity });
                            var responseStock = await shoperClient.ExecuteAsync(restRequest, cancellationToken);
                            if (!responseStock.IsSuccessful)
                            {
                                if (request.ProcessReporter != null)
                                    await request.ProcessReporter.ReportError(ErrorMessages.RequestFailed + ": " + reference);
                                // Only this product is skipped; the loop goes on with the next
                                // product of the same material.
                                continue;
                            }
                            // Progress is reported only after a successful update. The quantity is
                            // shown rounded to an int.
                            request.ProcessReporter?.ReportProgress(String.Format("{0} Shoper {1}. {2}:{3}", Messages.StockUpdate, request.Config.Name, reference, Convert.ToInt32(quantity)), 0, reference);
                        }
                    }
                }
            }
            return Unit.Value;
        }
    }
}
