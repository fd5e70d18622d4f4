/*
 * Stores one NetPrice of a Material for a Recipient, together with the PriceGroup and Currency
 * stored beside it, a LastChange timestamp and a Removed flag.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Invoices;
using System;

namespace ZalmeMex.DataModel.Recipients
{
    public class RecipientEffectiveMaterialPrice
    {
        public virtual long Id { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual Material Material { get; set; }

        public virtual PriceGroup PriceGroup { get; set; }

        public virtual decimal NetPrice { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual DateTime LastChange { get; set; }

        public virtual bool Removed { get; set; }
    }
}
