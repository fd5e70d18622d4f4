/*
 * Carries an id, a material reference and decimal netto and brutto prices; the two prices are
 * stored separately and neither is derived from the other.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class MaterialRecipientSellMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string MaterialReference { set; get; }

        [DataMember]
        public decimal PriceNetto { get; set; }

        [DataMember]
        public decimal PriceBrutto { get; set; }
    }
}
