using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ReportService
{
    /// <summary>
    /// Printer known to the system; Address is its network or system address.
    /// </summary>
    [DataContract]
    public class PrinterDto : EntityDto<PrinterDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Address { get; set; }
    }
}
