/*
 * A tax rate with its value, name, external reference, default flag, legal type and legal
 * description.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class TaxRateDto : EntityDto<TaxRateDto>
    {
        [DataMember]
        public decimal Value { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ExternalReference { get; set; }

        [DataMember]
        public virtual bool IsDefault { get; set; }

        [DataMember]
        public virtual TaxRateLegalType TaxRateLegalType { get; set; }

        [DataMember]
        public virtual string LegalDescription { get; set; }

        /// <summary>
        /// Returns Name as the text form of the rate, which is null when Name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
