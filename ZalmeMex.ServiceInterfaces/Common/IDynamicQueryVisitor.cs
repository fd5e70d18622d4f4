/*
 * A visitor over DynamicFilter, which receives the filter through a single Visit call.
 */
namespace ZalmeMex.ServiceInterfaces.Common
{
    public interface IDynamicQueryVisitor
    {
        void Visit(DynamicFilter filter);
    }
}
