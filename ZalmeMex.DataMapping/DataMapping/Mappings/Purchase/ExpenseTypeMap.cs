/*
 * Maps expense types to the ExpenseTypes table, where a row can point to another row of the same
 * table as its parent.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Purchase;

namespace ZalmeMex.DataMapping.Mappings.Purchase
{
    public class ExpenseTypeMap : ClassMap<ExpenseType>
    {
        public ExpenseTypeMap()
        {
            Table("ExpenseTypes");

            Id(x => x.Id);
            Map(x => x.Name).Not.Nullable();
            // The reference is nullable, so a type with no parent is stored with an empty Parent
            // column.
            References(x => x.Parent).Column("Parent").ForeignKey("FKExpenseTypesExpenseTypes").Nullable();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
