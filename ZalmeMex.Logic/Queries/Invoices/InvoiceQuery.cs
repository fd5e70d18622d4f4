/*
 * Loads one invoice by id inside a unit of work and maps it to an InvoiceDto. The mapper gets a
 * freshly created, empty InvoiceFilterDto, because this single-item request carries no filter.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class InvoiceQuery : Mediator.UserRequest<InvoiceDto>
    {
        public InvoiceQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class InvoiceQueryHandler
        : IRequestHandler<InvoiceQuery, InvoiceDto>
    {
        private readonly InvoiceRepository _invoiceRepository;
        private readonly Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        
        public InvoiceQueryHandler(
            InvoiceRepository invoiceRepository,
            Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory)
        {
            _invoiceRepository = invoiceRepository;
            _factory = factory;
        }

        public async Task<InvoiceDto> Handle(InvoiceQuery request, CancellationToken cancellationToken)
        {
            // Mapping happens inside the using block, so it finishes before the unit of work is
            // disposed.
            using (_factory.Create())
            {
                var entity = await _invoiceRepository.FindByIdAsync(request.Id);

                // The list query passes the caller's filter to this same mapper; here an empty one
                // stands in its place.
                return InvoiceMapper.MapToDto(entity, new InvoiceFilterDto());
            }
        }
    }
}
