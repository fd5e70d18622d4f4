using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for the expense types of purchase documents.
    /// </summary>
    public interface IExpenseTypeClient
    {
        [Get("/expense-types")]
        Task<IList<ExpenseTypeDto>> List(ExpenseTypeFilterDto filter);
    }
}
