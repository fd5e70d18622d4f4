/*
 * An entity that carries a single serial number value as a string.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class SerialNumberDto : EntityDto<SerialNumberDto>
    {
        [DataMember]
        public string Value { get; set; }
    }
}
