/*
 * Converts expense types between the purchase data model and the purchase service DTO, in both
 * directions, copying Id, Removed, parent Id and Name.
 */
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.DtoMappings.Purchase
{
    public static class ExpenseTypeMapper
    {
        /// <summary>
        /// An expense type without a parent is reported as ParentId 0 rather than null.
        /// </summary>
        public static ExpenseTypeDto MapToDto(this DataModel.Purchase.ExpenseType expenseType)
        {
            return new ExpenseTypeDto
            {
                Id = expenseType.Id,
                Removed = expenseType.Removed,
                ParentId = expenseType.Parent?.Id ?? 0,
                Name = expenseType.Name
            };
        }

        /// <summary>
        /// Only Name and Removed are written back, so the existing entity keeps its Id and Parent.
        /// </summary>
        public static void MapToDomain(this ExpenseTypeDto expenseTypeDto, DataModel.Purchase.ExpenseType expenseType)
        {
            expenseType.Name = expenseTypeDto.Name;
            expenseType.Removed = expenseTypeDto.Removed;
        }
    }
}
