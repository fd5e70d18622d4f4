namespace ZalmeMex.DataModel.Topology
{
    using ZalmeMex.Common.Enums;

    /// <summary>
    /// Położenie i układ sektora na mapie magazynu.
    /// </summary>
    public class SectorCoordinate
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator rekordu w bazie DB
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Width.
        /// </summary>
        public virtual double Width
        {
            // Double, unlike the decimal sizes used on Warehouse.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Height.
        /// </summary>
        public virtual double Height
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Left.
        /// </summary>
        public virtual double Left
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Top.
        /// </summary>
        public virtual double Top
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PlaceCount.
        /// </summary>
        public virtual int PlaceCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LevelCount.
        /// </summary>
        public virtual int LevelCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Direction.
        /// </summary>
        public virtual Direction Direction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PlaceStartFrom.
        /// </summary>
        public virtual int PlaceStartFrom
        {
            // Numbering of places and levels begins from these values, not always from zero or
            // one.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LevelStartFrom.
        /// </summary>
        public virtual int LevelStartFrom
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the InverseDirection.
        /// </summary>
        public virtual bool InverseDirection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the PlaceFormat.
        /// </summary>
        public virtual string PlaceFormat
        {
            // A format string stored as text and not checked here.
            get;
            set;
        }
    }
}
