using ZalmeMex.Common.Enums;

namespace ZalmeMex.DataModel.Common
{
    public class TaxRate
    {
        public virtual long Id { get; set; }

        /// <summary>
        /// This holds the rate value. Check existing data for whether it is stored as a percent or
        /// as a fraction before you calculate with it.
        /// </summary>
        public virtual decimal Value { get; set; }

        public virtual string Name { get; set; }

        public virtual string ExternalReference { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual TaxRateLegalType TaxRateLegalType { get; set; }

        // Pole dodatkowe do naniesienia na dokumentach jeśli występuje typ stawki prawnej wymagającważającej uwagi
        public virtual string LegalDescription { get; set; }
    }
}
