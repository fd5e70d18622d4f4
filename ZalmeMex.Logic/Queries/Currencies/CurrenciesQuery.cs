/*
 * Returns every currency as a DTO. The handler opens a unit of work, asks the currency repository
 * for all entities, maps each one through CurrencyMapper and collects the results into a list. The
 * request has no parameters, so the result is never filtered.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Currencies
{
	public class CurrenciesQuery : UserRequest<ICollection<CurrencyDto>>
	{ }

	public class CurrenciesQueryHandler : IRequestHandler<CurrenciesQuery, ICollection<CurrencyDto>>
	{
		readonly UnitOfWorkFactory _factory;
		readonly CurrencyRepository _currencyRepository;

		public CurrenciesQueryHandler(UnitOfWorkFactory factory,
		                              CurrencyRepository currencyRepository)
		{
			_factory = factory;
			_currencyRepository = currencyRepository;
		}

		public async Task<ICollection<CurrencyDto>> Handle(CurrenciesQuery request, CancellationToken cancellationToken)
		{
			// The unit of work is not referenced, but it must stay open while the repository call
			// runs and ToList enumerates the entities.
			using (_factory.Create(true))
			{
				var entity = await _currencyRepository.FindAllAsync();
				return entity.Select(x => CurrencyMapper.MapToDto(x))
				             .ToList();
			}
		}
	}
}
