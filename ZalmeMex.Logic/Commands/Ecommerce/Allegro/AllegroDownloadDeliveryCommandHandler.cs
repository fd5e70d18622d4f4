/*
 * Fetches delivery method names from the Allegro REST API for one configuration and returns them
 * sorted. The base URL is read from a database setting inside a short unit of work. A bearer token
 * is then obtained by sending AllegroGetTokenCommand through the mediator, and only after that is
 * the GET request made. A non-OK status throws WmsException rather than returning a partial list.
 */
using System;
using System.Collections.Generic;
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
    internal class AllegroDownloadDeliveryCommandHandler : IRequestHandler<AllegroDownloadDeliveryCommand, ICollection<string>>
    {
        private readonly IMediator _mediator;
        private readonly DbSettingRepository _setting;
        private readonly UnitOfWorkFactory _factory;

        public AllegroDownloadDeliveryCommandHandler(IMediator mediator,
            DbSettingRepository setting,
            UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _setting = setting;
            _factory = factory;
        }

        public async Task<ICollection<string>> Handle(
            AllegroDownloadDeliveryCommand request, CancellationToken cancellationToken)
        {
            string url;
            // The unit of work covers only the setting lookup and is disposed before any network
            // call starts.
            using (_factory.Create(true))
            {
                url = (await _setting.FindByNameAsync(Common.Settings.DbSettingEnum.AllegroUrl)).Value;
            }

            var client = new RestClient(url).AddDefaultHeader("Accept", "application/vnd.allegro.public.v1+json");
            var token = await _mediator.Send(new AllegroGetTokenCommand(request.Config));
            client.AddDefaultHeader("authorization", $"Bearer {token}");
            var req = new RestRequest("sale/delivery-methods", Method.GET);
            var resp = await client.ExecuteAsync(req, cancellationToken);
            // Any status other than 200, including other 2xx codes, throws with the status,
            // request URI and body joined by newlines.
            if (HttpStatusCode.OK != resp.StatusCode)
            {
                throw new WmsException($"{resp.StatusCode}\n{resp.ResponseUri}\n{resp.Content}");
            }

            var products = new List<string>();
            foreach (var item in JObject.Parse(resp.Content)["deliveryMethods"].ToObject<List<JObject>>())
            {
                products.Add(item["name"].ToString());
            }

            // Sorting with the default string comparer makes the returned order independent of the
            // order in which the API lists the methods.
            products.Sort();
            return products;
        }
    }
}
