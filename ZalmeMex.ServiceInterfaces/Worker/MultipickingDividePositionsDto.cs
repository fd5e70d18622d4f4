/*
 * Carries the list of section ids for a multipicking divide-positions operation.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    public class MultipickingDividePositionsDto
    {
        public List<long> SectionIds { get; set; }
    }
}
