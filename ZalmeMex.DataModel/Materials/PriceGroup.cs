/*
 * Defines a price group by Reference and Name, with two descriptions, a DefaultCurrency, a
 * DefaultTaxRate and a Removed flag; MaterialPrice rows refer to a group through PriceGroup.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.DataModel.Materials
{
    public class PriceGroup
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Description2 { get; set; }

        public virtual Currency DefaultCurrency { get; set; }

        public virtual TaxRate DefaultTaxRate { get; set; }

        public virtual bool Removed { get; set; }
    }
}
