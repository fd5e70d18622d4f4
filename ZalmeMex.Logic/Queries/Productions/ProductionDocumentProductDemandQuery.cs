/*
 * Carries the id of a production document for a request answered with a collection of production
 * document position DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentProductDemandQuery : UserRequest<ICollection<ProductionDocumentPositionDto>>
    {
        public ProductionDocumentProductDemandQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
