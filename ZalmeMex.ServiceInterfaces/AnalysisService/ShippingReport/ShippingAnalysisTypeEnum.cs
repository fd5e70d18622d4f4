/*
 * Two shipping analysis modes, each with a Polish label from Description, plus two aliases that
 * share their values (0 and 1) but have no EnumMember, so they are not separate contract members.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport
{
    [DataContract]
    public enum ShippingAnalysisTypeEnum
    {
        [EnumMember]
        [Description("Poziom informacyjny")]
        InformationLevel,

        [EnumMember]
        [Description("Przegląd okresowy")]
        CycleReview,

        ZamKonzerwowy = InformationLevel,
        UzupelnianieUstalnyRytm = CycleReview,
    }
}
