/*
 * Holds filter options for machine queries: whether each machine's place is loaded (default true)
 * and whether removed machines are included.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class MachineFilterDto : FilterDto<MachineFilterDto>
    {
        [DataMember]
        public bool FetchPlace { get; set; } = true;

        [DataMember]
        public bool IncludeRemoved { get; set; }

        /// <summary>
        /// FetchAll has only a setter here, and it changes FetchPlace alone.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchPlace = value;
            }
        }
    }
}
