/*
 * Looks up the exchange rate of a currency, identified by its symbol, for a given date. The
 * handler opens a unit of work and resolves the currency by symbol through the currency
 * repository. It then asks the exchange-rate repository for that currency's rate on that date and
 * maps the result to a DTO. A missing currency or a missing rate gives a null result rather than
 * an error.
 */
using MediatR;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.ExchangeRates
{
    public class ExchangeRateQuery : IRequest<ExchangeRateDto>
    {
        public string Symbol { get; set; }
        public DateTime DateTime { get; set; }

        public ExchangeRateQuery(string symbol, DateTime dateTime)
        {
            Symbol = symbol;
            DateTime = dateTime;
        }
    }

    public class ExchangeRateQueryHandler : IRequestHandler<ExchangeRateQuery, ExchangeRateDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly ExchangeRateRepository _exchangeRateRepository;

        public ExchangeRateQueryHandler(UnitOfWorkFactory factory, CurrencyRepository currencyRepository, ExchangeRateRepository exchangeRateRepository)
        {
            _factory = factory;
            _currencyRepository = currencyRepository;
            _exchangeRateRepository = exchangeRateRepository;
        }

        /// <summary>
        /// The rate is looked up by the symbol stored on the found currency, not by the requested
        /// string, and only when that currency exists.
        /// </summary>
        public async Task<ExchangeRateDto> Handle(ExchangeRateQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The currency lookup runs for every symbol, PLN included, because the PLN answer
                // also maps the found currency into its DTO.
                var currency = await _currencyRepository.FindBySymbolAsync(request.Symbol);
                // PLN is answered with a fixed rate of 1 for the requested date, without reading
                // the rate table. This is only a literal symbol match, so lowercase pln goes the
                // other way.
                return request.Symbol == "PLN"
                    ? new ExchangeRateDto
                    {
                        Currency = CurrencyMapper.MapToDto(currency),
                        RateDate = request.DateTime,
                        Rate = 1
                    }
                    : currency == null
                        ? null
                        : await _exchangeRateRepository.FindByCurrencyAndDateAsync(currency.Symbol, request.DateTime) is ExchangeRate rate ? ExchangeRateMapper.MapToDto(rate) : null;
            }
        }
    }
}
