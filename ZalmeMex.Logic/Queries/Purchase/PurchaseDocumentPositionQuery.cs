/*
 * Loads the positions of one purchase document and numbers them for display.
 * PurchaseDocumentPositionsQuery carries the document id and a filter. Inside a unit of work, the
 * handler fetches the matching positions from the repository and sorts them by PositionOrder. It
 * maps each one with the same filter and gives it a running No that starts at 1.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Queries.Purchase
{
    public class PurchaseDocumentPositionsQuery : UserRequest<IList<PurchaseDocumentPositionDto>>
    {
        public PurchaseDocumentPositionsQuery(long id, PurchaseDocumentPositionFilterDto filter)
        {
            PurchaseDocumentId = id;
            Filter = filter;
        }

        public long PurchaseDocumentId { get; set; }
        public PurchaseDocumentPositionFilterDto Filter { get; }
    }

    /// <summary>
    /// Despite its name, this handler serves PurchaseDocumentPositionsQuery and returns purchase
    /// document position DTOs.
    /// </summary>
    public class InvoicePositionsQueryHandler : IRequestHandler<PurchaseDocumentPositionsQuery, IList<PurchaseDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly PurchaseDocumentPositionRepository _purchaseDocumentPositionRepository;

        public InvoicePositionsQueryHandler(UnitOfWorkFactory factory, PurchaseDocumentPositionRepository purchaseDocumentPositionRepository)
        {
            _factory = factory;
            _purchaseDocumentPositionRepository = purchaseDocumentPositionRepository;
        }

        public async Task<IList<PurchaseDocumentPositionDto>> Handle(PurchaseDocumentPositionsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var positions = await _purchaseDocumentPositionRepository.FindByPurchaseDocumentId(request.PurchaseDocumentId, request.Filter, cancellationToken);
                var result = new List<PurchaseDocumentPositionDto>();

                // No is the 1-based rank after sorting, not the stored PositionOrder. Orders 10,
                // 20 and 35 become No 1, 2 and 3, so gaps in PositionOrder never show in the
                // output.
                var no = 1;
                foreach (var purchaseDocumentPosition in positions.OrderBy(x => x.PositionOrder))
                {
                    // The request filter goes to the mapper as well as to the repository, so both
                    // the loading and the mapping of each position receive it.
                    var res = PurchaseDocumentPositionMapper.MapToDto(purchaseDocumentPosition, request.Filter);
                    res.No = no++;
                    result.Add(res);
                }

                return result;
            }
        }
    }
}
