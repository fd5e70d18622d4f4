/*
 * Saves an expense type from a DTO. An Id of 0 adds a new one; any other Id updates the existing
 * record, which must exist. In both cases the DTO is mapped onto the entity, and a ParentId of 0
 * means no parent is loaded. The handler returns the saved entity's id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Commands.Purchase
{
    public class SaveExpenseTypeCommand : UserRequest<long>
    {
        /// <summary>
        /// Zero selects the add branch in the handler; any other value names the record to update.
        /// </summary>
        public long Id { get; set; }

        public ExpenseTypeDto ExpenseType { get; }

        public SaveExpenseTypeCommand(long id, ExpenseTypeDto expenseType) : base()
        {
            Id = id;
            ExpenseType = expenseType;
        }
    }

    public class SaveExpenseTypesCommandHandler : IRequestHandler<SaveExpenseTypeCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExpenseTypeRepository _expenseTypeRepository;

        public SaveExpenseTypesCommandHandler(UnitOfWorkFactory factory, ExpenseTypeRepository expenseTypeRepository)
        {
            _factory = factory;
            _expenseTypeRepository = expenseTypeRepository;
        }

        public async Task<long> Handle(SaveExpenseTypeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                if (request.Id == 0) // Add
                {
                    var addModel = new ExpenseType();
                    ExpenseTypeMapper.MapToDomain(request.ExpenseType, addModel);
                    // In the add branch a zero ParentId leaves Parent as the mapper set it.
                    if (request.ExpenseType.ParentId != 0)
                    {
                        addModel.Parent = await _expenseTypeRepository.LoadAsync(request.ExpenseType.ParentId, cancellationToken);
                    }

                    await _expenseTypeRepository.SaveAsync(addModel, cancellationToken);
                    worker.Complete();

                    // Read after SaveAsync, so it holds the id the save assigned.
                    return addModel.Id;
                }

                var model = await _expenseTypeRepository.GetAsync(request.Id, cancellationToken);

                // An unknown non-zero id ends in an exception whose message includes that id.
                if (model == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.Item_with_id_0_does_not_exist, request.Id));
                }

                ExpenseTypeMapper.MapToDomain(request.ExpenseType, model);
                // Unlike the add branch, a zero ParentId here explicitly clears any existing
                // parent.
                model.Parent = request.ExpenseType.ParentId != 0 ? await _expenseTypeRepository.LoadAsync(request.ExpenseType.ParentId, cancellationToken) : null;
                await _expenseTypeRepository.UpdateAsync(model, cancellationToken);
                worker.Complete();

                return model.Id;
            }
        }
    }
}
