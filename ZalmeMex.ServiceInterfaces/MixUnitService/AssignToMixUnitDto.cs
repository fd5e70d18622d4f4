/*
 * Names a mix unit and a place by reference strings, plus a logistic unit id and a material id
 * that may each be null.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MixUnitService
{
    [DataContract]
    public class AssignToMixUnitDto
    {
        [DataMember]
        public long? LogisticUnitId { get; set; }

        [DataMember]
        public long? MaterialId { get; set; }

        [DataMember]
        public string MixUnitReference { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }
    }
}
