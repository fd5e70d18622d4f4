/*
 * Returns the tax-rate entries of an invoice as DTOs. The Correction flag chooses the repository
 * lookup: true treats Id as a correction id, and false (the default) treats it as an invoice id.
 * Either result is mapped entry by entry inside one unit of work.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class InvoiceTaxRatesQuery : Mediator.UserRequest<ICollection<InvoiceTaxRateDto>>
    {
        /// <summary>
        /// Because Correction defaults to false, new InvoiceTaxRatesQuery(5) looks up by invoice 5,
        /// while new InvoiceTaxRatesQuery(5, true) looks up by correction 5.
        /// </summary>
        public InvoiceTaxRatesQuery(long id, bool correction = false)
        {
            Id = id;
            Correction = correction;
        }

        public long Id { get; set; }

        public bool Correction { get; set; }
    }

    public class InvoiceTaxRatesQueryHandler
        : IRequestHandler<InvoiceTaxRatesQuery, ICollection<InvoiceTaxRateDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        
        public InvoiceTaxRatesQueryHandler(
            UnitOfWorkFactory factory,
            Logic.Repositories.Invoices.InvoiceTaxRateRepository invoiceTaxRateRepository)
        {
            _factory = factory;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
        }

        public async Task<ICollection<InvoiceTaxRateDto>> Handle(InvoiceTaxRatesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var items = request.Correction
                    ? await _invoiceTaxRateRepository.FindByCorrectionIdAsync(request.Id)
                    : await _invoiceTaxRateRepository.FindByInvoiceAsync(request.Id);

                // ToList runs the mapping before the unit of work is disposed; a deferred Select
                // would run only after the using block had ended.
                return items.Select(x => InvoiceTaxRateMapper.MapToDto(x)).ToList();
            }
        }
    }
}
