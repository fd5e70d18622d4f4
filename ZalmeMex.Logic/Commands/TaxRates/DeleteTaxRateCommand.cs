/*
 * Carries the id of the tax rate to delete. Its response is MediatR's empty Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.TaxRates
{
    public class DeleteTaxRateCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteTaxRateCommand(long id)
        {
            Id = id;
        }
    }
}
