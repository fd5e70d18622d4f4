/*
 * Copies one invoice tax-rate line into a DTO: net, tax and gross amounts, along with their
 * in-currency counterparts, plus the tax rate mapped through its Common mapper.
 */
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.DtoMappings.Invoices
{
    public static class InvoiceTaxRateMapper
    {
        /// <summary>
        /// TaxRate gets no null guard, unlike the optional relations in the other mappers, so how
        /// an unloaded rate behaves depends on its mapper.
        /// </summary>
        public static InvoiceTaxRateDto MapToDto(this InvoiceTaxRate invoiceTaxRate)
        {
            return new InvoiceTaxRateDto()
            {
                Id = invoiceTaxRate.Id,
                NetValue = invoiceTaxRate.NetValue,
                TaxValue = invoiceTaxRate.TaxValue,
                GrossValue = invoiceTaxRate.GrossValue,
                TaxRate = invoiceTaxRate.TaxRate.MapToDto(),
                GrossValueInCurrency = invoiceTaxRate.GrossValueInCurrency,
                TaxValueInCurrency = invoiceTaxRate.TaxValueInCurrency,
                NetValueInCurrency = invoiceTaxRate.NetValueInCurrency
            };
        }
    }
}
