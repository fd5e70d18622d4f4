/*
 * A named priority with an integer Value, a Removed flag and report templates for the shipping
 * document and courier label printers. Being a DataContract, only its DataMember properties take
 * part in serialization.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.PriorityService
{
    [DataContract]
    public class PriorityDto : EntityDto<PriorityDto>
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Value { get; set; }


        [DataMember]
        public bool Removed { get; set; }
        
        #region Shipping document printer

        [DataMember]
        public virtual ReportTemplateDto ShippingDocumentPrinterTemplate { get; set; }

        #endregion
        #region Courier label printer

        /// <summary>
        /// The property name is kept exactly as written, since the serialized member name defaults
        /// to it.
        /// </summary>
        [DataMember]
        public virtual ReportTemplateDto CourierLabaelPrinterTemplate { get; set; }

        #endregion
    }
}
