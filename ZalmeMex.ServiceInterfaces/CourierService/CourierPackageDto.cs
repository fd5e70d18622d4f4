/*
 * Describes one courier package for serialization: its dimensions, weight, tracking data, status,
 * package type, position number and the linked courier document. The package volume is computed on
 * demand rather than stored.
 */
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.Common;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierPackageDto : OrderedEntityDto<CourierPackageDto>
    {
        [DataMember]
        public decimal Weight { get; set; }

        [DataMember]
        public decimal Width { get; set; }

        [DataMember]
        public decimal Height { get; set; }

        [DataMember]
        public decimal Length { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string TrackingNumber { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        [Fetch("FetchDocument")]
        public virtual CourierDocumentDto CourierDocument { get; set; }

        /// <summary>
        /// Volume has no DataMember attribute, so it is never serialized. It is recomputed from the
        /// three dimensions on each read: 2 × 3 × 4 gives 24, and any zero dimension gives 0.
        /// </summary>
        public decimal Volume { get { return Width * Height * Length; } }

        [DataMember]
        public PackageType PackageType { get; set; }

        [DataMember]
        public decimal? PalettePlaces { get; set; }

        [DataMember]
        public int No { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
