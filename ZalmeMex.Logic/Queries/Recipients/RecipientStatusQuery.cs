/*
 * Mediator request for one recipient status by id. RecipientStatusQueryHandler answers it with a
 * DTO, or with null when no status has that id.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientStatusQuery : UserRequest<RecipientStatusDto>
    {
        public RecipientStatusQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
