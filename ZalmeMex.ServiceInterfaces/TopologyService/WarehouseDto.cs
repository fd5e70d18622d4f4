/*
 * Serializes a warehouse entity with name, reference, dimensions, address, sectors, external
 * warehouse and selected and removed flags, and defines equality over the base entity plus Name
 * and Reference.
 */
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
	[DataContract]
	public class WarehouseDto : EntityDto<WarehouseDto>
	{
		// Used for diffrece in report related/non related
		[DataMember]
		public bool Selected { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Reference { get; set; }

		[DataMember]
		public decimal Length { get; set; }

		[DataMember]
		public decimal Breadth { get; set; }

		[DataMember]
		public AddressDto Address { get; set; }

		[DataMember]
		public ICollection<SectorDto> Sectors { get; set; }

		[DataMember]
		public ExternalWarehouseDto ExternalWarehouse { get; set; }

		[DataMember]
		public bool Removed { get; set; }

		public override string ToString()
		{
			return Reference + " - " + Name;
		}

		/// <summary>
		/// Two warehouses are equal when base equality holds and Name and Reference match; Sectors,
		/// Address, Removed and the other members are ignored.
		/// </summary>
		public bool Equals(WarehouseDto other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return base.Equals(other) && object.Equals(other.Name, Name) && object.Equals(other.Reference, Reference);
		}

		#region Equals

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The as-cast yields null for a non-warehouse object, which the typed overload turns
			// into false.
			return Equals(obj as WarehouseDto);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Mixes the base hash with Name and Reference using multiplier 397 and XOR, with
				// null strings counting as 0; unchecked lets the product wrap instead of throwing
				// on overflow.
				var result = base.GetHashCode();
				result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result * 397) ^ (Reference != null ? Reference.GetHashCode() : 0);
				return result;
			}
		}

		#endregion Equals
	}
}
