/*
 * Looks up a purchase document with the repository's FindByCorrection, using the request id. It
 * returns the document as a DTO mapped with FetchAll set, or null when nothing is found. The
 * lookup and the mapping both run inside one unit of work.
 */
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
    public class PurchaseDocumentCorrectionQuery : UserRequest<PurchaseDocumentDto>
    {
        public long Id { get; }
        public PurchaseDocumentCorrectionQuery(long id)
        {
            Id = id;
        }
    }

    public class PurchaseDocumentsCorrectionQueryHandler : IRequestHandler<PurchaseDocumentCorrectionQuery, PurchaseDocumentDto>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public PurchaseDocumentsCorrectionQueryHandler(UnitOfWorkFactory factory, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _factory = factory;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        public async Task<PurchaseDocumentDto> Handle(PurchaseDocumentCorrectionQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var invoice = await _purchaseDocumentRepository.FindByCorrection(request.Id);
                // The request carries no filter, so one is built here with FetchAll set to true.
                // The mapper receives it in place of a caller's filter.
                var filter  = new PurchaseDocumentFilterDto {FetchAll = true};

                // A missing document gives null rather than an exception, and the mapper is called
                // only on a loaded entity. Callers must check the result for null.
                return invoice == null ? null : PurchaseDocumentMapper.MapToDto(invoice, filter);
            }
        }
    }
}
