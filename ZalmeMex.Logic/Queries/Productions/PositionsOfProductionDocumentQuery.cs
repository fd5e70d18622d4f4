/*
 * Mediator request that carries the id of one production document and expects a collection of that
 * document's position DTOs in return.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class PositionsOfProductionDocumentQuery : UserRequest<ICollection<ProductionDocumentPositionDto>>
    {
        public long Id { get; set; }

        public PositionsOfProductionDocumentQuery(long id)
        {
            Id = id;
        }
    }
}
