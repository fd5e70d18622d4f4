/*
 * Flattened stock row built only from strings and nullable decimals. It carries warehouse, sector
 * and place references, the material's reference, name, external reference and name, EAN and
 * owner, the quantity with its unit, and minimum and optimal quantities.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class WarehouseStockFlatDto
    {
        #region PublicProperties

        [DataMember]
        public string WarehouseReference { get; set; }

        [DataMember]
        public string SectorReference { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string MaterialExternalReference { get; set; }

        [DataMember]
        public string MaterialExternalName { get; set; }

        [DataMember]
        public string MaterialEan { get; set; }

        [DataMember]
        public string MaterialOwner { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// MinQuantity and OptimalQuantity are nullable, so a material without such levels can
        /// leave them unset; nothing in this class compares them with Quantity.
        /// </summary>
        [DataMember]
        public decimal? MinQuantity { get; set; }

        [DataMember]
        public decimal? OptimalQuantity { get; set; }

        #endregion PublicProperties
    }
}
