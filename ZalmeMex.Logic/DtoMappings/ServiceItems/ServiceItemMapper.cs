/*
 * Maps service items to their DTO and back, and turns a service item into an invoice list item of
 * type Service so it can be handled like other invoice lines.
 */
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.DtoMappings.ServiceItems
{
    public static class ServiceItemMapper
    {
        /// <summary>
        /// Measurement unit, tax rate, trade info and region are mapped only when present and are
        /// otherwise left null; Gtu is copied as is.
        /// </summary>
        public static ServiceItemDto MapToDto(this ServiceItem serviceItem)
        {
            return new ServiceItemDto
            {
                Id = serviceItem.Id,
                Reference = serviceItem.Reference,
                Name = serviceItem.Name,
                NetUnitPrice = serviceItem.NetUnitPrice,
                UserComment = serviceItem.UserComment,
                MeasurementUnit = serviceItem.MeasurementUnit?.MapToDto(),
                TaxRate = serviceItem.TaxRate?.MapToDto(),
                MaterialTradeInfo = serviceItem.MaterialTradeInfo?.MapToDto(),
                Region = serviceItem.Region?.MapToDto(),
                Gtu = serviceItem.Gtu
            };
        }

        /// <summary>
        /// The net unit price becomes SingleUnitPrice and the default container quantity is fixed
        /// at 1. Unit and tax rate are mapped only when their flag is true, and then the item must
        /// have them, since neither is null-checked.
        /// </summary>
        public static InvoiceListItemDto MapToInvoiceListItem(this ServiceItem serviceItem, bool mapUnit, bool mapTaxRate)
        {
            var dto = new InvoiceListItemDto()
            {
                Reference = serviceItem.Reference,
                Name = serviceItem.Name,
                SingleUnitPrice = serviceItem.NetUnitPrice,
                Type = ZalmeMex.Common.Enums.Invoice.InvoiceListItemType.Service,
                DefaultQuantityInContainer = 1,
                Gtu = serviceItem.Gtu,

            };
            if (mapUnit)
            {
                dto.Unit = serviceItem.MeasurementUnit.MapToDto();
            }
            if (mapTaxRate)
            {
                dto.TaxRate = serviceItem.TaxRate.MapToDto();
            }
            return dto;
        }

        /// <summary>
        /// Only name, reference, net price, comment and Gtu are written back; measurement unit, tax
        /// rate, trade info and region keep their current values.
        /// </summary>
        public static void MapToDomain(this ServiceItemDto dto, ServiceItem serviceItem)
        {
            serviceItem.Name = dto.Name;
            serviceItem.Reference = dto.Reference;
            serviceItem.NetUnitPrice = dto.NetUnitPrice;
            serviceItem.UserComment = dto.UserComment;
            serviceItem.Gtu = dto.Gtu;
        }
    }
}
