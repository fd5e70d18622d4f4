/*
 * Converts invoice lines between entity and transfer form and turns a single line into a history
 * row. MapToDto and MapToInvoiceHistoryDto read from the entity and build new objects. They use
 * other mappers' MapToDto extensions for tax rate, unit, recipient, material and service item.
 * MapToDomain goes the other way and overwrites selected fields of an existing entity in place.
 */
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.DtoMappings.Invoices
{
    public static class InvoicePositionMapper
    {
        /// <summary>
        /// TaxRate and MeasurementUnit are mapped without null checks, so both must be loaded.
        /// </summary>
        public static InvoicePositionDto MapToDto(this InvoicePosition invoicePosition)
        {
            // Every amount is copied as stored and none is recalculated here, so home-currency and
            // in-currency values reach the caller exactly as consistent as they are on the entity.
            return new InvoicePositionDto
            {
                Id = invoicePosition.Id,
                PositionOrder = invoicePosition.PositionOrder,
                Name = invoicePosition.Name,
                Quantity = invoicePosition.Quantity,
                NetUnitPrice = invoicePosition.NetUnitPrice,
                NetUnitPriceInCurrency = invoicePosition.NetUnitPriceInCurrency,
                UserComment = invoicePosition.UserComment,
                TaxRate = invoicePosition.TaxRate.MapToDto(),
                Unit = invoicePosition.MeasurementUnit.MapToDto(),
                NetUnitPriceBeforeDiscount = invoicePosition.NetUnitPriceBeforeDiscount,
                DiscountPercent = invoicePosition.DiscountPercent,
                NetValue = invoicePosition.NetValue,
                NetValueInCurrency = invoicePosition.NetValueInCurrency,
                GrossValue = invoicePosition.GrossValue,
                GrossValueInCurrency = invoicePosition.GrossValueInCurrency,
                NetUnitPriceBeforeDiscountInCurrency = invoicePosition.NetUnitPriceBeforeDiscountInCurrency,
                GrossUnitPrice = invoicePosition.GrossUnitPrice,
                GrossUnitPriceInCurrency = invoicePosition.GrossUnitPriceInCurrency,
                TaxValue = invoicePosition.TaxValue,
                TaxValueInCurrency = invoicePosition.TaxValueInCurrency,
                GrossUnitPriceBeforeDiscount = invoicePosition.GrossUnitPriceBeforeDiscount,
                GrossUnitPriceBeforeDiscountInCurrency = invoicePosition.GrossUnitPriceBeforeDiscountInCurrency

            };
        }


        /// <summary>
        /// Only in-currency amounts, order, quantity, discount and comment are copied;
        /// home-currency values, name, tax rate and unit keep their entity values.
        /// </summary>
        public static void MapToDomain(this InvoicePositionDto dto, InvoicePosition invoicePosition)
        {
            // NetUnitPrice, NetValue, GrossValue, TaxValue and the other home-currency fields are
            // not written, so after this call they still hold their earlier values. They may
            // disagree with the currency amounts set below until something else updates them.
            invoicePosition.PositionOrder = dto.PositionOrder;
            invoicePosition.Quantity = dto.Quantity;
            invoicePosition.NetUnitPriceInCurrency = dto.NetUnitPriceInCurrency;
            invoicePosition.UserComment = dto.UserComment;
            invoicePosition.DiscountPercent = dto.DiscountPercent;
            invoicePosition.NetUnitPriceBeforeDiscountInCurrency = dto.NetUnitPriceBeforeDiscountInCurrency;
            // Line totals are taken from the transfer object as given, not derived from quantity,
            // price or discount here. For example, Quantity 2 with a unit price of 10 may still be
            // saved with a NetValueInCurrency of 25.
            invoicePosition.GrossValueInCurrency = dto.GrossValueInCurrency;
            invoicePosition.NetValueInCurrency = dto.NetValueInCurrency;
            invoicePosition.TaxValueInCurrency = dto.TaxValueInCurrency;
            invoicePosition.GrossUnitPriceInCurrency = dto.GrossUnitPriceInCurrency;
            invoicePosition.GrossUnitPriceBeforeDiscountInCurrency = dto.GrossUnitPriceBeforeDiscountInCurrency;
        }


        /// <summary>
        /// Builds one history row from an invoice line; the line's invoice, its recipient, unit and
        /// tax rate must be loaded because they are read without null checks.
        /// </summary>
        public static InvoiceHistoryDto MapToInvoiceHistoryDto(this InvoicePosition position)
        {
            // Material and ServiceItem may be null and then stay null in the row. The material
            // filter pulls tax rate, group and unit but leaves out place, supplier and external
            // warehouse. Value is computed rather than copied: Quantity 3 at NetUnitPrice 12.50
            // gives 37.50. It uses the home-currency price and ignores DiscountPercent and the
            // stored NetValue. The comment comes from the parent invoice, not the line's own
            // UserComment.
            var historyInvoice = new InvoiceHistoryDto()
            {
                DocumentDate = position.Invoice.IssueTime,
                DocumentNumber = position.Invoice.Number,
                Recipient = position.Invoice.Recipient.MapToDto(new RecipientFilterDto() { FetchAll = false, FetchDetails = true }),
                Material = position.Material?.MapToDto(new MaterialFilterDto() { FetchTaxRate = true, FetchPlace = false, FetchGroup = true, FetchSupplier = false, FetchMeasurementUnit = true, FetchExternalWarehouse = false }),
                ServiceItem = position.ServiceItem?.MapToDto(),
                SingleUnitPrice = position.NetUnitPrice,
                Quantity = position.Quantity,
                Value = position.Quantity * position.NetUnitPrice,
                Unit = position.MeasurementUnit.MapToDto(),
                TaxRate = position.TaxRate.MapToDto(),
                UserComment = position.Invoice.UserComment
            };


            return historyInvoice;

        }
    }
}
