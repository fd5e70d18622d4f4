/*
 * Defines the request that asks for a list of stock-taking documents. It carries a filter DTO and
 * is answered with a ListDto of document DTOs.
 */
using MediatR;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{

    public class StockTakingsQuery : UserRequest<ListDto<StockTakingDocumentDto>>
    {
        public StockTakingDocumentFilterDto Filter { get; }
        public StockTakingsQuery(StockTakingDocumentFilterDto filter)
        {
            Filter = filter;
        }
    }
}
