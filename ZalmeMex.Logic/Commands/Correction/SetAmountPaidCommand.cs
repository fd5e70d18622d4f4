/*
 * Carries a correction document id and an optional paid amount that the handler stores on the
 * document.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Correction
{
  public class SetAmountPaidCommand : UserRequest<Unit>
  {
    public long Id { get; set; }
    public decimal? Value { get; set; }

    public SetAmountPaidCommand(long id, decimal? value)
    {
      this.Id = id;
      this.Value = value;
    }
  }
}
