/*
 * Converts between DocumentStatus values and the order status ids set in a PrestaShopConfigDto. It
 * also caches currencies, shippings and order statuses for a shop. Each cached list is keyed by a
 * fixed prefix plus config.Name, so every configured shop gets its own entry. The factory passed
 * to the cache sends a MediatR download command for that shop. Each entry is created with two
 * 12-hour time spans.
 */
using MediatR;
using Newtonsoft.Json.Linq;

using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Logic.Caches;
using ZalmeMex.Logic.Commands.Ecommerce.PrestaShop;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public class PrestaShopHelper : IHelper
    {
        private readonly IWmsCache _cache;

        private readonly IMediator _mediator;

        public PrestaShopHelper(IWmsCache cache, IMediator mediator)
        {
            _cache = cache;
            _mediator = mediator;
        }

        /// <summary>
        /// The ids are compared in the order waiting, in progress, canceled, finished, and the
        /// first match wins. If two configured ids are equal, the earlier mapping applies. A status
        /// matching none of them maps to New.
        /// </summary>
        public static DocumentStatus MapToStatus(int status, PrestaShopConfigDto config)
        {
            return status == config.OrderStatusWaitingId ? DocumentStatus.New
                : status == config.OrderStatusInProgressId ? DocumentStatus.Executed
                : status == config.OrderStatusCanceledId ? DocumentStatus.Rejected
                : status == config.OrderStatusFinishedId ? DocumentStatus.Completed
                : DocumentStatus.New;
        }

        /// <summary>
        /// This is the reverse of MapToStatus for the four mapped statuses. Any other
        /// DocumentStatus returns the literal 1 rather than a configured id.
        /// </summary>
        public static int MapToShoperStatus(DocumentStatus status, PrestaShopConfigDto config)
        {
            return status == DocumentStatus.New ? config.OrderStatusWaitingId
                : status == DocumentStatus.Executed ? config.OrderStatusInProgressId
                : status == DocumentStatus.Rejected ? config.OrderStatusCanceledId
                : status == DocumentStatus.Completed ? config.OrderStatusFinishedId
                : 1;
        }

        public Task<List<Tuple<int, string>>> CacheCurrencies(PrestaShopConfigDto config)
        {
            return _cache.GetOrCreateAsync($"PrestaShopCurrencies{config.Name}", async () =>
            {
                var result = await _mediator.Send(new PrestaShopDownloadCurrenciesCommand(config));

                // The command result is parsed as a JSON array. An element with "id" 3 and
                // "iso_code" "EUR" becomes the tuple (3, "EUR").
                return JArray.Parse(result)
                    .Select(x => new Tuple<int, string>(x.Value<int>("id"), x.Value<string>("iso_code")))
                    .ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
        }

        public Task<List<PrestaShopShippings>> CacheShipping(PrestaShopConfigDto config)
        {
            return _cache.GetOrCreateAsync($"PrestaShopShipping{config.Name}", async () =>
            {
                var result = await _mediator.Send(new PrestaShopDownloadShippingsCommand(config));

                return result.ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
        }

        public Task<List<PrestaShopStatus>> CacheStatuses(PrestaShopConfigDto config)
        {
            return _cache.GetOrCreateAsync($"PrestaShopStatuses{config.Name}", async () =>
            {
                var result = await _mediator.Send(new PrestaShopDownloadStatusesCommand(config));

                return result.ToList();
            }, TimeSpan.FromHours(12), TimeSpan.FromHours(12));
        }
    }
}
