/*
 * Describes one country by full name, ISO code and phone prefix. The IsDefault flag is set per
 * row, and nothing here limits how many rows carry it.
 */
namespace ZalmeMex.DataModel.Common
{
    public class Country
    {
        public virtual long Id { get; set; }

        //Pełna nazwa kraju
        public virtual string Name { get; set; }

        //ISO country code
        public virtual string IsoAlfaReference { get; set; }

        public virtual string PhonePrefix { get; set; }

        public virtual bool IsDefault { get; set; }
    }
}
