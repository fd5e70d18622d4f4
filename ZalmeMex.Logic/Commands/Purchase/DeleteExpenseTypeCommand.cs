/*
 * Marks an expense type and every descendant found through parent links as removed, inside one
 * unit of work, as a mediator request with no result. The handler loads the type by id, sets
 * Removed and updates it. A local recursive function then finds each node's children by parent id,
 * flags and updates them, and repeats on them. The unit of work is completed only after all of
 * these updates.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class DeleteExpenseTypeCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteExpenseTypeCommand(long id)
        {
            Id = id;
        }
    }
    public class DeleteExpenseTypeCommandHandler : IRequestHandler<DeleteExpenseTypeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExpenseTypeRepository _expenseTypeRepository;

        public DeleteExpenseTypeCommandHandler(UnitOfWorkFactory factory, ExpenseTypeRepository expenseTypeRepository)
        {
            _factory = factory;
            _expenseTypeRepository = expenseTypeRepository;
        }

        public async Task<Unit> Handle(DeleteExpenseTypeCommand request, CancellationToken cancellationToken)
        {
            try
            {
                using (var worker = _factory.Create())
                {
                    var model = await _expenseTypeRepository.GetAsync(request.Id, cancellationToken);

                    model.Removed = true;

                    await _expenseTypeRepository.UpdateAsync(model, cancellationToken);

                    // Depth-first: each child is flagged and updated before its own children are
                    // looked up. A chain A, B, C is therefore updated in that order.
                    async Task DeleteChildren(ExpenseType parent)
                    {
                        var children = _expenseTypeRepository.FindAllByParentAsync(parent.Id);
                        foreach (var child in children)
                        {
                            child.Removed = true;
                            await _expenseTypeRepository.UpdateAsync(child, cancellationToken);
                            await DeleteChildren(child);                         
                        }
                    }

                    await DeleteChildren(model);

                    worker.Complete();

                    return Unit.Value;
                }
                
            }
            catch (Exception)
            {
                // Any exception raised while loading, updating or recursing is replaced by this
                // single message, whatever its cause, and the caught exception is not attached as
                // the inner exception.
                throw new WmsException(ErrorMessages.YouCannotDeleteAnItemBecauseItConnectsToOtherObjects);
            }
        }
    }
}
