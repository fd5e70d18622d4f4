/*
 * Mediator request for one recipient type by id, answered by RecipientTypeQueryHandler with a DTO
 * or with null.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientTypeQuery : UserRequest<RecipientTypeDto>
    {
        public RecipientTypeQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
