using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Tests.Catalogs
{
    /// <summary>
    /// The API's price-group and expense-type write routes, which the ZalmeMex.Api.Client client has no method for
    /// (its IPriceGroupClient and IExpenseTypeClient only list); called through the client's own factory.
    /// </summary>
    public interface ICatalogRoutesClient
    {
        [Post("/price-groups")]
        Task<long> CreatePriceGroup([Body] PriceGroupDto dto);

        [Put("/price-groups/{id}")]
        Task UpdatePriceGroup(long id, [Body] PriceGroupDto dto);

        [Delete("/price-groups/{id}")]
        Task DeletePriceGroup(long id);

        [Post("/expense-types")]
        Task<long> CreateExpenseType([Body] ExpenseTypeDto dto);

        [Put("/expense-types/{id}")]
        Task UpdateExpenseType(long id, [Body] ExpenseTypeDto dto);

        [Delete("/expense-types/{id}")]
        Task DeleteExpenseType(long id);
    }
}
