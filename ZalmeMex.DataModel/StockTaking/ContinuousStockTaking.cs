namespace ZalmeMex.DataModel.StockTaking
{
    using System;

    using ZalmeMex.Common.Enums.StockTaking;

    /// <summary>
    /// Spis z natury na poszczególnych miejscach magazynowych.
    /// </summary>
    public class ContinuousStockTaking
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
        /// Gets or sets the user login.
        /// </summary>
        public virtual string UserLogin
        {
            // The login is kept as text, not as a User link, so the entry stays readable if the
            // user changes.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the operation date.
        /// </summary>
        public virtual DateTime? OperationDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the logistic unit reference.
        /// </summary>
        public virtual string LogisticUnitReference
        {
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
            // Before and after counts are kept side by side, so the difference is after minus
            // before; for example 10 and 8 gives minus 2.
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
        /// Gets or sets the shipping number.
        /// </summary>
        public virtual string ShippingDocumentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the place reference.
        /// </summary>
        public virtual string PlaceReference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the continuous stock taking position.
        /// </summary>
        public virtual ContinuousStockTakingPosition ContinuousStockTakingPosition
        {
            // Null when the entry is not part of a document position.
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
        /// Gets or sets a value indicating whether rechecked.
        /// </summary>
        public virtual bool Rechecked
        {
            // Set when the entry has been checked again.
            get;
            set;
        }
    }
}
