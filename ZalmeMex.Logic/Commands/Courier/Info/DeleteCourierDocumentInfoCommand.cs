/*
 * Request to delete the courier document info record with the given Id; its handler returns Unit.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Info
{
    public class DeleteCourierDocumentInfoCommand : UserRequest<Unit>
    {
        public DeleteCourierDocumentInfoCommand(long id)
        {
            Id = id;
        }
        public long Id { get; set; }
    }
}
