/*
 * Filter criteria for listing e-commerce courier records: by source, by source-details text and by
 * external courier name. Writes to FetchAll are ignored.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    [DataContract]
    public class EcommerceCourierFilterDto : FilterDto<EcommerceCourierFilterDto>
    {
        [DataMember]
        public bool IncludeAllSources { get; set; } = true;

        /// <summary>
        /// Holds plain ints rather than DocumentSource values, and starts empty when the filter is
        /// built with new.
        /// </summary>
        [DataMember]
        public List<int> Sources { get; set; } = new List<int>();

        [DataMember]
        public string SourceDetailsFilter { get; set; }

        [DataMember]
        public string ExternalCourierNameFilter { get; set; }

        /// <summary>
        /// Uwal Limit i Page
        /// </summary>
        public override bool FetchAll
        {
            // Only the setter is overridden, and it discards the value, so assigning FetchAll does
            // nothing here while reads still use the base getter.
            set { }
        }
    }
}
