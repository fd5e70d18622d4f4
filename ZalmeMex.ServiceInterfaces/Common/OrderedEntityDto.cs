/*
 * A generic base that adds a position order and a number to EntityDto; T must be a reference type.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class OrderedEntityDto<T> : EntityDto<T> where T : class
    {
        [DataMember]
        public int PositionOrder { get; set; }

        [DataMember]
        public int No { get; set; }
    }
}
