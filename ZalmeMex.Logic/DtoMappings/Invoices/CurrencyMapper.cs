/*
 * Copies a currency's id, symbol and name into a new DTO; ExchangeRateMapper calls it for the
 * nested currency of each rate.
 */
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.DtoMappings.Invoices
{
    public static class CurrencyMapper
    {
        public static CurrencyDto MapToDto(this Currency currency)
        {
            return new CurrencyDto()
            {
                Id = currency.Id,
                Symbol = currency.Symbol,
                Name = currency.Name,
            };
        }
    }
}
