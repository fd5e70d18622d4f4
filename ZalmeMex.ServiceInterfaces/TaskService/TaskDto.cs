/*
 * Describes a task as a data contract on the shared entity base, with scheduling dates, mode,
 * type, status, priority, worker and owner names and a list of parameter records. StartDate is a
 * plain DateTime and always has a value, while the end, completion, download and run dates are
 * nullable so an unset date serializes as null.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Tasks;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TaskService
{
	[DataContract]
	public class TaskDto : EntityDto<TaskDto>
	{
		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public DateTime StartDate { get; set; }

		[DataMember]
		public DateTime? EndDate { get; set; }

		[DataMember]
		public DateTime? CompletionDate { get; set; }

		[DataMember]
		public TaskMode Mode { get; set; }

		[DataMember]
		public TaskType Type { get; set; }

		[DataMember]
		public string Worker { get; set; }

		[DataMember]
		public string Owner { get; set; }

		[DataMember]
		public IList<TaskParameterDto> Parameters { get; set; }

		[DataMember]
		public TaskStatus Status { get; set; }

		[DataMember]
		public int Priority { get; set; }

		[DataMember]
		public DateTime? DownloadedTime { get; set; }

		/// <summary>
		/// Only this member is virtual, so a subclass can override how the run date is read or
		/// stored.
		/// </summary>
		[DataMember]
		public virtual DateTime? RunDate { get; set; }
	}
}
