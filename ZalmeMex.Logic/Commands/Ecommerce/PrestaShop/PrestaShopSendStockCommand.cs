/*
 * Pushes local stock quantities to a PrestaShop shop over its REST API. The handler finds
 * e-commerce materials whose logistic unit history changed within the last SendStockUpdateHours
 * hours and totals each one's stock through the repository. It then looks the material up in the
 * shop by reference, first as a product and then as a combination, and reads its stock_available
 * record. A PUT is sent only when the shop quantity differs from the local one. Each failure is
 * logged and skips only that material, so one bad reference does not stop the rest.
 */
using Serilog;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using RestSharp;
using System.Xml.Linq;
using MediatR;
using Convert = System.Convert;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class PrestaShopSendStockCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Supplies ApiUri, Token, Name, SendStockUpdateHours and UseMaterialExternalReference to
        /// the handler.
        /// </summary>
        public PrestaShopConfigDto Config;

        public PrestaShopSendStockCommand(PrestaShopConfigDto config)
        {
            Config = config;
        }
    }

    internal class ShoperSendStockCommandHandler : IRequestHandler<PrestaShopSendStockCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ILogger _seriLogger;

        public ShoperSendStockCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            // Entries are tagged with SourceContext "Prestashop" so this sync's log lines can be
            // filtered together.
            _seriLogger = Log.ForContext("SourceContext", "Prestashop");
        }

        public async Task<Unit> Handle(PrestaShopSendStockCommand request, CancellationToken cancellationToken)
        {
            var client = new RestClient(request.Config.ApiUri);
            // Basic authentication with the token as user name and an empty password, so the
            // header carries Base64 of the token followed by a colon.
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            using (var worker = _factory.Create(true, true))
            {
                // Only history rows newer than now minus SendStockUpdateHours count; with 24, the
                // window is the last day. Grouping by material means each changed material is
                // synced once, however many rows it has.
                var groups = worker.Session.Query<LogisticUnitHistory>()
                    .Where(x => x.Material.MaterialTradeInfo.IsEcommerceShopPosition == true
                                && x.Time > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                    .GroupBy(x => x.Material);
                foreach (var group in groups)
                {
                    // The chosen reference must match the shop's reference field, because it is
                    // the only key used in the lookups below.
                    string reference = request.Config.UseMaterialExternalReference
                        ? group.Key.ExternalReference
                        : @group.Key.Reference;
                    // The quantity is the repository's total for the material, not a sum of the
                    // history rows, which only decide which materials are synced.
                    var quantity = (int)_logisticUnitRepository.SumByMaterial(group.Key);
                    // A product miss falls back to the combinations lookup, and a miss there too
                    // is logged as an error and skipped.
                    var product = await Product(client, reference);
                    if (product == null)
                    {
                        product = await Combinations(client, reference);
                        if (product == null)
                        {
                            _seriLogger.Error(string.Format(ErrorMessages.MaterialWithReference0DoesNotExist, reference));
                            continue;
                        }
                    }
                    else if (!string.IsNullOrEmpty(product.Element("id_default_combination").Value))
                    {
                        // A product with a non-empty id_default_combination is skipped with a
                        // warning instead of being updated, so only a combination reference found
                        // by the fallback gets its stock written.
                        _seriLogger.Warning(string.Format(ErrorMessages.MaterialWithReference0IsACombination, reference));
                        continue;
                    }

                    var stock = await Stock(client, product);
                    // Stock returns null when the list is empty; such a material is logged and
                    // skipped.
                    if (stock == null)
                    {
                        _seriLogger.Error(ErrorMessages.QuantityUpdateError + ":" + reference);
                        continue;
                    }
                    if (Convert.ToInt32(stock.Element("quantity").Value) != quantity)
                    {
                        // The fetched stock_available element is changed in place and wrapped in a
                        // prestashop root, so its other fields are sent back as the shop returned
                        // them.
                        stock.SetElementValue("quantity", quantity);
                        var restRequest = new RestRequest("stock_availables", Method.PUT);
                        var xml = new XElement("prestashop", stock).ToString();
                        restRequest.AddParameter("text/xml", xml, ParameterType.RequestBody);
                        var responseMessage = await client.ExecuteAsync(restRequest, cancellationToken);
                        // A non-OK response is logged with its body, and the loop moves on without
                        // a retry.
                        if (!(responseMessage.StatusCode == HttpStatusCode.OK))
                        {
                            _seriLogger.Error(ErrorMessages.QuantityUpdateError + ":" + reference + " " + responseMessage.Content);
                        }
                        else
                        {
                            _seriLogger.Information($"{Messages.StockUpdate} Prestashop {request.Config.Name}. {Captions.Material}:{reference} - {Captions.Quantity}:{quantity}.");
                        }
                    }
                }
            }

            return Unit.Value;
        }

        private static async Task<XElement> Product(RestClient client, string reference)
        {
            // The reference goes into bracket filter syntax, so reference ABC becomes
            // filter[reference]=[ABC]. display=full returns every field, including
            // id_default_combination. The result is the first match, or null when the list is
            // empty. A body that is not XML makes XElement.Parse throw.
            var getProduct = new RestRequest("products");
            getProduct.AddParameter("display", "full");
            getProduct.AddParameter("filter[reference]", "[" + reference + "]");
            var productResponse = await client.ExecuteAsync(getProduct);
            var productData = XElement.Parse(productResponse.Content);
            var product = productData.Element("products").Elements("product").FirstOrDefault();

            return product;
        }

        private static async Task<XElement> Combinations(RestClient client, string reference)
        {
            // Same lookup against combinations. The element it returns is named combination, and
            // Stock uses that name to choose its filter.
            var getProduct = new RestRequest("combinations");
            getProduct.AddParameter("display", "full");
            getProduct.AddParameter("filter[reference]", "[" + reference + "]");
            var productResponse = await client.ExecuteAsync(getProduct);
            var productData = XElement.Parse(productResponse.Content);
            var product = productData.Element("combinations").Elements("combination").FirstOrDefault();

            return product;
        }

        private static async Task<XElement> Stock(RestClient client, XElement product)
        {
            var getStock = new RestRequest("stock_availables");
            getStock.AddParameter("display", "full");
            // A product filters stock by its own id. A combination filters by its parent
            // id_product and passes its own id as id_product_attribute.
            if (product.Name == "product")
            {
                getStock.AddParameter("filter[id_product]", "[" + product.Element("id").Value + "]");
            }
            else
            {
                getStock.AddParameter("filter[id_product]", "[" + product.Element("id_product").Value + "]");
                getStock.AddParameter("filter[id_product_attribute]", "[" + product.Element("id").Value + "]");
            }

            var stockResponse = await client.ExecuteAsync(getStock);
            var stockData = XElement.Parse(stockResponse.Content);
            // Only the first stock_available row is used, and null is returned when none match.
            var stock = stockData.Element("stock_availables").Elements("stock_available").FirstOrDefault();

            return stock;
        }
    }
}
