/*
 * Lists a recipient's invoices as DTOs, limited to the delivery, credit note and restocking types.
 * The query holds only the recipient id. The handler opens a unit of work and asks the invoice
 * repository for invoices that match that id and type list. It maps each invoice with every
 * related part requested before the scope is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientInvoicesQuery : UserRequest<IList<InvoiceDto>>
    {
        public RecipientInvoicesQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class RecipientInvoicesQueryHandler : IRequestHandler<RecipientInvoicesQuery, IList<InvoiceDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly InvoiceRepository _invoiceRepository;

        public RecipientInvoicesQueryHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository, InvoiceRepository invoiceRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _invoiceRepository = invoiceRepository;
        }

        public async Task<IList<InvoiceDto>> Handle(RecipientInvoicesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // Invoices of any type outside these three are left out; to return another type,
                // add it to this list.
                IList<Invoice> invoices = await _invoiceRepository.FindByRecipientIdAndTypeAsync(request.Id, new List<InvoiceType> { InvoiceType.Delivery,InvoiceType.CreditNote,InvoiceType.Restocking });
               
                // ToList finishes the mapping inside the using block, before the unit of work is
                // disposed; no matching invoices gives an empty list.
                return invoices.Select(i => InvoiceMapper.MapToDto(i, new InvoiceFilterDto { FetchAll = true })).ToList();
            }
        }
    }
}
