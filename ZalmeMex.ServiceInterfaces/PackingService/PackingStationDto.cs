/*
 * Carries a packing station's reference, its multipicking strategy, its worker and two printers.
 * Each of the three nested DTOs carries a Fetch tag that names a fetch flag.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Multipicking;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.PackingService
{
    public class PackingStationDto : EntityDto<PackingStationDto>
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public MultipickingStrategy Strategy { get; set; }

        /// <summary>
        /// The flag names here are plain strings, so the compiler does not check them against the
        /// flag properties, unlike the nameof form used in ProductionDocumentDto.
        /// </summary>
        [Fetch("FetchUser")]
        [DataMember]
        public UserDto Worker { get; set; }

        [Fetch("FetchDocumentPrinter")]
        [DataMember]
        public PrinterDto DocumentPrinter { get; set; }

        [Fetch("FetchCourierLabelPrinter")]
        [DataMember]
        public PrinterDto CourierLabelPrinter { get; set; }
    }
}
