/*
 * One grid row: a title with a last price and two averages, each nullable so a row can hold no
 * value; the row has no entity id.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class MaterialVGridItemDto
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public decimal? LastPrice { get; set; }

        [DataMember]
        public decimal? WeightAverage { get; set; }

        [DataMember]
        public decimal? ArtythmeticAverage { get; set; }
    }
}
