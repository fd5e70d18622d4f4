using System;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.DataModel.Documents
{
    public class DocumentNumber
    {
        public virtual long Id { get; set; }

        public virtual DocumentType DocumentType { get; set; }

        public virtual long Number { get; set; }

        public virtual DateTime LastNumberTime { get; set; }

        public virtual bool ResetMonthly { get; set; }

        public virtual bool ResetYearly { get; set; }

        public virtual string ActualPattern { get; set; }

        public virtual string DocumentName { get; set; }

        public virtual string Definition { get; set; }

        public virtual DocumentNumber Parent { get; set; }

        public virtual bool Removed { get; set; }

        /// <summary>
        /// Not mapped: the formatted next number, filled in by the sequence helper before the
        /// counter is advanced.
        /// </summary>
        public virtual string Next { get; set; }
    }
}
