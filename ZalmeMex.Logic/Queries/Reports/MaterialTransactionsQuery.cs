/*
 * Request for one material's transactions: the material id plus the date filter used to choose
 * which invoice positions count.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class MaterialTransactionsQuery : UserRequest<IList<TransactionDto>>
    {
        public DateFilterDto DateFilter { get; set; }
        public long MaterialId { get; set; }

        public MaterialTransactionsQuery(DateFilterDto dateFilter, long materialId)
        {
            DateFilter = dateFilter;
            MaterialId = materialId;
        }
    }
}
