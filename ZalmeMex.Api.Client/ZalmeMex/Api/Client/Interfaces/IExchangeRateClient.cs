using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for currency exchange rates.
    /// </summary>
    public interface IExchangeRateClient
    {
        [Get("/exchange-rates")]
        Task<List<ExchangeRateDto>> ExchangeRates();

        /// <summary>
        /// The symbol fills the route and the date goes in the query as dataTime. A day with no
        /// rate gives an empty reply, which comes back as null.
        /// </summary>
        [Get("/exchange-rates/{symbol}")]
        Task<ExchangeRateDto> ExchangeRate(string symbol, DateTime dataTime);

        [Post("/exchange-rates")]
        Task<long> Create([Body] ExchangeRateDto dto);

        [Put("/exchange-rates/{id}")]
        Task Update(long id, [Body] ExchangeRateDto dto);

        [Post("/exchange-rates/import")]
        Task Import();

        [Delete("/exchange-rates/{id}")]
        Task Delete(long id);
    }
}
