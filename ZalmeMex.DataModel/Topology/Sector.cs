using System.Collections.Generic;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Sektor magazynowy jako fragment magazyny posiadajacy swoje właściwości.
    /// Magazyn znajduje się na jakimś placu (Site). Magazyn z kolei dzieli się na sektory (Sector), które zwierają wewnątrz szczegółowe miejsca.
    /// </summary>
    public class Sector
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator sektora w bazie DB
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Reference.Referencja sektora na mapie (3 cyfry jako liczba 16-owa definiowana w CFGreferences.xml)
        /// </summary>
        public virtual string Reference
        {
            // A string, so formatting such as leading zeros is kept as written.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Name.Nazwa sektora.
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Places
        /// </summary>
        public virtual ICollection<Place> Places
        {
            // Null until it is set.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Warehouse
        /// </summary>
        public virtual Warehouse Warehouse
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Place Coordinate
        /// </summary>
        public virtual SectorCoordinate Coordinate
        {
            // The map layout for this sector; null when none is stored.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Removed
        /// </summary>
        public virtual bool Removed
        {
            get;
            set;
        }
    }
}
