/*
 * Sends the statuses of recent outbound e-commerce shipping documents to a Shoper shop's REST API.
 * The handler first sends ShoperAuthenticateCommand through the mediator to get a bearer token,
 * and stops early if that throws or returns an empty token. It then queries the documents created
 * within the configured number of days for this config's Name. For each document with an external
 * id it GETs the shop order, compares the shop's status with the local one, and PUTs the local
 * status when they differ. Responses with status 429 are retried after a delay taken from a
 * response header, and other failures are reported before the loop moves on.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Ecommerce;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    /// <summary>
    /// Config supplies ApiUri, Name, OrderStatusUpdateDays and the status mappings; a null
    /// ProcessReporter makes the run silent.
    /// </summary>
    public class ShoperSendOrderStatusCommand : UserRequest<Unit>
    {
        public ShoperSendOrderStatusCommand(ShoperConfigDto config, IProcessReporter processReporter = null)
        {
            Config = config;
            ProcessReporter = processReporter;
        }

        public ShoperConfigDto Config { get; set; }

        public IProcessReporter ProcessReporter { get; set; }
    }

    internal class ShoperSendOrderStatusCommandHandler : IRequestHandler<ShoperSendOrderStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly IMediator _mediator;
        /// <summary>
        /// Controls both retry loops: each attempt resets it to false, and only a 429 response sets
        /// it back to true.
        /// </summary>
        private bool _replay;

        public ShoperSendOrderStatusCommandHandler(
            UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository,
            IMediator mediator)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _mediator = mediator;
        }

        /// <summary>
        /// Authentication problems end the run by returning Unit.Value rather than throwing;
        /// per-document HTTP failures are reported and skipped.
        /// </summary>
        public async Task<Unit> Handle(ShoperSendOrderStatusCommand request, CancellationToken cancellationToken)
        {
            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(
                    string.Format(
                        Messages
                            .IStartSendingOrderStatusesTo0NumberOfDays1,
                        "Shoper",
                        request.Config.OrderStatusUpdateDays));

            string token;
            try
            {
                // Both a thrown exception here and an empty token below end the run before any
                // document is read.
                token = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
            }
            catch (Exception exception)
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError(
                        $"{ErrorMessages.RequestFailed}: {exception.Message}");
                return Unit.Value;
            }

            if (string.IsNullOrEmpty(token))
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportError(
                        $"{ErrorMessages.RequestFailed}.");
                return Unit.Value;
            }

            // One client and its bearer header serve every GET and PUT; the GET request object is
            // reused for each document, with its URL segment replaced each time.
            var client = new RestClient(request.Config.ApiUri);
            client.AddDefaultHeader("authorization", $"Bearer {token}");
            var restRequest =
                new RestRequest("/orders/{checkoutForm_id}", Method.GET);

            // The query is enumerated inside this block, so the session stays open while all the
            // HTTP calls run.
            using (var transaction = _factory.Create(true, true))
            {
                // With OrderStatusUpdateDays = 7, this keeps documents created after midnight
                // seven days before today; each row is mapped to a DTO as it is read.
                var query = transaction.Session.Query<ShippingDocument>()
                    .Where(x => x.CreateDate >
                                DateTime.Today.AddDays(
                                    -request.Config.OrderStatusUpdateDays)
                                && x.Source == DocumentSource.Ecommerce
                                && x.DocumentType == ShippingDocumentType.OutboundDelivery
                                && x.SourceDetails == request.Config.Name)
                    .Select(x => ShippingDocumentMapper.MapToDto(x, new ShippingDocumentFilterDto()));

                foreach (var record in query)
                {
                    // Without an external id there is no shop order to address, so the document is
                    // skipped.
                    if (!record.ExternalId.HasValue)
                        continue;

                    restRequest.AddOrUpdateParameter("checkoutForm_id",
                        record.ExternalId, ParameterType.UrlSegment);
                    IRestResponse result;
                    // A 429 response waits for the header value in seconds before repeating; a
                    // header of "2" waits 2000 ms. Any other status ends the loop.
                    do
                    {
                        _replay = false;
                        result = await client.ExecuteAsync(restRequest, cancellationToken);
                        if (result.StatusCode == HttpStatusCode.TooManyRequests)
                        {
                            _replay = true;
                            await System.Threading.Tasks.Task.Delay(
                                Convert.ToInt32(result.Headers
                                    .FirstOrDefault(x =>
                                        x.Name == "X-Shop-Api-Bandwidth").Value)
                                * 1000, cancellationToken);
                        }
                    } while (_replay);

                    // Failure message carries the external id, the document number and the raw
                    // response body; the document is then skipped.
                    if (result.StatusCode != HttpStatusCode.OK)
                    {
                        if (request.ProcessReporter != null) 
                            await request.ProcessReporter.ReportError(
                                string.Format(ErrorMessages.OrderUpdateError0OfDocument1,
                                        record.ExternalId, record.Number)
                                    + "\n" + result.Content);
                        
                        continue;
                    }

                    var responseBody = JObject.Parse(result.Content);
                    // The shop's status_id is translated to a local status through the config;
                    // when it already matches, no PUT is sent.
                    if (Helpers.Ecommerce.Shoper.MapToStatus(responseBody.Value<int>("status_id"),
                        request.Config) == record.Status)
                    {
                        continue;
                    }

                    var putRequest =
                        new RestRequest("/orders/{checkoutForm_id}",
                            Method.PUT);
                    putRequest.AddOrUpdateParameter("checkoutForm_id",
                        record.ExternalId, ParameterType.UrlSegment);
                    // Serialised as a JSON object with a single status_id field holding the local
                    // status translated to the shop's id.
                    putRequest.AddJsonBody(new
                    {
                        status_id = Helpers.Ecommerce.Shoper.MapToShoperStatus(
                            record.Status, request.Config)
                    });

                    IRestResponse innerResult;
                    // Same 429 wait-and-repeat loop as the GET, applied to the update.
                    do
                    {
                        _replay = false;
                        innerResult = await client.ExecuteAsync(putRequest,
                            cancellationToken);
                        if (innerResult.StatusCode == HttpStatusCode.TooManyRequests)
                        {
                            _replay = true;
                            await System.Threading.Tasks.Task.Delay(
                                Convert.ToInt32(innerResult.Headers
                                    .FirstOrDefault(x =>
                                        x.Name == "X-Shop-Api-Bandwidth").Value)
                                * 1000);
                        }
                    } while (_replay);

                    // On success the progress message gets the document number and an empty string
                    // for its second placeholder.
                    if (innerResult.StatusCode == HttpStatusCode.OK)
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress(
                                string.Format(
                                    Messages.UpdatesOrderStatus01,
                                    record.Number, ""));
                    }
                    else
                    {
                        if (request.ProcessReporter != null)
                        {
                            await request.ProcessReporter?.ReportError(
                                string.Format(
                                        ErrorMessages.OrderUpdateError0OfDocument1,
                                        record.ExternalId, record.Number)
                                    + "\n" + innerResult.Content);
                        }
                    }
                }
            }

            // Closing progress message, reached after the document loop or when no documents
            // match.
            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(
                    string.Format(
                        Messages.EndedSendingOrdersStatusesTo0,
                        "Shoper"));

            return Unit.Value;
        }
    }
}
