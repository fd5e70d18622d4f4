/*
 * Carries the id of the production document whose summed raw-material demand
 * ProductionDocumentDemandQueryHandler computes.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentDemandQuery : UserRequest<ICollection<ProductionDocumentPositionDto>>
    {
        public ProductionDocumentDemandQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
