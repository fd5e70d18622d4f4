/*
 * Filter for continuous stock-taking documents that adds no criteria to FilterDto.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    public class ContinuousStockTakingDocumentFilterDto: FilterDto<ContinuousStockTakingDocumentFilterDto>
    {
    }
}
