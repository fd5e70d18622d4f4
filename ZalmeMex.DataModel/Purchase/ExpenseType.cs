/*
 * Defines an expense type with an optional Parent of the same type, so types can nest, plus a
 * Removed flag.
 */
namespace ZalmeMex.DataModel.Purchase
{
    public class ExpenseType
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual ExpenseType Parent { get; set; }

        public virtual bool Removed { get; set; }
    }
}
