/*
 * A filter on measurement units that says whether removed ones are included.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class MeasurementUnitFilterDto : EntityDto<MeasurementUnitFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }
    }
}
