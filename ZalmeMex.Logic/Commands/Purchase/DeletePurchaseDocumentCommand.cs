/*
 * Carries the id of a purchase document to delete, as a user request sent through the mediator
 * that yields no value.
 */
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class DeletePurchaseDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeletePurchaseDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
