/*
 * Lists one material's invoice transactions in a date range. It loads the material, asks the
 * invoice position repository for positions of issued and received invoices that match a copy of
 * the request's date filter, then turns each position into a TransactionDto. Data flows in a
 * straight line, repository results to DTOs. The repositories run inside the unit of work opened
 * at the start of Handle.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Reports
{
    public class MaterialTransactionsQueryHandler : IRequestHandler<MaterialTransactionsQuery, IList<TransactionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly InvoicePositionRepository _invoicePositionRepository;

        public MaterialTransactionsQueryHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, InvoicePositionRepository invoicePositionRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _invoicePositionRepository = invoicePositionRepository;
        }

        public async Task<IList<TransactionDto>> Handle(MaterialTransactionsQuery request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(true);

            // The material entity is loaded and passed to the repository, which gets the entity
            // itself rather than only the id.
            var material = await _materialRepository.FindByIdAsync(request.MaterialId, cancellationToken);

            var result = new List<TransactionDto>();

            // Only Issued and Received invoices are included. The four date fields are copied into
            // a new filter. If request.DateFilter is null, this line throws
            // NullReferenceException.
            var invoicePositions = await _invoicePositionRepository.FindByFilterDocumentStatusAsync(new List<InvoiceType>() { InvoiceType.Issued, InvoiceType.Received }, new DateFilterDto()
            {
                DateToAvailable = request.DateFilter.DateToAvailable,
                DateFromAvailable = request.DateFilter.DateFromAvailable,
                DateTo = request.DateFilter.DateTo,
                DateFrom = request.DateFilter.DateFrom,
            }, material);

            foreach (var invoicePosition in invoicePositions)
            {
                // The planned, close and issue dates all take the invoice's IssueTime. The
                // recipient is mapped with FetchAll set to false.
                var transactionDto = new TransactionDto()
                {
                    DocumentNumber = invoicePosition.Invoice.Number,
                    PlannedDocumentDate = invoicePosition.Invoice.IssueTime,
                    CloseDocumentDate = invoicePosition.Invoice.IssueTime,
                    IssueDate = invoicePosition.Invoice.IssueTime,
                    Quantity = invoicePosition.Quantity,
                    NetUnitPrice = invoicePosition.NetUnitPrice,
                    Recipient = DtoMappings.Recipients.RecipientMapper.MapToDto(invoicePosition.Invoice.Recipient, new RecipientFilterDto { FetchAll = false }),
                };

                result.Add(transactionDto);
            }

            return result;
        }
    }
}
