/*
 * Minimal project entry for mobile use, carrying only a reference and a name.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProjectMobileDto
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
