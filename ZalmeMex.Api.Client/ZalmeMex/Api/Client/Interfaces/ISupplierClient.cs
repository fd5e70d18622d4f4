/*
 * Refit client contract for the suppliers resource. Refit builds an HTTP implementation from these
 * attributed signatures, so each call becomes one request against the configured base address.
 */
using Refit;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface ISupplierClient
{
    [Post("/suppliers")]
    Task<long> Create([Body] SupplierDto dto);

    [Post("/suppliers/import")]
    Task<long> Import([Body] ImportSupplierRecipientDto dto);

    [Post("/suppliers/synchronize-from-recipients")]
    Task SynchronizeFromRecipients();

    [Put("/suppliers/{id}")]
    Task Update(long id, [Body] SupplierDto dto);

    [Get("/suppliers")]
    Task<SupplierListDto> List([Query] SupplierFilterDto filterDto);

    [Get("/suppliers/{id}")]
    Task<SupplierDto> Get(long id);

    [Delete("/suppliers/{id}")]
    Task Delete(long id);

    /// <summary>
    /// Takes the same filter type as List, but sends it as the JSON body of a POST rather than as
    /// flattened query parameters.
    /// </summary>
    [Post("/suppliers/list")]
    Task<SupplierListDto> ListPost([Body] SupplierFilterDto filter);

    [Get("/suppliers/gus")]
    Task<SupplierDto> GetFromGus([Query] string taxNumber);
}
