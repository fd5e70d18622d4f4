using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.DataModel.Users;


namespace ZalmeMex.DataModel.Tasks
{
    
    /// <summary>
    /// The task.
    /// </summary>
    public class Task
    {
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Description of Task 
        /// </summary>
        public virtual string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Comment to the Task.
        /// </summary>
        public virtual string Comment
        {
            get;
            set;
        }

        /// <summary>
        /// Task start date.
        /// </summary>
        public virtual DateTime StartDate
        {
            // Non-nullable, while the later dates are nullable and stay null until that stage is
            // reached.
            get;
            set;
        }

        /// <summary>
        /// Task end date.
        /// </summary>
        public virtual DateTime? EndDate
        {
            get;
            set;
        }

        /// <summary>
        /// Task running date.
        /// </summary>
        public virtual DateTime? RunDate
        {
            get;
            set;
        }

        /// <summary>
        /// Task Downloaded time.
        /// </summary>
        public virtual DateTime? DownloadedTime
        {
            get;
            set;
        }

        /// <summary>
        /// Completion date.
        /// </summary>
        public virtual DateTime? CompletionDate
        {
            get;
            set;
        }

        /// <summary>
        /// Task Mode.
        /// </summary>
        public virtual TaskMode Mode
        {
            get;
            set;
        }

        /// <summary>
        /// Task Type.
        /// </summary>
        public virtual TaskType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Worker assigned to task.
        /// </summary>
        public virtual User Worker
        {
            // Worker and Owner are separate User links, and either can be a different user.
            get;
            set;
        }

        /// <summary>
        /// Owner of a task.
        /// </summary>
        public virtual User Owner
        {
            get;
            set;
        }

        /// <summary>
        /// The parameters.
        /// </summary>
        public virtual IList<TaskParameter> Parameters
        {
            // An IList, so the order of the parameters is kept.
            get;
            set;
        }

        public virtual TaskStatus TaskStatus
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int with no range check here.
        /// </summary>
        public virtual int Priority
        {
            get;
            set;
        }
    }
}
