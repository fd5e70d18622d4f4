/*
 * Names and describes a reference type, the kind of object that MaterialReferenceDto points to
 * through its ReferenceType member.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
	public class ReferenceTypeDto : ZalmeMex.Common.EntityDto<ReferenceTypeDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }


    }
}
