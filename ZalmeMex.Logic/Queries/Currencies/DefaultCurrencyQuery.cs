/*
 * Returns the default currency as a single DTO. CurrencyHelper finds the currency inside a unit of
 * work, and CurrencyMapper converts it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Currencies
{
	public class DefaultCurrencyQuery : UserRequest<CurrencyDto>
	{
	}

	public class DefaultCurrencyQueryHandler : IRequestHandler<DefaultCurrencyQuery, CurrencyDto>
	{
		private readonly UnitOfWorkFactory _factory;
		readonly CurrencyHelper _currencyHelper;

		public DefaultCurrencyQueryHandler(UnitOfWorkFactory factory, CurrencyHelper currencyHelper)
		{
			_factory = factory;
			_currencyHelper = currencyHelper;
		}

		public async Task<CurrencyDto> Handle(DefaultCurrencyQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create(true))
			{
				// The helper's lookup is awaited before the using block ends, so both the lookup
				// and the mapping run while the unit of work is open.
				return CurrencyMapper.MapToDto(await _currencyHelper.GetDefaultCurrency());
			}
		}
	}
}
