/*
 * Converts exchange rates between entity and DTO. Reading builds a new DTO with the currency
 * nested through CurrencyMapper, while writing updates an existing entity in place and leaves its
 * Id and Currency untouched.
 */
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ExchangeRate = ZalmeMex.DataModel.Invoices.ExchangeRate;

namespace ZalmeMex.Logic.DtoMappings.Invoices
{
    public static class ExchangeRateMapper
    {
        public static ExchangeRateDto MapToDto(this ExchangeRate exchangeRate)
        {
            return new ExchangeRateDto()
            {
                Id = exchangeRate.Id,
                Rate = exchangeRate.Rate,
                RateDate = exchangeRate.RateDate.Date,
                Source = exchangeRate.Source,
                Currency = CurrencyMapper.MapToDto(exchangeRate.Currency),
            };
        }

        public static void MapToDomain(this ExchangeRateDto exchangeRateDto, ExchangeRate exchangeRate)
        {
            exchangeRate.Rate = exchangeRateDto.Rate;
            // Date strips the time of day, so 14:30 becomes 00:00 of the same day; MapToDto
            // truncates the same way, keeping both sides at day precision.
            exchangeRate.RateDate = exchangeRateDto.RateDate.Date;
            exchangeRate.Source = exchangeRateDto.Source;
        }
    }
}
