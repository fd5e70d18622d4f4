/*
 * Narrows movement document positions by position type, base position ids and document ids. Each
 * list is paired with a flag, and a new filter starts with all three flags true and all lists
 * empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Movement;

namespace ZalmeMex.ServiceInterfaces.MovementService
{
    [DataContract]
    public class MovementDocumentPositionFilterDto
    {
        [DataMember]
        public bool IncludeAllPositionTypes { get; set; } = true;

        [DataMember]
        public List<MovementDocumentPositionType> PositionTypes { get; set; } = new List<MovementDocumentPositionType>();

        [DataMember]
        public bool IncludeAllBasePositions { get; set; } = true;

        [DataMember]
        public List<long> BasePositions { get; set; } = new List<long>();

        /// <summary>
        /// IncludeAlDocuments is spelt as declared, and that name is also its serialized member
        /// name.
        /// </summary>
        [DataMember]
        public bool IncludeAlDocuments { get; set; } = true;

        [DataMember]
        public List<long> Documents { get; set; } = new List<long>();
    }
}
