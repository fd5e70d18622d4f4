/*
 * Refit interface for country records: list all, create, update or delete by id, and fetch the
 * default country, each call returning a task that completes with the HTTP response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICountryClient
    {
        [Get("/country")]
        Task<List<CountryDto>> FindAll();

        [Put("/country/{id}")]
        Task Update(long id, CountryDto dto);

        [Post("/country")]
        Task<long> Create(CountryDto dto);

        [Delete("/country/{id}")]
        Task Delete(long id);

        [Get("/country/default")]
        Task<CountryDto> GetDefault();
    }
}
