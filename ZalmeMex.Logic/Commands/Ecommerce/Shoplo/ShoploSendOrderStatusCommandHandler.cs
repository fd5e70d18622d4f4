/*
 * Brings order statuses in a Shoplo shop into line with recent local shipping documents, and the
 * local status is the one that wins. The handler opens one unit of work and walks the matching
 * ShippingDocuments. For each one it fetches the linked order through ShoploClient and turns the
 * order's numeric status into a DocumentStatus with MapToStatus. When the two differ, it writes
 * the local status back, converted by MapToShoploStatus. Both mappings rely on the four status ids
 * in ShoploConfigDto, so the round trip holds only when those ids are distinct.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZalmeMex.Resources;

    public class ShoploSendOrderStatusCommandHandler : IRequestHandler<ShoploSendOrderStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public ShoploSendOrderStatusCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Handles documents one at a time. Each order costs one Shoplo read, plus one write when
        /// the statuses differ.
        /// </summary>
        public async Task<Unit> Handle(ShoploSendOrderStatusCommand request, CancellationToken cancellationToken)
        {       
            if (request.ProcessReporter != null)
            {
                await request.ProcessReporter?.ReportProgress(string.Format(Messages.IStartSendingOrderStatusesTo0NumberOfDays1, "Shoplo", request.ShoploConfig.OrderStatusUpdateDays));
            }

            var shoploClient = new ShoploClient(request.ShoploConfig);

            using (var worker = _factory.Create())
            {
                // Only this shop's documents (SourceDetails equal to the config name) created within
                // OrderStatusUpdateDays are compared.
                foreach (var shippingOrder in worker.Session.Query<ShippingDocument>().Where(x => x.CreateDate > DateTime.Today.AddDays(-request.ShoploConfig.OrderStatusUpdateDays) && x.Source == DocumentSource.Shoplo && x.DocumentType == ShippingDocumentType.ProductsToSend && x.SourceDetails == request.ShoploConfig.Name))
                {
                    // A document without an external order id has no Shoplo counterpart to
                    // compare, so it is skipped.
                    if (shippingOrder.ExternalOrderId.HasValue)
                    {
                        dynamic order = await shoploClient.Order((int)shippingOrder.ExternalOrderId.Value);
                        // order_status is read through dynamic and parsed as int. A non-numeric
                        // value makes int.Parse throw, which ends the whole run.
                        var shoploOrderStatus = MapToStatus(int.Parse(order.order_status.ToString()), request.ShoploConfig);
                           

                        // Example: Shoplo reports the finished id while the document is
                        // WMagazynie. Zakonczono differs from WMagazynie, so the in-progress id is
                        // sent. An unrecognised Shoplo status reads as PrzeslanoDoMagazynu, so a
                        // document in that status leaves the order untouched.
                        if (shoploOrderStatus != shippingOrder.DocumentStatus)
                        {
                            var parameters = new Dictionary<string, string>
                            {
                                { "order_status", MapToShoploStatus(shippingOrder.DocumentStatus, request.ShoploConfig).ToString()}
                            };

                            request.ProcessReporter?.ReportProgress(string.Format(Messages.UpdatesOrderStatus01, "Shoplo", shippingOrder.ExternalOrder, 0));
                            await shoploClient.UpdateOrder((int)shippingOrder.ExternalOrderId.Value, parameters);
                        }
                   }                    
                }    
            }

            if (request.ProcessReporter != null)
            {
                await request.ProcessReporter?.ReportProgress(string.Format(Messages.EndedSendingOrdersStatusesTo0, "Shoplo"));
            }

            return Unit.Value;
        }

        /// <summary>
        /// Checks run in a fixed order, so if two config ids are equal the earlier branch wins. Any
        /// status id that matches none of them maps to PrzeslanoDoMagazynu.
        /// </summary>
        private DocumentStatus MapToStatus(int status, ShoploConfigDto config)
        {
            if (status == config.OrderStatusWaitingId)
            {
                return DocumentStatus.PrzeslanoDoMagazynu;
            }

            if (status == config.OrderStatusInProgressId)
            {
                return DocumentStatus.WMagazynie;
            }

            if (status == config.OrderStatusCanceledId)
            {
                return DocumentStatus.Anulowano;
            }

            if (status == config.OrderStatusFinishedId)
            {
                return DocumentStatus.Zakonczono;
            }

            return DocumentStatus.PrzeslanoDoMagazynu;
        }

        /// <summary>
        /// Inverse of MapToStatus over the same four config ids. Any other DocumentStatus falls
        /// through to the literal 1.
        /// </summary>
        private int MapToShoploStatus(DocumentStatus status, ShoploConfigDto config)
        {
            if (status == DocumentStatus.PrzeslanoDoMagazynu)
            {
                return config.OrderStatusWaitingId;
            }

            if (status == DocumentStatus.WMagazynie)
            {
                return config.OrderStatusInProgressId;
            }

            if (status == DocumentStatus.Anulowano)
            {
                return config.OrderStatusCanceledId;
            }

            if (status == DocumentStatus.Zakonczono)
            {
                return config.OrderStatusFinishedId;
            }

            return 1;
        }
    }
}
