namespace ZalmeMex.DataModel.Tasks
{
    using ZalmeMex.Common.Enums.Tasks;

    /// <summary>
    /// The task parameter.
    /// </summary>
    public class TaskParameter
    {
        /// <summary>
        /// Gets or sets the parameter type.
        /// </summary>
        public virtual TaskParameterType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public virtual string Value
        {
            // Both a text and a decimal value are kept, and either may be unused.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the task.
        /// </summary>
        public virtual Task Task
        {
            // The back link to the task that lists this row in Parameters.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value decimal
        /// </summary>
        public virtual decimal? ValueDecimal
        {
            get;
            set;
        }
    }
}
