/*
 * Serializes one task parameter as an entity with a type, a string value and an optional decimal
 * value.
 */
using System;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Tasks;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TaskService
{
	[DataContract]
	public class TaskParameterDto : EntityDto<TaskParameterDto>
	{
		[DataMember]
		public TaskParameterType Type { get; set; }

		[DataMember]
		public string Value { get; set; }

		[DataMember]
		public decimal? ValueDecimal { get; set; }
	}
}
