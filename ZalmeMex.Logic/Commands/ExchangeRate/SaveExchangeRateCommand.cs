/*
 * Carries an exchange-rate DTO together with an identifier as a user request whose handler result
 * is a long.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.ExchangeRate
{
    public class SaveExchangeRateCommand : UserRequest<long>
    {
        public ExchangeRateDto ExchangeRateDto { get; set; }
        public long Id { get; set; }

        /// <summary>
        /// Both values are stored as given, with no null or range check.
        /// </summary>
        public SaveExchangeRateCommand(ExchangeRateDto exchangeRateDto, long id)
        {
            ExchangeRateDto = exchangeRateDto;
            Id = id;
        }
    }
}
