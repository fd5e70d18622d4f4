/*
 * Pushes local shipping document statuses to Baselinker for one store's recent orders. It selects
 * the store's series documents that came from Baselinker within the configured number of days, and
 * fetches each linked order by its external id. The store's status id is mapped to a local
 * DocumentStatus. When that differs from the document's status, the document's status is mapped
 * back to the store's id and sent. Data flows only from the local document to the store; documents
 * are never changed here. Progress and warnings go to the optional reporter.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    public class BaselinkerSendOrderStatusCommand : UserRequest<Unit>
    {
        public BaselinkerSendOrderStatusCommand(BaselinkerConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }
        public BaselinkerConfigDto Config { get; set; }
        public IProcessReporter ProcessReporter { get; set; }
    }

    public class BaselinkerSendOrderStatusCommandHandler : IRequestHandler<BaselinkerSendOrderStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        public BaselinkerSendOrderStatusCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle(BaselinkerSendOrderStatusCommand request, CancellationToken cancellationToken)
        {
            if (request.ProcessReporter != null)
            {
                await request.ProcessReporter?.ReportProgress(string.Format(ZalmeMex.Resources.Messages.IStartSendingOrderStatusesTo0NumberOfDays1, "Baselinker", request.Config.OrderStatusUpdateDays));
            }


            // One Client, with its own HttpClient, serves every order lookup and update in this
            // run.
            var client = new Client(request.Config);

            // The query runs inside this unit of work, and the documents are enumerated while
            // network calls are awaited, so the session stays open for the whole loop.
            using (var worker = _factory.Create(true))
            {
                // The filter takes this store's recent e-commerce sales documents (created after
                // today minus OrderStatusUpdateDays, with SourceDetails equal to the store name).
                // With 7 days run on the 10th, creation must fall after midnight of the 3rd.
                var listShipping = worker.Session.Query<DataModel.Shipment.ShippingDocument>().Where(x => x.CreateDate > DateTime.Today.AddDays(-request.Config.OrderStatusUpdateDays) && x.Source == DocumentSource.Baselinker && x.DocumentType == ShippingDocumentType.Series && x.SourceDetails == request.Config.Name);
                foreach (var shippingOrder in listShipping)
                {
                    // Documents without an external order id cannot be matched to a store order
                    // and are skipped without any report.
                    if (shippingOrder.ExternalOrderId != null)
                    {
                        var order = await client.GetOrder(shippingOrder.ExternalOrderId.Value);

                        // GetOrder returns null when the store has no such order or replies with
                        // an error. A warning is reported and the loop moves on to the next
                        // document.
                        if (order == null)
                        {
                            request.ProcessReporter?.ReportWarning(string.Format(ZalmeMex.Resources.ErrorMessages.The_order_with_the_identifier_0_was_not_found_in_the_store, shippingOrder.ExternalOrderId, shippingOrder.ExternalOrder, 0));
                            continue;
                        }

                        // The store's status id is converted to the local enum, so the comparison
                        // below is made in local terms.
                        var state = MapToStatus(order.order_status_id, request.Config);

                        // For example, if the store reports OrderStatusFinishedId (Completed)
                        // while the document is InProcess, the store is sent
                        // OrderStatusInProgressId. If both sides map to the same status, no call
                        // is made.
                        if (state != shippingOrder.DocumentStatus)
                        {
                            request.ProcessReporter?.ReportProgress(string.Format(ZalmeMex.Resources.Messages.UpdatesOrderStatus01, "Baselinker", shippingOrder.ExternalOrder, 0));
                            await client.UpdateOrderStatus(shippingOrder.ExternalOrderId.Value, MapToBaselinkerStatus(shippingOrder.DocumentStatus, request.Config));
                        }

                    }

                }
            }

            if (request.ProcessReporter != null)
            {
                await request.ProcessReporter?.ReportProgress(string.Format(ZalmeMex.Resources.Messages.EndedSendingOrdersStatusesTo0, "Baselinker"));
            }

            return Unit.Value;
        }

        /// <summary>
        /// Checks the configured ids in a fixed order, so if two config ids are equal, the first
        /// match wins. An id that is not configured counts as Created, so an unknown store status
        /// never triggers an update for a Created document.
        /// </summary>
        private DocumentStatus MapToStatus(long status, BaselinkerConfigDto config)
        {
            if (status == config.OrderStatusWaitingId)
                return DocumentStatus.Created;
            if (status == config.OrderStatusInProgressId)
                return DocumentStatus.InProcess;
            if (status == config.OrderStatusCanceledId)
                return DocumentStatus.Cancelled;
            if (status == config.OrderStatusFinishedId)
                return DocumentStatus.Completed;
            return DocumentStatus.Created;
        }

        /// <summary>
        /// The inverse mapping, used to choose the status id to send. Any DocumentStatus other than
        /// these four returns 1.
        /// </summary>
        private int MapToBaselinkerStatus(DocumentStatus status, BaselinkerConfigDto config)
        {
            if (status == DocumentStatus.Created)
                return config.OrderStatusWaitingId;
            if (status == DocumentStatus.InProcess)
                return config.OrderStatusInProgressId;
            if (status == DocumentStatus.Cancelled)
                return config.OrderStatusCanceledId;
            if (status == DocumentStatus.Completed)
                return config.OrderStatusFinishedId;
            return 1;
        }
    }
}
