using System.Collections.Generic;

using ZalmeMex.DataModel.Common;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Magazyn znajduje się na jakimś placu (Site). Magazyn z kolei dzieli się na sektory (Sector), które zwierają wewnątrz szczegółowe miejsca.
    /// </summary>
    public class Warehouse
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

        /// <summary>
        /// Gets or sets the Address
        /// </summary>
        public virtual Address Address
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Sectors
        /// </summary>
        public virtual ICollection<Sector> Sectors
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Site
        /// </summary>
        public virtual Site Site
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Length
        /// </summary>
        public virtual decimal Length
        {
            // Length and Breadth are decimals stored without units or range checks here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Breadth.Szerokosc
        /// </summary>
        public virtual decimal Breadth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ExternalWarehouse
        /// </summary>
        public virtual ExternalWarehouse ExternalWarehouse
        {
            // Null when the warehouse has no external counterpart.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Removed
        /// </summary>
        public virtual bool Removed
        {
            // Marks the warehouse as removed while keeping its row and every link to it.
            get;
            set;
        }
    }
}
