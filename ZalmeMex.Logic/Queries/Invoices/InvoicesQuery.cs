/*
 * Returns one page of invoices with paging totals and, on request, their attribute values. The
 * handler first normalizes the caller's filter in place: it drops PersonnelReport and expands
 * IncludeAllTypes into five invoice types. It then counts and fetches with that same filter and
 * maps each entity. Last, it loads attributes for the page's ids in chunks of 1000 and attaches
 * them to the matching DTOs.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class InvoicesQuery : UserRequest<ListDto<InvoiceDto>>
    {
        public InvoicesQuery(InvoiceFilterDto filter)
        {
            Filter = filter;
        }

        public InvoiceFilterDto Filter { get; set; }
    }

    public class InvoicesQueryHandler
        : IRequestHandler<InvoicesQuery, ListDto<InvoiceDto>>
    {
        private readonly InvoiceRepository _invoiceRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly AttributesHelper _attributesHelper;
        
        public InvoicesQueryHandler(
            InvoiceRepository invoiceRepository,
            UnitOfWorkFactory factory,
            AttributesHelper attributesHelper)
        {
            _invoiceRepository = invoiceRepository;
            _factory = factory;
            _attributesHelper = attributesHelper;
        }

        public async Task<ListDto<InvoiceDto>> Handle(InvoicesQuery request, CancellationToken cancellationToken)
        {
            ListDto<InvoiceDto> result = new ListDto<InvoiceDto>();

            using (_factory.Create())
            {
                #region More types handling

                // more types handler - PersonnelReport is not an invoice type
                if (request.Filter.Types.Contains(InvoiceType.PersonnelReport))
                {
                    request.Filter.Types.Remove(InvoiceType.PersonnelReport);
                }

                // more types handler
                if (request.Filter.IncludeAllTypes)
                {
                    // Resetting the flag and replacing Types discards any types the caller listed.
                    // The count, the fetch and the attribute lookup all use these five types.
                    request.Filter.IncludeAllTypes = false;

                    request.Filter.Types = new List<InvoiceType>()
                    {
                        InvoiceType.Prepayment,
                        InvoiceType.FinalBill,
                        InvoiceType.CorrectionPrepayment,
                        InvoiceType.CorrectionFinalBill,
                        InvoiceType.Combined
                    };
                }

                #endregion

                result.Count = await _invoiceRepository.CountAllAsync(request.Filter);
                // This is ceiling division. 25 invoices at PageSize 10 give (25 + 9) / 10 = 3
                // pages, and 0 invoices give 0 pages. A PageSize of 0 throws
                // DivideByZeroException.
                result.Pages = ((int) result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var items = await _invoiceRepository.FindAllAsync(request.Filter);
                result.Items = items.Select(x => InvoiceMapper.MapToDto(x, request.Filter)).ToList();

                // Attributes are fetched only when FetchAttributes is true; otherwise each DTO
                // keeps the Attributes the mapper gave it.
                if (request.Filter.FetchAttributes == true)
                {
                    var splittedAttributes = SplitList(result.Items.Select(x => x.Id).ToList());
                    foreach (var attributes in splittedAttributes)
                    {
                        // Document types are converted from the normalized filter types. The
                        // returned values are grouped by DocumentId and appended to the DTO with
                        // that Id, keeping any attributes it already has.
                        foreach (var item in (await _attributesHelper.FetchAttributes(request.Filter.Types.Select(x => EnumConverter.ToDocumentType(x)), attributes)).GroupBy(x => x.DocumentId))
                        {
                            var entity = result.Items.FirstOrDefault(x => x.Id == item.Key);
                            if (entity.Attributes == null)
                            {
                                entity.Attributes = new List<ServiceInterfaces.AttributeService.AttributeValueDto>();
                            }

                            entity.Attributes = entity.Attributes.Concat(item).ToList();
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Lazily cuts a list into consecutive ranges of at most nSize items. For example, 2500 ids
        /// give ranges of 1000, 1000 and 500, and an empty list yields no ranges.
        /// </summary>
        private static IEnumerable<List<T>> SplitList<T>(List<T> attributes, int nSize = 1000)
        {
            for (int i = 0; i < attributes.Count; i += nSize)
            {
                yield return attributes.GetRange(i, Math.Min(nSize, attributes.Count - i));
            }
        }
    }
}
