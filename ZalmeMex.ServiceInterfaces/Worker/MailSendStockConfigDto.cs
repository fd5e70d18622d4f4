/*
 * Serializable settings for mailing stock data: an optional mail template, switches for what to
 * include or attach, recipient addresses, and which warehouses to cover. It derives from
 * EntityDto<MailSendStockConfigDto>.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class MailSendStockConfigDto : EntityDto<MailSendStockConfigDto>
    {
        /// <summary>
        /// Nullable, so null leaves the template unset instead of pointing at id 0.
        /// </summary>
        [DataMember]
        public long? MailTemplateId { get; set; }

        [DataMember]
        public bool ShowExternalReference { get; set; }
        
        [DataMember]
        public bool AttachStock { get; set; } 
        
        [DataMember]
        public bool AttachMinStock { get; set; } 
        
        [DataMember]
        public bool AttachMaxStock { get; set; } 
        
        [DataMember]
        public bool AttachLogisticUnits { get; set; }
        
        /// <summary>
        /// All recipients are held in one string. The initializer makes new instances start with an
        /// empty string instead of null.
        /// </summary>
        [DataMember]
        public string MailAddresses { get; set; } = "";
        
        [DataMember]
        public bool UseAllWarehouses { get; set; } = true;
        
        /// <summary>
        /// Warehouses is a single string, not a list of ids, and starts empty. UseAllWarehouses
        /// starts true.
        /// </summary>
        [DataMember]
        public string Warehouses { get; set; } = "";
    }
}
