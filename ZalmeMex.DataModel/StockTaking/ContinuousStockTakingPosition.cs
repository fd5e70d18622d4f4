namespace ZalmeMex.DataModel.StockTaking
{
    /// <summary>
    /// Spis z natury na poszczególnych miejscach magazynowych.
    /// </summary>
    public class ContinuousStockTakingPosition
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
        /// Gets or sets the continuous stock taking document.
        /// </summary>
        public virtual ContinuousStockTakingDocument ContinuousStockTakingDocument
        {
            // The back link to the owning document.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material reference.
        /// </summary>
        public virtual string MaterialReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the external reference.
        /// </summary>
        public virtual string MaterialExternalReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material name.
        /// </summary>
        public virtual string MaterialName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quantity before.
        /// </summary>
        public virtual decimal QuantityBefore
        {
            // The same before-and-after pair as on the single entry.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quantity after.
        /// </summary>
        public virtual decimal QuantityAfter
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
        /// Gets or sets the total number of stock taking positions.
        /// </summary>
        public virtual int TotalItems
        {
            // Stored counts that must be kept up to date by whatever changes the entries.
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
    }
}
