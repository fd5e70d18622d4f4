/*
 * Pages through Allegro checkout forms with status CANCELLED that were updated since five days
 * before today, 100 per page, and cancels the matching local shipping documents. Each page gets
 * its own unit of work. A document found by ExternalOrder that is not yet Cancelled is set to
 * Cancelled, the status is sent back to Allegro through AllegroSendStatusCommand, and progress is
 * reported. Paging stops when the offset reaches totalCount, a page comes back empty, or a page
 * request fails. A failed page request is only reported and ends the run without an exception.
 */
using System;
using System.Linq;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    // ReSharper disable once ArrangeTypeMemberModifiers
    class
        AllegroUpdateOrderStatusCancelCommandHandler : IRequestHandler<AllegroUpdateOrderStatusCancelCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;

        public AllegroUpdateOrderStatusCancelCommandHandler(IMediator mediator, DbSettingRepository setting, UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _setting = setting;
            _factory = factory;
        }

        public async Task<Unit> Handle(AllegroUpdateOrderStatusCancelCommand request, CancellationToken cancellationToken)
        {
            var limit = 100;
            var offset = 0;
            // total starts at int.MaxValue so the loop runs once before the real totalCount is
            // known.
            var total = int.MaxValue;
            string url;
            using (_factory.Create(true))
                url = (await _setting.FindByNameAsync(DbSettingEnum.AllegroBaseUrl)).Value;

            var client = new RestClient(url);
            client.AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            client.AddDefaultHeader("authorization",
                "Bearer " + await _mediator.Send(new AllegroGetTokenCommand(request.Config, request.ProcessReporter), cancellationToken));
            var req = new RestRequest("/order/checkout-forms", Method.GET);
            req.AddParameter("status", "CANCELLED", ParameterType.GetOrPost);
            req.AddParameter("limit", limit, ParameterType.GetOrPost);
            // The window starts at local midnight five days ago, converted to UTC and written in
            // round-trip "o" format.
            req.AddParameter("updatedAt.gte" , DateTime.Today.AddDays(-5).ToUniversalTime().ToString("o"), ParameterType.GetOrPost);
            // For example, with totalCount 230, offsets 0, 100 and 200 are fetched; offset 300
            // then exceeds 230 and the loop ends.
            while (total > offset)
            {
                // The same request object is reused, so offset is replaced on each pass rather
                // than added again.
                req.AddOrUpdateParameter("offset", offset, ParameterType.GetOrPost);
                var response = await client.ExecuteAsync(req, cancellationToken);

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter.ReportProgress($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                    return Unit.Value;
                }

                var content = JObject.Parse(response.Content);

                var count = content.Value<int>("count");
                total = content.Value<int>("totalCount");

                // offset moves on by the fixed limit before the empty-page check, whatever count
                // the page returned.
                offset += limit;
                
                if (count == 0)
                {
                    return Unit.Value;
                }

                // Each page's changes share one unit of work. If AllegroSendStatusCommand throws,
                // Complete is not reached for that page.
                using (var worker = _factory.Create(false, true))
                {
                    foreach (var element in content["checkoutForms"])
                    {
                        var orderNumber = element.Value<string>("id");

                        ShippingDocument shippingDocument = worker.Session.Query<ShippingDocument>()
                            .FirstOrDefault(x => x.ExternalOrder == orderNumber);

                        // update data to external order
                        if (shippingDocument != null && shippingDocument.DocumentStatus != DocumentStatus.Cancelled)
                        {
                            shippingDocument.DocumentStatus = Common.Enums.Document.DocumentStatus.Cancelled;
                            await worker.Session.UpdateAsync(shippingDocument, cancellationToken);
                            // Sends CANCELLED as the order's fulfillment status. A non-204 reply
                            // throws out of this loop.
                            await _mediator.Send(new AllegroSendStatusCommand(orderNumber, "CANCELLED", request.Config), cancellationToken);
                            if (request.ProcessReporter != null)
                                await request.ProcessReporter.ReportProgress(string.Format(Messages.UpdatesOrderStatus01, shippingDocument.Number, null));
                        }
                    }

                    worker.Complete();
                }
                
            }
            return Unit.Value;
        }
    }
}
