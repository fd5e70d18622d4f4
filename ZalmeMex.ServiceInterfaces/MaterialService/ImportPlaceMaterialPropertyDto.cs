/*
 * Serializable import record that sets minimum and optimal quantities for one material at one
 * place; the material is found by reference or external reference, and the place by its reference.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class ImportPlaceMaterialPropertyDto
    {
        [DataMember]
        public string MaterialReference { get; set; }
        [DataMember]
        public string MaterialExternalReference { get; set; }
        [DataMember]
        public string PlaceReference { get; set; }
        [DataMember]
        public decimal? MinQuantity { get; set; }
        [DataMember]
        public decimal? OptimalQuantity { get; set; }
    }
}
