using System;
using System.Collections.Generic;

using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.StockTaking
{
    /// <summary>
    /// Spis z natury na poszczególnych miejscach magazynowych.
    /// </summary>
    public class StockTakingDocument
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
        /// Gets or sets the name.
        /// </summary>
        public virtual string Name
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
            // Null while the stock-taking is still open.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the booking start date.
        /// </summary>
        public virtual DateTime? BookingStartDate
        {
            // The booking window is separate from opening and closing; either end may be null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the booking end date.
        /// </summary>
        public virtual DateTime? BookingEndDate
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
        /// Gets or sets the opening criteria.
        /// </summary>
        public virtual StockTakingOpeningCriteria OpeningCriteria
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the positions.
        /// </summary>
        public virtual ICollection<StockTakingDocumentPosition> Positions { get; set; }

        /// <summary>
        /// Gets or sets the external warehouse.
        /// </summary>
        public virtual ExternalWarehouse ExternalWarehouse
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

        public virtual DocumentNumber DocumentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        public virtual Supplier Owner
        {
            // The owner is a Supplier record, not a User.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the last number.
        /// </summary>
        public virtual int LastNumber
        {
            // The last number handed out; the next one is this value plus one, for example 41
            // gives 42.
            get;
            set;
        }
    }
}
