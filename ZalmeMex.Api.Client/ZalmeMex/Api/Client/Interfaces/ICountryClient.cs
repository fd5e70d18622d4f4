/*
 * Refit client for countries. It reads all countries or the default one, creates a country and
 * reads the response as a long, and updates or deletes by the id in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ICountryClient
    {
        [Get("/countries")]
        Task<List<CountryDto>> FindAll();

        [Put("/countries/{id}")]
        Task Update(long id, [Body]CountryDto dto);

        [Post("/countries")]
        Task<long> Create([Body]CountryDto dto);

        [Delete("/countries/{id}")]
        Task Delete(long id);

        [Get("/countries/default")]
        Task<CountryDto> GetDefault();
    }
}
