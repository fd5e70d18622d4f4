/*
 * Stores a query text with a Reference, Name, Description and the DatabaseQuerySource it is linked
 * to; the class only carries the text and never runs it.
 */
namespace ZalmeMex.DataModel.Reports
{
    public class DatabaseQuery
    {
        public virtual long Id { get; set; }

        public virtual DatabaseQuerySource Source { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Query { get; set; }
    }
}
