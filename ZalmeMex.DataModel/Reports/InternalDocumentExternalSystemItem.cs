/*
 * Places internal and external figures side by side for an income side and an outcome side: a
 * number, a value and, for the external one, a date. Every value and date is nullable, so either
 * side may be left empty.
 */
using System;

namespace ZalmeMex.DataModel.Reports
{
    public class InternalDocumentExternalSystemItem
    {
        public virtual long Id { get; set; }

        public virtual string UserComment { get; set; }

        public virtual string IncomeNumber { get; set; }

        public virtual decimal? IncomeValue { get; set; }

        public virtual string ExternalIncomeNumber { get; set; }

        public virtual decimal? ExternalIncomeValue { get; set; }

        public virtual DateTime? ExternalIncomeDate { get; set; }

        public virtual string OutcomeNumber { get; set; }

        public virtual decimal? OutcomeValue { get; set; }

        public virtual string ExternalOutcomeNumber { get; set; }

        public virtual decimal? ExternalOutcomeValue { get; set; }

        public virtual DateTime? ExternalOutomeDate { get; set; }

    }
}
