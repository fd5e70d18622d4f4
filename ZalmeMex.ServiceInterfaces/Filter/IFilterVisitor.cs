/*
 * The synchronous visitor paired with IFilter.AcceptBase, which receives the filter in Visit.
 */
namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IFilterVisitor
    {
        void Visit(IFilter filter);
    }
}
