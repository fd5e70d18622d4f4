/*
 * Loads one material's transaction history for the date filter and turns it into price statistics.
 * Ten report requests keyed on DataSource.Id and _dateFiler run concurrently, each filling its own
 * local collection. After all finish, each collection is bound to its grid and reduced to a last
 * price, an arithmetic mean and a weighted mean. These values go both into text editors and into
 * one row of a summary vertical grid. Production positions and recipe lists are then fetched one
 * after another.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialInfoEditView : BaseEditView<MaterialDto>
    {
        /// <summary>
        /// Runs the whole refresh: parallel report queries, then summary rows and editors, then
        /// sequential loads of production positions and recipes.
        /// </summary>
        private async Task DownloadDocuments()
        {
            // Every request below passes _dateFiler, so this call has to come before any task is
            // started.
            WriteToDateFilter();

            // tasks holds the ten concurrent queries so one WhenAll can await them all; vGridItems
            // collects the summary rows in display order.
            var tasks = new List<Task>();
            var vGridItems = new List<MaterialVGridItemDto>();

            // Each of these locals is written by exactly one task and read only after
            // Task.WhenAll, so no two tasks ever share a variable.
            ICollection<TransactionDto> deliveryOrderTransactions = null;
            ICollection<TransactionDto> deliveryTransactions = null;
            ICollection<TransactionDto> incomeTransactions = null;
            ICollection<TransactionDto> shippingTransactions = null;
            ICollection<TransactionDto> shippingFinishedTransactions = null;
            ICollection<TransactionDto> outcomeTransactions = null;
            ICollection<TransactionDto> outcomeFinishedTransactions = null;
            ICollection<TransactionDto> invoiceTransactions = null;

            ICollection<TransactionDto> correctionDeliveryTransactionsMinus = null;
            ICollection<TransactionDto> correctionDeliveryFinishedTransactionsMinus = null;

            ICollection<TransactionDto> correctionShippingTransactionsMinus = null;
            ICollection<TransactionDto> correctionShippingFinishedTransactionsMinus = null;

            ICollection<TransactionDto> correctionDeliveryTransactionsPlus = null;

            ICollection<TransactionDto> correctionShippingTransactionsPlus = null;

            // Task.Run puts each request on the thread pool, so the continuations after await
            // don't resume on the UI thread; results are kept in locals and touch no control until
            // after WhenAll.
            tasks.Add(Task.Run(async () =>
            {
                var result = await ClientProvider.Provide<IReportClient>().InvoiceMaterialTransactions(DataSource.Id, _dateFiler);
                invoiceTransactions = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                // Delivery orders are the only delivery query that also accepts New and Correction
                // statuses besides Exported; the other delivery queries ask the server for
                // Exported only.
                var result = await ClientProvider.Provide<IReportClient>().DeliveryMaterialTransactions(DataSource.Id, _dateFiler, new List<DeliveryDocumentType> { DeliveryDocumentType.DeliveryOrder }, new List<DocumentStatus> { DocumentStatus.Exported, DocumentStatus.New, DocumentStatus.Correction });
                deliveryOrderTransactions = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                var result = await ClientProvider.Provide<IReportClient>().DeliveryMaterialTransactions(DataSource.Id, _dateFiler, new List<DeliveryDocumentType> { DeliveryDocumentType.Delivery }, new List<DocumentStatus> { DocumentStatus.Exported });
                deliveryTransactions = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                var result = await ClientProvider.Provide<IReportClient>().DeliveryMaterialTransactions(DataSource.Id, _dateFiler, new List<DeliveryDocumentType> { DeliveryDocumentType.IncomeDocument }, new List<DocumentStatus> { DocumentStatus.Exported });
                incomeTransactions = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                // Interior income documents are split by correction type: a WeightIncrease request
                // fills the delivery-plus collection.
                var result = await ClientProvider.Provide<IReportClient>().DeliveryMaterialTransactions(DataSource.Id, _dateFiler, new List<DeliveryDocumentType> { DeliveryDocumentType.InteriorIncomeDocument }, new List<DocumentStatus> { DocumentStatus.Exported }, CorrectionDocumentType.WeightIncrease);
                correctionDeliveryTransactionsPlus = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                // The WeightDecrease request on interior income documents fills the shipping-plus
                // collection.
                var result = await ClientProvider.Provide<IReportClient>().DeliveryMaterialTransactions(DataSource.Id, _dateFiler, new List<DeliveryDocumentType> { DeliveryDocumentType.InteriorIncomeDocument }, new List<DocumentStatus> { DocumentStatus.Exported }, CorrectionDocumentType.WeightDecrease);
                correctionShippingTransactionsPlus = result;
            }));

            tasks.Add(Task.Run(async () =>
            {
                // No status is passed for shippings, so every status comes back; the Exported
                // subset is built in the same task for the statistics.
                var result = await ClientProvider.Provide<IReportClient>().ShippingMaterialTransactions(DataSource.Id, _dateFiler, ShippingDocumentType.Shipping);
                shippingTransactions = result;
                // The full list feeds the grid, while only this Exported subset feeds last,
                // arithmetic and weighted price.
                shippingFinishedTransactions = shippingTransactions.Where(x => x.DocumentStatus == DocumentStatus.Exported).ToList();
            }));

            tasks.Add(Task.Run(async () =>
            {
                var result = await ClientProvider.Provide<IReportClient>().ShippingMaterialTransactions(DataSource.Id, _dateFiler, ShippingDocumentType.OutcomeDocument);

                outcomeTransactions = result;
                // The same split applies to outcome documents: grid gets all statuses, statistics
                // get only Exported rows.
                outcomeFinishedTransactions = outcomeTransactions.Where(x => x.DocumentStatus == DocumentStatus.Exported).ToList();
            }));

            tasks.Add(Task.Run(async () =>
            {
                // Interior outcome documents with WeightDecrease fill the delivery-minus
                // collection, and its Exported subset is taken here too.
                var result = await ClientProvider.Provide<IReportClient>().ShippingMaterialTransactions(DataSource.Id, _dateFiler, ShippingDocumentType.InteriorOutcomeDocument, CorrectionDocumentType.WeightDecrease);
                correctionDeliveryTransactionsMinus = result;
                correctionDeliveryFinishedTransactionsMinus =
                    correctionDeliveryTransactionsMinus
                        .Where(x => x.DocumentStatus == DocumentStatus.Exported)
                        .ToList();
            }));

            tasks.Add(Task.Run(async () =>
            {
                // Interior outcome documents with WeightIncrease fill the shipping-minus
                // collection.
                var result = await ClientProvider.Provide<IReportClient>().ShippingMaterialTransactions(DataSource.Id, _dateFiler, ShippingDocumentType.InteriorOutcomeDocument, CorrectionDocumentType.WeightIncrease);
                correctionShippingTransactionsMinus = result;
                correctionShippingFinishedTransactionsMinus =
                    correctionShippingTransactionsMinus
                        .Where(x => x.DocumentStatus == DocumentStatus.Exported)
                        .ToList();
            }));

            // If any request throws, this await rethrows and none of the bindings below run, so
            // every editor and grid keeps its previous content.
            await Task.WhenAll(tasks);

            // The grid shows every fetched delivery order, including New and Correction ones.
            bindingSourceDeliveryOrder.DataSource = deliveryOrderTransactions;
            // The ?? "" keeps Title non-null if the resource string is missing; the interpolated
            // titles below turn a null caption into just the sign suffix.
            var deliveryOrder = new MaterialVGridItemDto
            {
                Title = Captions.DeliveryOrder ?? ""
            };
            // The chained assignment stores the same value in the summary row and the editor. The
            // latest CloseDocumentDate wins: prices 10 on 1 March and 12 on 5 March give 12. On
            // tied dates the stable sort keeps the first in source order. An empty list gives
            // null, which clears the editor.
            textEditDeliveryOrderLast.EditValue = deliveryOrder.LastPrice = deliveryOrderTransactions.Any() ? deliveryOrderTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            // Plain mean of NetUnitPrice: prices 10 and 12 give 11 whatever the quantities.
            textEditDeliveryOrderArytmetic.EditValue = deliveryOrder.ArtythmeticAverage = deliveryOrderTransactions.Any() ? deliveryOrderTransactions.Average(x => x.NetUnitPrice) : null;
            // Delivery orders are weighted by PlannedQuantity; every other group below weights by
            // Quantity.
            textEditDeliveryOrderWeight.EditValue = deliveryOrder.WeightAverage = deliveryOrderTransactions.Any() ? NumberHelper.WeightedAverage(deliveryOrderTransactions, x => x.NetUnitPrice, x => x.PlannedQuantity) : null;

            bindingSourceDeliveryTransactions.DataSource = deliveryTransactions;
            var delivery = new MaterialVGridItemDto
            {
                Title = $"{Captions.Deliveries}+"
            };
            textEditDeliveryLast.EditValue = delivery.LastPrice = deliveryTransactions.Any() ? deliveryTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditDeliveryArytmetic.EditValue = delivery.ArtythmeticAverage = deliveryTransactions.Any() ? deliveryTransactions.Average(x => x.NetUnitPrice) : null;
            // NetUnitPrice is the value and Quantity the weight, so large deliveries pull this
            // figure more than the arithmetic mean.
            textEditDeliveryWeight.EditValue = delivery.WeightAverage = deliveryTransactions.Any() ? NumberHelper.WeightedAverage(deliveryTransactions, x => x.NetUnitPrice, x => x.Quantity) : null;

            bindingSourceIncomeTransaction.DataSource = incomeTransactions;
            var income = new MaterialVGridItemDto
            {
                Title = $"{Captions.InteriorIncomes}+"
            };
            textEditIncomeLast.EditValue = income.LastPrice = incomeTransactions.Any() ? incomeTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditIncomeArytmetic.EditValue = income.ArtythmeticAverage = incomeTransactions.Any() ? incomeTransactions.Average(x => x.NetUnitPrice) : null;
            textEditIncomeWeight.EditValue = income.WeightAverage = incomeTransactions.Any() ? NumberHelper.WeightedAverage(incomeTransactions, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Grid receives all shippings; the statistics below read shippingFinishedTransactions
            // instead.
            bindingSourceShippingTransactions.DataSource = shippingTransactions;
            var shipping = new MaterialVGridItemDto
            {
                Title = $"{Captions.Shippings}-"
            };
            // Only Exported shippings count here, so a shipping with another status shows in the
            // grid but never sets the last price.
            textEditShippingLast.EditValue = shipping.LastPrice = shippingFinishedTransactions.Any() ? shippingFinishedTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditShippingArytmetic.EditValue = shipping.ArtythmeticAverage = shippingFinishedTransactions.Any() ? shippingFinishedTransactions.Average(x => x.NetUnitPrice) : null;
            textEditShippingWeight.EditValue = shipping.WeightAverage = shippingFinishedTransactions.Any() ? NumberHelper.WeightedAverage(shippingFinishedTransactions, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Outcome grid also gets the unfiltered list; its statistics come from
            // outcomeFinishedTransactions.
            bindingSourceOutcomeTransactions.DataSource = outcomeTransactions;
            var outcome = new MaterialVGridItemDto
            {
                Title = $"{Captions.InteriorOutcomes}-"
            };
            textEditOutcomeLast.EditValue = outcome.LastPrice = outcomeFinishedTransactions.Any() ? outcomeFinishedTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditOutcomeArytmetic.EditValue = outcome.ArtythmeticAverage = outcomeFinishedTransactions.Any() ? outcomeFinishedTransactions.Average(x => x.NetUnitPrice) : null;
            textEditOutcomeWeight.EditValue = outcome.WeightAverage = outcomeFinishedTransactions.Any() ? NumberHelper.WeightedAverage(outcomeFinishedTransactions, x => x.NetUnitPrice, x => x.Quantity) : null;

            bindingSourceInvoiceTransactions.DataSource = invoiceTransactions;
            var invoice = new MaterialVGridItemDto
            {
                Title = Captions.Invoices ?? ""
            };
            // Invoices use one unfiltered list for both grid and statistics.
            textEditInvoiceLast.EditValue = invoice.LastPrice = invoiceTransactions.Any() ? invoiceTransactions.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditInvoiceArytmetic.EditValue = invoice.ArtythmeticAverage = invoiceTransactions.Any() ? invoiceTransactions.Average(x => x.NetUnitPrice) : null;
            textEditInvoiceWeight.EditValue = invoice.WeightAverage = invoiceTransactions.Any() ? NumberHelper.WeightedAverage(invoiceTransactions, x => x.NetUnitPrice, x => x.Quantity) : null;

            // As with shippings, the minus-correction grid lists all statuses while the statistics
            // use the Exported subset.
            bindingSourceCorrectionDeliveriesMinus.DataSource = correctionDeliveryTransactionsMinus;
            var correctionDeliveriesMinus = new MaterialVGridItemDto
            {
                Title = $"{Captions.DeliveryCorrections}-"
            };

            textEditDeliveryCorrectionMinusLast.EditValue = correctionDeliveriesMinus.LastPrice = correctionDeliveryFinishedTransactionsMinus.Any() ? correctionDeliveryFinishedTransactionsMinus.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditDeliveryCorrectionMinusArytmetic.EditValue = correctionDeliveriesMinus.ArtythmeticAverage = correctionDeliveryFinishedTransactionsMinus.Any() ? correctionDeliveryFinishedTransactionsMinus.Average(x => x.NetUnitPrice) : null;
            textEditDeliveryCorrectionMinusWeight.EditValue = correctionDeliveriesMinus.WeightAverage = correctionDeliveryFinishedTransactionsMinus.Any() ? NumberHelper.WeightedAverage(correctionDeliveryFinishedTransactionsMinus, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Shipping minus corrections follow the same pattern: full list bound, Exported subset
            // summarised.
            bindingSourceCorrectionShippingsMinus.DataSource = correctionShippingTransactionsMinus;
            var correctionShippingMinus = new MaterialVGridItemDto
            {
                Title = $"{Captions.ShippingCorrections}-"
            };

            textEditShippingCorrectionMinusLast.EditValue = correctionShippingMinus.LastPrice = correctionShippingFinishedTransactionsMinus.Any() ? correctionShippingFinishedTransactionsMinus.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditShippingCorrectionMinusArytmetic.EditValue = correctionShippingMinus.ArtythmeticAverage = correctionShippingFinishedTransactionsMinus.Any() ? correctionShippingFinishedTransactionsMinus.Average(x => x.NetUnitPrice) : null;
            textEditShippingCorrectionMinusWeight.EditValue = correctionShippingMinus.WeightAverage = correctionShippingFinishedTransactionsMinus.Any() ? NumberHelper.WeightedAverage(correctionShippingFinishedTransactionsMinus, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Plus corrections were already requested with Exported status only, so one list
            // serves both grid and statistics.
            bindingSourceCorrectionDeliveriesPlus.DataSource = correctionDeliveryTransactionsPlus;
            var correctionDeliveriesPlus = new MaterialVGridItemDto
            {
                Title = $"{Captions.DeliveryCorrections}+"
            };

            textEditDeliveryCorrectionPlusLast.EditValue = correctionDeliveriesPlus.LastPrice = correctionDeliveryTransactionsPlus.Any() ? correctionDeliveryTransactionsPlus.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditDeliveryCorrectionPlusArytmetic.EditValue = correctionDeliveriesPlus.ArtythmeticAverage = correctionDeliveryTransactionsPlus.Any() ? correctionDeliveryTransactionsPlus.Average(x => x.NetUnitPrice) : null;
            textEditDeliveryCorrectionPlusWeight.EditValue = correctionDeliveriesPlus.WeightAverage = correctionDeliveryTransactionsPlus.Any() ? NumberHelper.WeightedAverage(correctionDeliveryTransactionsPlus, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Same as the delivery-plus block, for the WeightDecrease interior income results.
            bindingSourceCorrectionShippingsPlus.DataSource = correctionShippingTransactionsPlus;
            var correctionShippingPlus = new MaterialVGridItemDto
            {
                Title = $"{Captions.ShippingCorrections}+"
            };

            textEditShippingCorrectionPlusLast.EditValue = correctionShippingPlus.LastPrice = correctionShippingTransactionsPlus.Any() ? correctionShippingTransactionsPlus.OrderByDescending(x => x.CloseDocumentDate).First().NetUnitPrice : null;
            textEditShippingCorrectionPlusArytmetic.EditValue = correctionShippingPlus.ArtythmeticAverage = correctionShippingTransactionsPlus.Any() ? correctionShippingTransactionsPlus.Average(x => x.NetUnitPrice) : null;
            textEditShippingCorrectionPlusWeight.EditValue = correctionShippingPlus.WeightAverage = correctionShippingTransactionsPlus.Any() ? NumberHelper.WeightedAverage(correctionShippingTransactionsPlus, x => x.NetUnitPrice, x => x.Quantity) : null;

            // Row order differs from the order of computation: orders first, then the plus side
            // (deliveries, incomes, plus corrections), then the minus side (shippings, outcomes,
            // minus corrections), with invoices last.
            vGridItems.Add(deliveryOrder);
            vGridItems.Add(delivery);
            vGridItems.Add(income);
            vGridItems.Add(correctionDeliveriesPlus);
            vGridItems.Add(correctionShippingPlus);
            vGridItems.Add(shipping);
            vGridItems.Add(outcome);
            vGridItems.Add(correctionDeliveriesMinus);
            vGridItems.Add(correctionShippingMinus);
            vGridItems.Add(invoice);

            // Bound only after all ten rows are added, so the vertical grid never shows a partial
            // list.
            materialVGridItemDtoBindingSource.DataSource = vGridItems;

            // Runs after the parallel block and is awaited on its own. IncludeAllMaterials is
            // false with only this material's id, and the same _dateFiler limits issue dates. Only
            // the Items of the result are bound.
            bindingSourceProductionDocumentPositions.DataSource = (await ClientProvider.Provide<IProductionDocumentClient>().Positions(new ProductionDocumentPositionFilterDto
            {
                IncludeAllMaterials = false,
                Materials = new List<long> { DataSource.Id },
                IssueDateFilter = _dateFiler
            })).Items;

            // Recipe list for this material, with the second argument left null; it starts only
            // after the positions request has finished.
            bindingSourceRecipe.DataSource = await ClientProvider.Provide<IMaterialClient>().RecipeList(DataSource.Id, null);
            // Last request; the recipe-belonging grid fills only after every earlier await in the
            // method has completed.
            bindingSourceRecipeBelonging.DataSource = await ClientProvider.Provide<IMaterialClient>().RecipeBelongingList(DataSource.Id);
        }
    }
}
