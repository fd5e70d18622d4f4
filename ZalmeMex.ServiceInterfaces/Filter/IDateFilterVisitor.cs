/*
 * The async visitor paired with IDateFilter.Accept, which receives the filter in Visit.
 */
using System.Threading.Tasks;

namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IDateFilterVisitor
    {
        Task Visit(IDateFilter filter);
    }
}
