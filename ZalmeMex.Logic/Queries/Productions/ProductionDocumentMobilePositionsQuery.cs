/*
 * Wraps a mobile position filter for the request that
 * ProductionDocumentMobilePositionsQueryHandler answers with production document position DTOs;
 * the filter may be null.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentMobilePositionsQuery : UserRequest<ICollection<ProductionDocumentPositionDto>>
    {
        public ProductionDocumentMobilePositionsQuery(ProductionPositionMobileFilterDto filter)
        {
            Filter = filter;
        }

        public ProductionPositionMobileFilterDto Filter { get; set; }
    }
}
