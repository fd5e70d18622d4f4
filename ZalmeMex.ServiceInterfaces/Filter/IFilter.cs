/*
 * The base filter contract: a DynamicFilter, an array of field names to select, and a synchronous
 * AcceptBase that takes an IFilterVisitor.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IFilter
    {
        DynamicFilter DynamicFilter { get; set; }
        string[] SelectFields { get; set; }
        void AcceptBase(IFilterVisitor visitor);
    }
}
