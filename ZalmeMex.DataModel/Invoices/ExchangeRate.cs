/*
 * Records one Rate for a Currency on a RateDate, with Source as free text; RateDate is
 * non-nullable and defaults to DateTime.MinValue.
 */
using System;

namespace ZalmeMex.DataModel.Invoices
{
    public class ExchangeRate
    {
        public virtual long Id { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual string Source { get; set; }

        public virtual decimal Rate { get; set; }

        public virtual DateTime RateDate { get; set; }
    }
}
