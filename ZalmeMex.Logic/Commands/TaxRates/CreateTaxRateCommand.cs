/*
 * Wraps one tax rate DTO as a request whose handler answers with a long, the id of the new tax
 * rate.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class CreateTaxRateCommand : UserRequest<long>
    {
        public TaxRateDto TaxRateDto { get; set; }

        public CreateTaxRateCommand(TaxRateDto taxRateDto)
        {
            TaxRateDto = taxRateDto;
        }
    }
}
