/*
 * Turns one shipping document into a flat list of invoice positions. Material positions come first
 * and services second. A material position takes its quantity from the planned or the actual
 * value, as the request chooses. It is dropped when that quantity is zero, unless the document is
 * a pre-shipping document. Every connected service is then added at its single unit price with no
 * discount. The document is read inside a unit of work that stays open until the whole list is
 * built.
 */
using MediatR;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using ZalmeMex.Logic.DtoMappings.Shipment;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.DtoMappings.Materials;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class InvoicePositionsFromShippingDocumentQueryHandler : IRequestHandler<InvoicePositionsFromShippingDocumentQuery, IList<InvoicePositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public InvoicePositionsFromShippingDocumentQueryHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }
        /// <summary>
        /// Returns positions in the document's own order: material rows first, then service rows,
        /// so the result's order is fixed by the two loops below.
        /// </summary>
        public async Task<IList<InvoicePositionDto>> Handle(InvoicePositionsFromShippingDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, true))
            {
                var document = await _shippingDocumentRepository.FindByIdAsync(request.Id, cancellationToken);

                var result = new List<InvoicePositionDto>();

                foreach (var position in document.Positions)
                {
                    // Material rows carry their position Id negated: position 5 becomes -5, while
                    // a service with Id 5 below keeps 5. Missing quantities and prices become zero
                    // through GetValueOrDefault. The before-discount price falls back to the
                    // currency price when it is not positive. For example,
                    // NetUnitPriceBeforeDiscount 0 and NetUnitPriceInCurrency 12.5 give 12.5.
                    var dto = new InvoicePositionDto()
                    {
                        Id = -position.Id,
                        Name = position.Material.Name,
                        Quantity = request.PlannedQuantity
                            ? (position.PlannedQuantity.GetValueOrDefault())
                            : (position.Quantity.GetValueOrDefault()),
                        NetUnitPrice = position.NetUnitPrice.GetValueOrDefault(),
                        NetUnitPriceInCurrency = position.NetUnitPriceInCurrency.GetValueOrDefault(),
                        NetUnitPriceBeforeDiscountInCurrency =
                            position.NetUnitPriceBeforeDiscount > 0 ? position.NetUnitPriceBeforeDiscount : position.NetUnitPriceInCurrency.GetValueOrDefault(),
                        DiscountPercent = position.DiscountPercent,
                        TaxRate = TaxRateMapper.MapToDto(position.TaxRate),
                        Unit = MeasurementUnitMapper.MapToDto(position.MeasurementUnit),
                        ListItem = MaterialMapper.MapToInvoiceListItem(position.Material, true, true),
                        TaxProcedures = position.Material.TaxProcedures,


                    };
                    // A zero quantity may come from an unset value, because GetValueOrDefault
                    // turns null into 0. With PlannedQuantity false and an actual quantity of 0, a
                    // pre-shipping position falls back to its planned quantity.
                    if (dto.Quantity == 0)
                    {
                        // Only pre-shipping documents keep zero-quantity material rows. For any
                        // other document type the row is skipped and never reaches the result.
                        if (document.DocumentType ==
                            ShippingDocumentType.PreShippingDocument)
                        {
                            if (dto.Quantity == 0)
                            {
                                // An unset planned quantity counts as zero, so a pre-shipping
                                // position with neither quantity set is kept with quantity zero.
                                dto.Quantity = position.PlannedQuantity.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            continue;

                        }

                    }
                    result.Add(dto);

                }

                // Services are never filtered by quantity, so a service with quantity 0 is still
                // returned.
                foreach (var service in document.ConnectedServices)
                { 

                    // All three price fields take the same SingleUnitPrice and the discount is
                    // fixed at 0, so a service row always shows no discount.
                    var dto = new InvoicePositionDto()
                    {
                        Id = service.Id,
                        Name = service.ServiceItem.Name,
                        Quantity = service.Quantity,
                        NetUnitPrice = service.SingleUnitPrice,
                        NetUnitPriceInCurrency = service.SingleUnitPrice,
                        NetUnitPriceBeforeDiscountInCurrency = service.SingleUnitPrice, 
                        DiscountPercent = 0,
                        TaxRate = TaxRateMapper.MapToDto(service.TaxRate),
                        Unit = MeasurementUnitMapper.MapToDto(service.MeasurementUnit),
                    };

                    dto.ListItem = ServiceItemMapper.MapToInvoiceListItem(service.ServiceItem, true, true);
                    result.Add(dto);
                }

                return result;
            }
        }
    }
}
