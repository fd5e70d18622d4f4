/*
 * Visitor contract: an implementation receives a DynamicFilter through Visit.
 */
namespace ZalmeMex.ServiceInterfaces.Common
{
    public interface IDynamicFilterVisitor
    {
        void Visit(DynamicFilter filter);
    }
}
