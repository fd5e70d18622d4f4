/*
 * Stores a net and a gross price for a Material and one Recipient in a given Currency and TaxRate.
 * Its shape mirrors MaterialPrice, with Recipient in place of PriceGroup.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataModel.Materials
{
    public class MaterialRecipientPrice
    {
        public virtual long Id { get; set; }

        public virtual Material Material { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual decimal PriceNetto { get; set; }

        public virtual decimal PriceBrutto { get; set; }
    }
}
