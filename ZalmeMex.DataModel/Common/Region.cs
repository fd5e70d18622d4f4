namespace ZalmeMex.DataModel.Common
{
    /// <summary>
    ///     Strefa odpowiedzialności oddziału firmy. W skład regionu wchodzi 1 lub wiele województw (tabela
    ///     ProvinceRegion)
    /// </summary>
    public class Region
    {
        /// <summary>
        /// Regions are soft-deleted. CourierDocument and ShippingAddress refer to them.
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>Numer unikalny alfanumeryczny</summary>
        public virtual string Reference { get; set; }

        /// <summary>Nazwa</summary>
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Description2 { get; set; }

        /// <summary>Czy usunięte</summary>
        public virtual bool Removed { get; set; }
    }
}
