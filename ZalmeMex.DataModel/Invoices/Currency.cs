/*
 * Defines a currency by Symbol and Name, with an IsDefault flag held separately on each row.
 */
namespace ZalmeMex.DataModel.Invoices
{
    public class Currency
    {
        public virtual long Id { get; set; }

        public virtual string Symbol { get; set; }

        public virtual string Name { get; set; }

        public virtual bool IsDefault { get; set; }
    }
}
