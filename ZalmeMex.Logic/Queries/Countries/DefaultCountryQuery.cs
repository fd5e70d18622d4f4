/*
 * Picks the country to use as the default. The handler asks the repository for the default country
 * and, if none is found, falls back to the first country. It then maps the result to a DTO inside
 * a unit of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Countries
{
    public class DefaultCountryQuery : UserRequest<CountryDto>
    {
    }

    public class DefaultCountryQueryHandler : IRequestHandler<DefaultCountryQuery, CountryDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CountryRepository _countryRepository;

        public DefaultCountryQueryHandler(UnitOfWorkFactory factory, CountryRepository countryRepository)
        {
            _factory = factory;
            _countryRepository = countryRepository;
        }

        public async Task<CountryDto> Handle(DefaultCountryQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var countries = await _countryRepository.FindDefaultAsync();
                // The fallback runs only when FindDefaultAsync returns null. If FindFirstAsync
                // also returns null, null is passed to the mapper.
                if (countries == null)
                {
                    countries = await _countryRepository.FindFirstAsync();
                }

                return CountryMapper.MapToDto(countries);
            }
        }
    }
}
