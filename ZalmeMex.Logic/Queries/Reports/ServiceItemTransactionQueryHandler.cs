/*
 * Lists past transactions of a service item for a recipient, built from invoice positions. The
 * repository is queried with the item id, the recipient id and the request's Count. Each returned
 * position becomes a transaction DTO with its invoice number, quantity and net unit price, plus
 * the recipient of its invoice.
 */
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class ServiceItemTransactionQueryHandler : IRequestHandler<ServiceItemTransactionQuery,IList<TransactionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoicePositionRepository _invoicePositionRepository;

        public ServiceItemTransactionQueryHandler(UnitOfWorkFactory factory,InvoicePositionRepository invoicePositionRepository)
        {
            _factory = factory;
            _invoicePositionRepository = invoicePositionRepository;
        }

        public async Task<IList<TransactionDto>> Handle(ServiceItemTransactionQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var toReturn = new List<TransactionDto>();
                var invoicePositions = await _invoicePositionRepository.FindByServiceItemRecipientAsync(request.ServiceItemId,request.RecipientId,request.Count);
                foreach (var invoicePos in invoicePositions)
                {
                    var dtoPos = new TransactionDto
                        {DocumentNumber = invoicePos.Invoice.Number, Quantity = invoicePos.Quantity, NetUnitPrice = invoicePos.NetUnitPrice };
                    // FetchAll is false here, whereas the recipient queries set it to true, so the
                    // mapper is not asked to fetch every related part of the recipient.
                    dtoPos.Recipient=RecipientMapper.MapToDto(invoicePos.Invoice.Recipient, new RecipientFilterDto{FetchAll = false});
                    toReturn.Add(dtoPos);
                }
                
                // The list keeps the order the repository returned; no matching positions gives an
                // empty list.
                return toReturn;
            }
          
        }
    }
}
