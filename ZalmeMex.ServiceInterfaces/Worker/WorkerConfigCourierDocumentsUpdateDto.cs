/*
 * Serializable settings for updating courier documents: an enable switch, a day count that
 * defaults to 20, and two status sources. Those sources are income and shipping statuses, and
 * courier provider statuses, which are on by default.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigCourierDocumentsUpdateDto : EntityDto<WorkerConfigCourierDocumentsUpdateDto>
    {
        [DataMember]
        public bool StatusesIncomeAndShipping { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public int Days { get; set; } = 20;

        [DataMember]
        public bool StatusesFromCourierProvider { get; set; } = true;
        
        /// <summary>
        /// The value is one semicolon-separated string of provider status texts. The default has
        /// two entries.
        /// </summary>
        [DataMember]
        public string StatusesFromCourierProviderFinishStatuses { get; set; } = "Paczka doreczona;Delivered"; 
        
    }
}
