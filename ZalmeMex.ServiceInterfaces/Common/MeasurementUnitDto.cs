/*
 * A measurement unit with descriptions in several languages, details, precision, flags and an
 * optional weight multiplier.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class MeasurementUnitDto : EntityDto<MeasurementUnitDto>
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionEng { get; set; }

        [DataMember]
        public string DescriptionDe { get; set; }

        [DataMember]
        public string DescriptionRu { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public bool IsLenght { get; set; }

        [DataMember]
        public int Precision { get; set; }

        [DataMember]
        public string DescriptionFr { get; set; }

        [DataMember]
        public string DescriptionIt { get; set; }

        [DataMember]
        public string DescriptionCz { get; set; }

        [DataMember]
        public string DescriptionSk { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        /// <summary>
        /// Nullable, so "no multiplier" is kept apart from a value of zero.
        /// </summary>
        [DataMember]
        public decimal? WeightMultiplier { get; set; }

        [DataMember]
        public bool MeasureConverter { get; set; }

        /// <summary>
        /// Returns an empty string instead of null when Description is missing, so display code
        /// always gets text.
        /// </summary>
        public override string ToString()
        {
            return Description ?? "";
        }
    }
}
