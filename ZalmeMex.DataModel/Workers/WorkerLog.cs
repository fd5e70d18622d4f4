using System;

namespace ZalmeMex.DataModel.Workers
{
    using ZalmeMex.Common.Enums;

    /// <summary>
    /// The worker log.
    /// </summary>
    public class WorkerLog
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
        /// Gets or sets the date added.
        /// </summary>
        public virtual DateTime DateAdded
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        public virtual int Level
        {
            // Level is a plain int with no range check here, so any value can be stored.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public virtual string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of the log.
        /// </summary>
        /// <value>
        /// The type of the log.
        /// </value>
        public virtual LogType LogType
        {
            get;
            set;
        }

        /// <summary>
        /// Material reference and document number are stored as plain strings, not as links to
        /// entities, so the log entry keeps its text if the material or document is later changed
        /// or removed.
        /// </summary>
        public virtual string MaterialReference
        {
            get;
            set;
        }

        public virtual string DocumentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // String.Format writes a null Message, MaterialReference or DocumentNumber as an empty
            // string, so ToString never throws on an unset text field. LogType is printed by its
            // enum name, not its number.
            return String.Format("DateAdded: {0}, Level: {1}, LogType: {2}, Message: {3}, MaterialReference: {4}, DocumentNumber: {5}",
                                this.DateAdded,
                                this.Level,
                                this.LogType,
                                this.Message,
                                this.MaterialReference,
                            this.DocumentNumber);
        }
    }
}
