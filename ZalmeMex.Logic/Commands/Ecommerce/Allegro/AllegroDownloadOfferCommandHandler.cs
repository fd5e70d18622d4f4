/*
 * Downloads one offer from the Allegro REST API and returns the raw JSON body as a string. It
 * reads the base URL setting synchronously inside a unit of work, then gets a bearer token through
 * AllegroGetTokenCommand, passing the optional reporter along. It then requests the offer by id.
 * Unlike the delivery handler, a non-OK status does not throw: the error is reported if a reporter
 * is present, and null is returned.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class AllegroDownloadOfferCommandHandler : IRequestHandler<AllegroDownloadOfferCommand, string>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;

        public AllegroDownloadOfferCommandHandler(IMediator mediator,
            DbSettingRepository setting,
            UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _setting = setting;
            _factory = factory;
        }

        public async Task<string> Handle(AllegroDownloadOfferCommand request,
            CancellationToken cancellationToken)
        {
            string url;
            using (_factory.Create(true))
            {
                url = _setting.FindByName(Common.Settings.DbSettingEnum.AllegroUrl).Value;
            }

            var client = new RestClient(url).AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            var token = await _mediator.Send(new AllegroGetTokenCommand(request.Config, request.ProcessReporter));
            client.AddDefaultHeader("authorization", $"Bearer {token}");
            var req = new RestRequest("/sale/offers/{id}", Method.GET);
            // The id fills the {id} placeholder as a URL segment, so an OfferId of 123 requests
            // /sale/offers/123.
            req.AddParameter("id", request.OfferId, ParameterType.UrlSegment);
            var resp = await client.ExecuteAsync(req, cancellationToken);
            if (HttpStatusCode.OK != resp.StatusCode)
            {
                if (request.ProcessReporter != null)
                    await request.ProcessReporter.ReportProgress($"{resp.StatusCode}\n{resp.ResponseUri}\n{resp.Content}");
                // Callers must handle null, which stands for any non-OK response whether or not a
                // reporter received the details.
                return null;
            }

            return resp.Content;
        }
    }
}
