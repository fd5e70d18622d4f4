/*
 * A filter over definition ids: an IncludeAllDefinitions flag, a list of long ids, and an async
 * AcceptDefinition that takes an IDefinitionFilterVisitor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalmeMex.ServiceInterfaces.Filter
{
    public interface IDefinitionFilter
    {
        bool IncludeAllDefinitions { get; set; }
        List<long> Definitions { get; set; }

        Task AcceptDefinition(IDefinitionFilterVisitor visitor);
    }
}
