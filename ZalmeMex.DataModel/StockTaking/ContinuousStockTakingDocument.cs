using System;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.DataModel.Deliveries;

namespace ZalmeMex.DataModel.StockTaking
{
    using ZalmeMex.DataModel.Documents;

    /// <summary>
    /// Spis z natury na poszczególnych miejscach magazynowych.
    /// </summary>
    public class ContinuousStockTakingDocument
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        public virtual string Number
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the opening date.
        /// </summary>
        public virtual DateTime OpeningDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the closing date.
        /// </summary>
        public virtual DateTime? ClosingDate
        {
            // Null while the document is open.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the total number of stock taking positions.
        /// </summary>
        public virtual int TotalItems
        {
            // Total and processed counts are stored values, not counted from rows, so they must be
            // updated along with the rows. For example 12 and 5 means 7 still open.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of closure stock taking positions.
        /// </summary>
        public virtual int ProcessedItems
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public virtual StockTakingElementStatus Status
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public virtual string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document number.
        /// </summary>
        public virtual DocumentNumber DocumentNumber
        {
            // The numbering series the Number string comes from.
            get;
            set;
        }
    }
}
