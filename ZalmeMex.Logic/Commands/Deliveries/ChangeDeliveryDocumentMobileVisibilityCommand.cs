/*
 * Carries a delivery document id and the mobile visibility value that its handler writes onto that
 * document.
 */
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class ChangeDeliveryDocumentMobileVisibilityCommand : UserRequest<MediatR.Unit>
    {
        public long Id { get; set; }
        public bool Visible { get; set; }

        public ChangeDeliveryDocumentMobileVisibilityCommand(long id, bool visible)
        {
            Id = id;
            Visible = visible;
        }
    }
}
