/*
 * Returns every tax rate as a list of TaxRateDto, loading them with FindAllAsync inside one unit
 * of work and mapping each with TaxRateMapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.TaxRates
{
	public class TaxRatesQuery : UserRequest<ICollection<TaxRateDto>>
	{
		public TaxRatesQuery()
		{
		}
	}

	public class TaxRatesQueryHandler : IRequestHandler<TaxRatesQuery, ICollection<TaxRateDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly TaxRateRepository _taxRateRepository;

		public TaxRatesQueryHandler(UnitOfWorkFactory factory, TaxRateRepository taxRateRepository)
		{
			_factory = factory;
			_taxRateRepository = taxRateRepository;
		}

		public async Task<ICollection<TaxRateDto>> Handle(TaxRatesQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				var taxRates = await _taxRateRepository.FindAllAsync();

				// Select is called directly on the repository result, so FindAllAsync must not
				// return null here. ToList fills the list before the unit of work is disposed.
				return taxRates
					.Select(x => TaxRateMapper.MapToDto(x))
					.ToList();
			}
		}
	}
}
