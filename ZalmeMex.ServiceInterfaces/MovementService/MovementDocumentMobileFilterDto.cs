/*
 * Selects movement documents for mobile clients by id; a new filter starts with IncludeAllId true
 * and an empty IdList.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Movement;

namespace ZalmeMex.ServiceInterfaces.MovementService
{
    [DataContract]
    public class MovementDocumentMobileFilterDto
    {
        [DataMember]
        public bool IncludeAllId { get; set; } = true;

        [DataMember]
        public List<long> IdList { get; set; } = new List<long>();
    }
}
