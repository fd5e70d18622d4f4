using System.Collections.Generic;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Opisuje miejsce magazynowe, w którym może stać jednostka ładunkowa. Może się znajdować w ramach sektora magazynowego albo być swobodne.
    /// </summary>
    public class Place
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator miejsca w bazie danych.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Reference.Referencja miejsca wykazywana na mapie.
        /// </summary>
        public virtual string Reference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Name.Nazwa jako kolejna definicja miejsca
        /// </summary>
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the LogisticUnits
        /// </summary>
        public virtual ICollection<LogisticUnit> LogisticUnits
        {
            // Null until it is set; nothing here keeps it in step with a unit's own place.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Printer
        /// </summary>
        public virtual Printer Printer
        {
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

        /// <summary>
        /// Gets or sets the Sector
        /// </summary>
        public virtual Sector Sector
        {
            // Null for a free place that belongs to no sector.
            get;
            set;
        }

        /// <summary>
        /// poziom na którym jest umieszczone miejsce (numer)
        /// </summary>
        public virtual int Level
        {
            // Level and Number together give the position within a sector.
            get;
            set;
        }

        /// <summary>
        /// numer miejsca na poziomie
        /// </summary>
        public virtual int Number
        {
            get;
            set;
        }

        /// <summary>
        /// Null when the place has no extra properties.
        /// </summary>
        public virtual PlaceProperties Properties
        {
            get;
            set;
        }
    }
}
