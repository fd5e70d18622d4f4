namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Magazyn zewnętrzny.
    /// </summary>
    public class ExternalWarehouse
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator magazynu w bazie daanych.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Name.Nazwa magazynu.
        /// </summary>
        public virtual string Name
        {
            // The Warehouse class points to an external warehouse, but this class keeps no link
            // back.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Reference.Referencja magazynu wykazywana na mapie.
        /// </summary>
        public virtual string Reference
        {
            get;
            set;
        }
    }
}
