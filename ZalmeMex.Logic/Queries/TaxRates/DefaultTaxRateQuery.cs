/*
 * Returns the default tax rate as a DTO, and when no rate comes back as the default, falls back to
 * the first tax rate the repository finds.
 */
using System;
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
	public class DefaultTaxRateQuery : UserRequest<TaxRateDto>
	{
		public DefaultTaxRateQuery()
		{
		}
	}

	public class DefaultTaxRateQueryHandler : IRequestHandler<DefaultTaxRateQuery, TaxRateDto>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly TaxRateRepository _taxRateRepository;

		public DefaultTaxRateQueryHandler(UnitOfWorkFactory factory, TaxRateRepository taxRateRepository)
		{
			_factory = factory;
			_taxRateRepository = taxRateRepository;
		}

		public async Task<TaxRateDto> Handle(DefaultTaxRateQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				var taxRate = await _taxRateRepository.FindDefaultAsync();
				// The fallback runs only when FindDefaultAsync returns null; if FindFirstAsync
				// also returns null, that null is what TaxRateMapper.MapToDto receives.
				if (taxRate == null)
				{
					taxRate = await _taxRateRepository.FindFirstAsync();
				}

				// Mapping happens inside the using block, while the unit of work is still open.
				return TaxRateMapper.MapToDto(taxRate);
			}
		}
	}
}
