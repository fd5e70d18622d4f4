/*
 * Holds one row linking a user to a material, with that material's prices, currency, quantity
 * figures and whether pictures exist. All members are virtual auto-properties with no logic, so
 * any rule for filling these values lives outside this class.
 */
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ effective_ visible_ material.
    /// </summary>
    public class UserEffectiveVisibleMaterial
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user item.
        /// </summary>
        public virtual User UserItem
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public virtual Material Material
        {
            get;
            set;
        }

        public virtual decimal NettoPrice
        {
            get;
            set;
        }

        public virtual decimal BruttoPrice
        {
            get;
            set;
        }

        /// <summary>
        /// The currency is stored here as plain text, while SiteBankAccount refers to a Currency
        /// object instead.
        /// </summary>
        public virtual string Currency
        {
            get;
            set;
        }

        public virtual decimal Quantity
        {
            get;
            set;
        }

        /// <summary>
        /// Being an int, this cannot hold a fractional percentage, unlike the decimal Quantity
        /// above.
        /// </summary>
        public virtual int QuantityPercent
        {
            get;
            set;
        }

        public virtual decimal RetailNettoPrice
        {
            get;
            set;
        }

        public virtual decimal RetailBruttoPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Only a flag is kept here; this class holds no image data.
        /// </summary>
        public virtual bool ThumbnailExist
        {
            get;
            set;
        }

        public virtual bool PhotoExist
        {
            get;
            set;
        }
    }
}
