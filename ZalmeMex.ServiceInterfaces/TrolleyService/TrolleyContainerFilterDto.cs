/*
 * Filter for trolley containers. By default Trolleys is an empty list and IncludeAllTrolley is
 * true, and the two fetch flags can be switched together.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.TrolleyService
{
    
    public class TrolleyContainerFilterDto : FilterDto<TrolleyContainerFilterDto>
    {
        [DataMember]
        public List<long> Trolleys { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllTrolley { get; set; } = true;

        [DataMember]
        public bool FetchTrolley { get; set; }

        [DataMember]
        public bool FetchContainerType { get; set; }

        /// <summary>
        /// This override only has a setter. For example, FetchAll = true sets both FetchTrolley and
        /// FetchContainerType to true.
        /// </summary>
        public override bool FetchAll { set
            {
                FetchTrolley = value;
                FetchContainerType = value;
            } }
    }
}
