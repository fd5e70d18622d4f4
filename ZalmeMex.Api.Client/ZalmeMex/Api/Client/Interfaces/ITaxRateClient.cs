/*
 * Refit contract for tax rates: read the default rate, list all rates, and create, update or
 * delete one by id, with Create reading the new id as a long from the response.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces;

public interface ITaxRateClient
{
    [Get("/tax-rates/default")]
    Task<TaxRateDto> GetDefault();

    [Get("/tax-rates")]
    Task<ICollection<TaxRateDto>> FindAll();

    [Put("/tax-rates/{id}")]
    Task Update(long id, [Body] TaxRateDto dto);

    [Post("/tax-rates")]
    Task<long> Create([Body] TaxRateDto dto);

    [Delete("/tax-rates/{id}")]
    Task Delete(long id);
}
