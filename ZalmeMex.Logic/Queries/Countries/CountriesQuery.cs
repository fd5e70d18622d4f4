/*
 * Returns every country as a DTO, sorted by name. The parameterless query triggers the handler,
 * which reads all countries inside a unit of work and maps them.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Countries
{
    public class CountriesQuery : UserRequest<ICollection<CountryDto>>
    {
    }

    public class CountriesQueryHandler : IRequestHandler<CountriesQuery, ICollection<CountryDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CountryRepository _countryRepository;

        public CountriesQueryHandler(UnitOfWorkFactory factory, CountryRepository countryRepository)
        {
            _factory = factory;
            _countryRepository = countryRepository;
        }

        public async Task<ICollection<CountryDto>> Handle(CountriesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var countries = await _countryRepository.FindAllAsync();
                // Sorting happens in memory after FindAllAsync, using OrderBy's default string
                // comparison. ToList forces the mapping to run before the unit of work is
                // disposed.
                return countries.OrderBy(x => x.Name).Select(m => CountryMapper.MapToDto(m)).ToList();
            }
        }
    }
}
