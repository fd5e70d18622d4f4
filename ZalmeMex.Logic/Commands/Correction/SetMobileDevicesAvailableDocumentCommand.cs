/*
 * Carries a correction document id and the flag for whether it is available on mobile devices.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Correction
{
  public class SetMobileDevicesAvailableDocumentCommand : UserRequest<Unit>
  {
    public long Id { get; set; }
    public bool Available { get; set; }

    public SetMobileDevicesAvailableDocumentCommand(long id, bool available)
    {
      Id = id;
      Available = available;
    }
  }
}
