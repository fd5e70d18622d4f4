/*
 * The async visitor paired with IDefinitionFilter.AcceptDefinition, with a single Visit method.
 */
using System.Threading.Tasks;

namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IDefinitionFilterVisitor
    {
        Task Visit(IDefinitionFilter filter);
    }
}
