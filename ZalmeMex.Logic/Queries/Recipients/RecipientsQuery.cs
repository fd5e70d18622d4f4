/*
 * Defines the request for a filtered list of recipients, returned as a ListDto; the filter object
 * is carried unchanged to the handler that serves it.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientsQuery:UserRequest<ListDto<RecipientDto>>
    {
        public RecipientsQuery(RecipientFilterDto filter)
        {
            Filter = filter;
        }

        public RecipientFilterDto Filter { get; set; }

    }
}
