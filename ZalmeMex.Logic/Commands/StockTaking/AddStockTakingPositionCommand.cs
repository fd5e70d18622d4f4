/*
 * Carries one stock-taking position DTO to its handler, together with the requesting user that the
 * handler later reads from request.User.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class AddStockTakingPositionCommand : UserRequest<Unit>
    {
        public StockTakingDocumentPositionDto Position { get; }

        public AddStockTakingPositionCommand(StockTakingDocumentPositionDto position)
        {
            Position = position;
        }
    }
}
