/*
 * Request to save a resource: Id picks the record and ResourceDto holds its field values, and the
 * handler returns the saved id.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Logic.Commands.Resources
{
    public class SaveResourceCommand : ZalmeMex.Logic.Mediator.UserRequest<long>
    {
        public long Id { get; set; }
        public ResourceDto ResourceDto { get; set; }

        public SaveResourceCommand(long id, ResourceDto resourceDto)
        {
            Id = id;
            ResourceDto = resourceDto;
        }
    }
}
