/*
 * Reduced machine form with only an id, a reference and a name, with no place, default flag or
 * removal flag.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class MachineMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Reference { set; get; }

        [DataMember]
        public string Name { set; get; }
    }
}
