/*
 * Returns the expense types that match a filter as a list of DTOs. ExpenseTypesQuery holds a
 * read-only filter that is set once in its constructor. The handler opens a unit of work and
 * passes the filter and the cancellation token to the expense type repository. It maps each result
 * with ExpenseTypeMapper and materializes the list before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Queries.Purchase
{
    public class ExpenseTypesQuery : UserRequest<IList<ExpenseTypeDto>>
    {
        public ExpenseTypeFilterDto Filter { get; }
        public ExpenseTypesQuery(ExpenseTypeFilterDto filter)
        {
            Filter = filter;
        }
    }

    /// <summary>
    /// Internal, so no other assembly can reference or construct this handler directly; code
    /// elsewhere reaches it only by sending an ExpenseTypesQuery.
    /// </summary>
    internal class ExpenseTypesQueryHandler : IRequestHandler<ExpenseTypesQuery, IList<ExpenseTypeDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExpenseTypeRepository _expenseTypeRepository;

        public ExpenseTypesQueryHandler(UnitOfWorkFactory factory, ExpenseTypeRepository expenseTypeRepository)
        {
            _factory = factory;
            _expenseTypeRepository = expenseTypeRepository;
        }
        
        public async Task<IList<ExpenseTypeDto>> Handle(ExpenseTypesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var expenseTypes = await _expenseTypeRepository.FindAllAsync(request.Filter, cancellationToken);

                return expenseTypes.Select(p => ExpenseTypeMapper.MapToDto(p)).ToList();
            }
        }
    }
}
