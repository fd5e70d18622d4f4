/*
 * Refit client for material supplier references, with a filtered find plus create, update and
 * delete by numeric id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialSupplierReferenceClient
    {
        [Get("/material-supplier-references")]
        Task<ICollection<MaterialSupplierReferenceDto>> Find(MaterialSupplierReferenceFilterDto filterDto);

        [Post("/material-supplier-references")]
        Task<long> Create([Body] MaterialSupplierReferenceDto dto);

        [Put("/material-supplier-references/{id}")]
        Task Update(long id, [Body] MaterialSupplierReferenceDto dto);

        /// <summary>
        /// Delete takes the same id that Create returned and that Update puts in the route.
        /// </summary>
        [Delete("/material-supplier-references/{id}")]
        Task Delete(long id);
    }
}
