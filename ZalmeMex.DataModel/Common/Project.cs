using ZalmeMex.Common.Enums.Document;
using System;

namespace ZalmeMex.DataModel.Common
{
    /// <summary>
    ///     Projekt definiujący w jakim obrębie/czym się firma zajmuje
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Projects are soft-deleted, and the DocumentStatus and ClosureDate fields track when a
        /// project is closed.
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>Numer unikalny alfanumeryczny</summary>
        public virtual string Reference { get; set; }

        /// <summary>Nazwa</summary>
        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string Description2 { get; set; }

        /// <summary>Czy usunięte</summary>
        public virtual bool Removed { get; set; }

        public virtual DocumentStatus DocumentStatus { get; set; }

        public virtual DateTime? ClosureDate { get; set; }
    }
}
