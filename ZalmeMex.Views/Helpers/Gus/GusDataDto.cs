/*
 * Carries one company's registry look-up result as a data contract, grouping the basic record with
 * three separate report sections; each section is a data member with no initializer, so any unset
 * one stays null.
 */
using System.Runtime.Serialization;
using ZalmeMex.Views.Helpers.Gus.Basic;
using ZalmeMex.Views.Helpers.Gus.Private;
using ZalmeMex.Views.Helpers.Gus.PKD;
using ZalmeMex.Views.Helpers.Gus.Limited;

namespace ZalmeMex.Views.Helpers.Gus
{
    [DataContract]
    public class GusDataDto
    {
        [DataMember]
        public BasicGusData BasicGusData { get; set; }
        [DataMember]
        public LimitedGusData LimitedGusData { get; set; }
        [DataMember]
        public PrivateGusData PrivateGusData { get; set; }
        [DataMember]
        public PkdGusData PkdGusData { get; set; }
    }
}
