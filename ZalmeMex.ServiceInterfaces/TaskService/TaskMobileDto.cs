using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.TaskService
{
	/// <summary>
	/// A compact task for mobile clients. Which fields are meaningful depends on Type.
	/// </summary>
	[DataContract]
	public class TaskMobileDto
	{
		[DataMember]
		public long Id { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public Types Type { get; set; }

		[DataMember]
		public int Priority { get; set; }

		[DataMember]
		public string LogisticUnitReference { get; set; }

		[DataMember]
		public string MaterialReference { get; set; }

		/// <summary>
		/// Used in [7] taskType (31-10-2016)
		/// </summary>
		[DataMember]
		public decimal Quantity { get; set; }

		/// <summary>
		/// Used in [7] taskType
		/// </summary>
		[DataMember]
		public string[] LogisticUnitReferences { get; set; }

		/// <summary>
		/// Used in [3] taskType (24-10-2016)
		/// </summary>
		[DataMember]
		public string SourcePlaceReference { get; set; }

		/// <summary>
		/// Used in [3] taskType (24-10-2016)
		/// </summary>
		[DataMember]
		public int SourcePlaceNumber { get; set; }

		/// <summary>
		/// Used in [3] taskType (24-10-2016)
		/// </summary>
		[DataMember]
		public string NewPlaceReference { get; set; }

		/// <summary>
		/// Used in [3] taskType (24-10-2016)
		/// </summary>
		[DataMember]
		public int NewPlaceNumber { get; set; }


		/// <summary>
		/// Serialised by its underlying value, so reordering these members changes what clients
		/// receive.
		/// </summary>
		public enum Types
		{
			Movement,
			MaterialMovement,
			Purge,
			Split,
			Merge,
			Other
		}
	}
}
