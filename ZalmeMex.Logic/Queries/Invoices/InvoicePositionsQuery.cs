/*
 * Builds the position list of one invoice. Inside a unit of work the invoice is loaded by id and
 * its positions are sorted by PositionOrder. Each position is mapped to a DTO, numbered from 1 in
 * that order, and enriched with list-item, detail and trade-info DTOs from its service item, its
 * material, or both.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Invoices
{
    public class InvoicePositionsQuery : UserRequest<IList<InvoicePositionDto>>
    {
        public InvoicePositionsQuery(long id)
        {
            InvoiceId = id;
        }

        public long InvoiceId { get; set; }
    }

    public class InvoicePositionsQueryHandler
        : IRequestHandler<InvoicePositionsQuery, IList<InvoicePositionDto>>
    {
        private readonly Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        private readonly ZalmeMex.Logic.Repositories.Invoices.InvoiceRepository _invoiceRepository;
        
        public InvoicePositionsQueryHandler(
            Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory,
            ZalmeMex.Logic.Repositories.Invoices.InvoiceRepository invoiceRepository)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
        }

        public async System.Threading.Tasks.Task<IList<InvoicePositionDto>> Handle(InvoicePositionsQuery request, System.Threading.CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var invoice = await _invoiceRepository.FindByIdAsync(request.InvoiceId);

                // This running number is independent of PositionOrder: orders 10, 20 and 30 become
                // No 1, 2 and 3, and ties or gaps in PositionOrder still give distinct, gapless
                // numbers.
                int no = 1;
                var result = new List<InvoicePositionDto>();

                foreach (var item in invoice.Positions.OrderBy(x => x.PositionOrder))
                {
                    var dto = InvoicePositionMapper.MapToDto(item);
                    dto.No = no++;

                    if (item.ServiceItem != null)
                    {
                        dto.ListItem = ServiceItemMapper.MapToInvoiceListItem(item.ServiceItem, true, true);
                        dto.ServiceItem = ServiceItemMapper.MapToDto(item.ServiceItem);
                        // Trade info is mapped only when it is present; otherwise the DTO field is
                        // set to null.
                        dto.MaterialTradeInfo = item.ServiceItem.MaterialTradeInfo == null
                            ? null
                            : MaterialTradeInfoMapper.MapToDto(item.ServiceItem.MaterialTradeInfo);
                    }

                    // This block runs after the service item block. When a position has both,
                    // ListItem and MaterialTradeInfo end up taken from the material, while
                    // ServiceItem keeps the service item's DTO.
                    if (item.Material != null)
                    {
                        dto.ListItem = MaterialMapper.MapToInvoiceListItem(item.Material, true, true);
                        // The material is mapped with a new, empty filter, because this request
                        // carries no filter of its own.
                        dto.Material = MaterialMapper.MapToDto(item.Material, new ServiceInterfaces.MaterialService.MaterialFilterDto());
                        dto.MaterialTradeInfo = item.Material.MaterialTradeInfo == null 
                            ? null 
                            : MaterialTradeInfoMapper.MapToDto(item.Material.MaterialTradeInfo);
                    }

                    result.Add(dto);
                }

                return result;
            }
        }
    }
}
