/*
 * Returns every exchange rate as a DTO. The query carries no input, and the handler loads all
 * rates through the repository inside a unit of work, then maps each one with ExchangeRateMapper.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.ExchangeRates
{
    /// <summary>
    /// The query has no properties and derives directly from IRequest rather than from UserRequest.
    /// </summary>
    public class ExchangeRatesQuery : IRequest<List<ExchangeRateDto>>
    {
    }

    public class ExchangeRatesQueryHandler : IRequestHandler<ExchangeRatesQuery, List<ExchangeRateDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExchangeRateRepository _exchangeRateRepository;

        public ExchangeRatesQueryHandler(UnitOfWorkFactory factory, ExchangeRateRepository exchangeRateRepository)
        {
            _factory = factory;
            _exchangeRateRepository = exchangeRateRepository;
        }

        public async Task<List<ExchangeRateDto>> Handle(ExchangeRatesQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The repository call is awaited first, and ToList builds the list before the unit
                // of work is disposed.
                return (await _exchangeRateRepository.FindAllAsync()).Select(m => ExchangeRateMapper.MapToDto(m)).ToList();
            }
        }
    }
}
