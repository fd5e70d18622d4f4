/*
 * Defines a unit of measure with a name per language, an integer precision, flags for length,
 * default and removal, and an optional multiplier for weight.
 */
namespace ZalmeMex.DataModel.Common
{
    public class MeasurementUnit
    {
        public virtual long Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string NameEng { get; set; }
        public virtual string NameDe { get; set; }
        public virtual string NameRu { get; set; }
        public virtual string Details { get; set; }
        public virtual bool IsLenght { get; set; }
        /// <summary>
        /// A plain integer with no range check here, so a negative value is stored as given.
        /// </summary>
        public virtual int Precision { get; set; }
        public virtual string NameFr { get; set; }
        public virtual string NameIt { get; set; }
        public virtual string NameCz { get; set; }
        public virtual string NameSk { get; set; }
        public virtual bool IsDefault { get; set; }
        public virtual bool Removed { get; set; }

        //Mnożnik do szacowania wagi do objętości materiału
        public virtual decimal? WeightMultiplier { get; set; }
    }
}
