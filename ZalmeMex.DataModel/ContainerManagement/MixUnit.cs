using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using System;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.ContainerManagement
{
    /// <summary>
    ///     Jednostki mieszkiwe - ich zadaniem jest grupowanie materiałów - np na palecie aby rozmieścić na niej
    ///     wiele produktów.
    /// </summary>
    public class MixUnit
    {
        /// <summary>
        /// A mix unit, such as a mixed pallet, groups logistic units that can hold different
        /// materials. It is soft-deleted.
        /// </summary>
        public virtual long Id { get; set; }

        public virtual DateTime CreateDate { get; set; }

        public virtual string Reference { get; set; }

        public virtual Material Package { get; set; }

        public virtual string UserComment { get; set; }

        public virtual Place Place { get; set; }

        /// <summary>
        /// This is the reverse side of LogisticUnit.MixUnit, so both ends must be set together.
        /// </summary>
        public virtual ICollection<LogisticUnit> LogisticUnits { get; set; }

        public virtual bool Removed { get; set; }
    }
}
