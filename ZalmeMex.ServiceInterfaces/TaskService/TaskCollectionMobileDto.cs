/*
 * Serializes a collection of mobile task records together with a separate integer count as one
 * data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TaskService
{
	[DataContract]
	public class TaskCollectionMobileDto
	{
		[DataMember]
		public int RemainingCount { get; set; }

		[DataMember]
		public ICollection<TaskMobileDto> Tasks { get; set; }
	}
}
