/*
 * Describes a named feature that a logistic unit can reference, plus settings for assigning it
 * automatically: an enable flag, an integer priority, an expiration window given by From and To
 * integers, and two flags for package and palette quantity multiplication.
 */
namespace ZalmeMex.DataModel.ContainerManagement
{
    public class LogisticUnitFeature
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        ///     Automatyczne przypisanie do produktów korzystających z jednostek o tym charakterze.
        /// </summary>
        public virtual bool AutoAssignToUnits { get; set; }

        public virtual int AutoAssignPriority { get; set; }

        public virtual int AutoAssignExpirationFrom { get; set; }

        /// <summary>
        /// Nothing here checks that AutoAssignExpirationFrom is not above this value.
        /// </summary>
        public virtual int AutoAssignExpirationTo { get; set; }

        public virtual bool AutoAssignPackageQuantityMultiplication { get; set; }

        public virtual bool AutoAssignPaletteQuantityMultiplication { get; set; }

        public virtual bool Removed { get; set; }

        /// <summary>
        /// This is nullable, so a feature can have no multiplier at all.
        /// </summary>
        public virtual decimal? UnitCountMultiplier { get; set; }
    }
}
