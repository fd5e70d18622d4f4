/*
 * Carries a paging and filtering DTO for a request answered with one page of production document
 * positions, with total and page counts.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentPositionsQuery : UserRequest<ListDto<ProductionDocumentPositionDto>>
    {
        public ProductionDocumentPositionsQuery(ProductionDocumentPositionFilterDto filter)
        {
            Filter = filter;
        }

        public ProductionDocumentPositionFilterDto Filter { get; set; }
    }
}
