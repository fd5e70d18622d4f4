/*
 * Carries the id of the tax rate to change, plus the DTO whose values replace its fields. The
 * handler answers with Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class UpdateTaxRateCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public TaxRateDto TaxRateDto { get; set; }

        public UpdateTaxRateCommand(long id, TaxRateDto taxRateDto)
        {
            Id = id;
            TaxRateDto = taxRateDto;
        }
    }
}
