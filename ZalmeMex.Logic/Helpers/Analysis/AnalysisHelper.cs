/*
 * Recalculates the stored report of an analysis document from its JSON parameters and writes the
 * result back within one unit of work. For order-outcome analysis, each position gets its factor,
 * warehouse totals, net demand, quantity to order (optionally rounded up to the minimum order
 * quantity) and quantity to move. For shipping analysis, each position gets minimal, information
 * and maximal stock from its deviation, average and lead time, using a formula chosen by analysis
 * type, and the results are rounded to the unit's precision. In both cases the report is
 * deserialized, changed in place, reserialized and saved.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;

namespace ZalmeMex.Logic.Helpers.Analysis
{
    public class AnalysisHelper : IHelper
    {
        private readonly UnitOfWorkFactory _factory;

        public AnalysisHelper(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Works on the document object the caller passed in and saves that same instance, so the
        /// caller sees the new Report afterwards.
        /// </summary>
        public async Task UpdateOrderOutcomeAnalysis(AnalysisDocument document, CancellationToken cancellationToken = default)
        {
            using (var worker = _factory.Create(false))
            {
                var parameters = JsonConvert.DeserializeObject<OutcomeOrderAnalysisParametersDto>(document.Parameters);
                var report = JsonConvert.DeserializeObject<ICollection<ServiceInterfaces.AnalysisService.OutcomeOrder.OutcomeOrderAnalysisPositionDto>>(document.Report);

                foreach (var position in report)
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    // First throws if the parameters hold no factor for a position's group, which
                    // ends the whole update before anything is saved. The same applies below for
                    // any listed warehouse that a position lacks.
                    var factor = parameters.Factors.First(x => x.GroupReference == position.GroupReference);
                    position.FactorRate = factor.Factor;

                    position.QuantityInWarehouse = 0;
                    // Sums only the warehouses named in the parameters. For example,
                    // SumQuantityWarehoses [A, B] with A at 5 and B at 7 gives 12.
                    foreach (var warehouseReference in parameters.SumQuantityWarehoses)
                    {
                        position.QuantityInWarehouse += position.QuantityInWarehouses.First(x => x.WarehouseReference == warehouseReference).Quantity;
                    }

                    position.ReferencialQuantity = 0;
                    foreach (var warehouseReference in parameters.ReferencialWarehouses)
                    {
                        position.ReferencialQuantity += position.QuantityInWarehouses.First(x => x.WarehouseReference == warehouseReference).Quantity;
                    }

                    // Net demand subtracts the stock and the quantity already on order, and is
                    // floored at zero. Brutto 100 with stock 40 and orders 70 gives -10, which is
                    // stored as 0.
                    position.DemandNetto = position.DemandBrutto - position.QuantityInWarehouse - position.QuantityInOrders;
                    if (position.DemandNetto < 0)
                    {
                        position.DemandNetto = 0;
                    }

                    position.QuantityToOrder = position.DemandNetto * factor.Factor;

                    if (parameters.RoundUpQuantityToMoq)
                    {
                        if (position.Moq > 0 && position.QuantityToOrder > 0)
                        {
                            decimal q = 0;
                            // Rounds up to the next multiple of Moq by stepping. With 25 to order
                            // and Moq 10, q goes 10, 20, 30 and 30 is stored; an exact multiple
                            // stays as it is. A Moq of 0 or nothing to order skips this step,
                            // which also keeps the loop from running forever.
                            while (q < position.QuantityToOrder)
                            {
                                q += position.Moq.Value;
                            }
                            position.QuantityToOrder = q;
                        }
                    }

                    position.QuantityToMove = position.DemandBrutto - position.ReferencialQuantity ?? 0;
                    if (position.QuantityToMove < 0)
                    {
                        position.QuantityToMove = 0;
                    }
                }
                document.Report = JsonConvert.SerializeObject(report);

                // A cancellation that arrives after the last position still stops the method
                // before the database write.
                cancellationToken.ThrowIfCancellationRequested();
                await worker.Session.UpdateAsync(document, cancellationToken);

                worker.Complete();
            }
        }

        public async Task UpdateShippingAnalysis(AnalysisDocument analysisDocument, CancellationToken cancellationToken = default)
        {
            using (var worker = _factory.Create(false))
            {
                // Reloads the document by Id in this session and updates that copy, so the
                // caller's object keeps its old Report.
                var doc = worker.Session.Get<AnalysisDocument>(analysisDocument.Id);

                var parameters = JsonConvert.DeserializeObject<ShippingAnalysisParametersDto>(doc.Parameters);
                var report = JsonConvert.DeserializeObject<ICollection<ShippingAnalysisPositionDto>>(doc.Report);

                // Computed once from the desired satisfaction level and used as the multiplier of
                // the deviation term for every position.
                var g_factor = QNormHelper.Count(parameters.CustomerDesiredSatisfaction);
                foreach (var reportPosition in report)
                {
                    if (parameters.AnalysisType == ShippingAnalysisTypeEnum.ZamKonzerwowy)
                    {
                        // For ZamKonzerwowy, minimal stock is g_factor × deviation × √leadTime,
                        // information stock is average × leadTime + minimal, and there is no
                        // maximal stock. For example, deviation 2, lead time 4 and g_factor 1.5
                        // give a minimal stock of 6, and an average of 10 then gives an
                        // information stock of 46.
                        var base_factor = reportPosition.MaterialShippingAnalysis.StandardDeviation * (decimal)Math.Sqrt(parameters.OrderLeadTime);
                        reportPosition.MinimalStock = g_factor * base_factor;
                        reportPosition.InformationStock = reportPosition.MaterialShippingAnalysis.AverageValue * parameters.OrderLeadTime + reportPosition.MinimalStock;
                        reportPosition.MaximalStock = null;
                    }
                    else if (parameters.AnalysisType == ShippingAnalysisTypeEnum.UzupelnianieUstalnyRytm)
                    {
                        // UzupelnianieUstalnyRytm puts lead time plus cycle under the root and
                        // sets a maximal stock instead of an information stock. Any other type
                        // leaves the three values as they came from the stored report.
                        var base_factor = reportPosition.MaterialShippingAnalysis.StandardDeviation * (decimal)Math.Sqrt(parameters.OrderLeadTime + parameters.OrderCycle);
                        reportPosition.MinimalStock = g_factor * base_factor;
                        reportPosition.InformationStock = null;
                        reportPosition.MaximalStock = reportPosition.MaterialShippingAnalysis.AverageValue * (parameters.OrderCycle + parameters.OrderLeadTime) + reportPosition.MinimalStock;
                    }

                    if (reportPosition.MinimalStock != null)
                    {
                        // Math.Round on decimal rounds halves to even, so 2.345 at precision 2
                        // becomes 2.34.
                        reportPosition.MinimalStock = Math.Round(reportPosition.MinimalStock.Value, reportPosition.MeasurementUnitPrecision);
                    }

                    if (reportPosition.InformationStock != null)
                    {
                        reportPosition.InformationStock = Math.Round(reportPosition.InformationStock.Value, reportPosition.MeasurementUnitPrecision);
                    }

                    if (reportPosition.MaximalStock != null)
                    {
                        reportPosition.MaximalStock = Math.Round(reportPosition.MaximalStock.Value, reportPosition.MeasurementUnitPrecision);
                    }
                }
                doc.Report = JsonConvert.SerializeObject(report);

                await worker.Session.UpdateAsync(doc, cancellationToken);

                worker.Complete();
            }
        }
    }
}
