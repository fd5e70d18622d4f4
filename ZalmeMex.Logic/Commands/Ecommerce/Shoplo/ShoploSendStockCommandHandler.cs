/*
 * Pushes warehouse stock levels to Shoplo for materials flagged as e-commerce shop positions that
 * have logistic-unit history newer than the configured number of days. One unit of work supplies
 * the session for the history query. For each material found, the stock total comes from the
 * logistic-unit repository and the matching remote products are fetched. Each variant whose SKU
 * equals the reference and whose quantity differs is then updated. Progress is reported before,
 * during and after the run whenever a reporter is present.
 */
using MediatR;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploSendStockCommandHandler : IRequestHandler<ShoploSendStockCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public ShoploSendStockCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(ShoploSendStockCommand request, CancellationToken cancellationToken)
        {
            request.ProcessReporter?.ReportProgress(string.Format(ZalmeMex.Resources.Messages.IStartSendingInventoryTo0NumberOfDays1, "Shoplo", request.ShoploConfig.StockUpdateDays));

            using (var worker = _factory.Create())
            {
                var shoploClient = new ShoploClient(request.ShoploConfig);
                // Grouping by material processes each material once, however many history rows it
                // has in the window; with StockUpdateDays of 3, only rows later than midnight
                // three days before today count.
                var materialByDate = worker.Session.Query<LogisticUnitHistory>()
                    .Where(x =>
                        x.Material.MaterialTradeInfo.IsEcommerceShopPosition &&
                        x.Time > DateTime.Today.AddDays(-request.ShoploConfig.StockUpdateDays))
                    .GroupBy(x => x.Material);

                foreach (var item in materialByDate)
                {
                    // The same reference is used both to search products and to match variant
                    // SKUs, so this setting decides which material field must equal the SKU in
                    // Shoplo.
                    var reference = request.ShoploConfig.UseMaterialExternalReference
                        ? item.Key.ExternalReference
                        : item.Key.Reference;
                    var quantity = _logisticUnitRepository.SumByMaterial(item.Key);

                    dynamic products = await shoploClient.Products(1, reference);
                    foreach (var product in products)
                    {
                        // Ids and quantities arrive as dynamic values and are parsed from their
                        // string form; a non-numeric value throws and ends the whole run.
                        int productId = int.Parse(product.id.ToString());

                        foreach (var variant in product.variants)
                        {
                            if (variant.sku.ToString() == reference)
                            {
                                int variantId = int.Parse(variant.id.ToString());

                                // An update is sent only when the quantities differ, so unchanged
                                // stock causes no write.
                                if (decimal.Parse(variant.quantity.ToString()) != quantity)
                                {
                                    request.ProcessReporter?.ReportProgress(ZalmeMex.Resources.Messages.StockUpdate + $" {reference}:{quantity}", 0, reference);
                                    var parameters = new Dictionary<string, string> {{"quantity", quantity.ToString()}};
    
                                    await shoploClient.UpdateProduct(productId, variantId, parameters);
                                }
                            }
                        }
                    }
                }
            }
            
            request.ProcessReporter?.ReportProgress(string.Format(ZalmeMex.Resources.Messages.SendingOfWarehouseStockTo0Completed, "Shoplo"));
            
            return Unit.Value;
        }
    }
}
