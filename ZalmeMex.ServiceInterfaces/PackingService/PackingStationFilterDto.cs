/*
 * Filter for packing stations with three fetch flags and a list of worker ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.PackingService
{
    [DataContract]
    public class PackingStationFilterDto : FilterDto<PackingStationFilterDto>
    {
        /// <summary>
        /// Setting FetchAll writes the same value into FetchUser, FetchCourierLabelPrinter and
        /// FetchDocumentPrinter; for example, FetchAll = true turns all three on. Set FetchAll
        /// before any single flag, or it overwrites that flag.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchUser = value;
                FetchCourierLabelPrinter = value;
                FetchDocumentPrinter = value;
            }
        }

        [DataMember]
        public bool FetchUser { get; set; }

        [DataMember]
        public bool FetchDocumentPrinter { get; set; }

        [DataMember]
        public bool FetchCourierLabelPrinter { get; set; }

        /// <summary>
        /// IncludeAllWorkers starts true, paired with an initially empty Workers list.
        /// </summary>
        [DataMember]
        public bool IncludeAllWorkers { get; set; } = true;

        [DataMember]
        public List<long> Workers { get; set; } = new List<long>();
    }
}
