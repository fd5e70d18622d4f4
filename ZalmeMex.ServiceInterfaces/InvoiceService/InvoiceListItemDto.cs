/*
 * Serializable contract for one invoice list item, carrying its reference, name, unit, price and
 * tax details. Its identity is the Reference and Type pair: ordering, equality, hashing and the ==
 * and != operators all derive from those two values, and never from name, price or tax fields.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoiceListItemDto : IComparable<InvoiceListItemDto>
    {
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public decimal DefaultQuantityInContainer { get; set; }
        [DataMember]
        public MeasurementUnitDto Unit { get; set; }
        [DataMember]
        public InvoiceListItemType Type { get; set; }

        [DataMember]
        public decimal SingleUnitPrice { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public Gtu Gtu { get; set; }

        [DataMember]
        public TaxProcedure TaxProcedures { get; set; }

        public override string ToString()
        {
            return this.Name;
        }

        #region Comparable and equals interfaces

        public int CompareTo(InvoiceListItemDto other)
        {
            // Orders by Reference joined with the enum name of Type, compared ordinally; a null
            // other throws.
            return string.Compare(this.Reference + this.Type, other.Reference + other.Type, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            var other = obj as InvoiceListItemDto;

            if (other == null)
                return false;

            // Static string.Equals accepts null, so a null Reference matches only another null
            // Reference.
            return string.Equals(other.Reference, this.Reference) && other.Type.Equals(this.Type);
        }

        public override int GetHashCode()
        {
            // Built from the same Reference and Type values that Equals compares, so items that
            // are equal hash alike.
            return (this.Reference + this.Type).GetHashCode();
        }

        public static bool operator ==(InvoiceListItemDto first, InvoiceListItemDto second)
        {
            // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls
            // the Equals override.
            return object.Equals(first, second);
        }

        public static bool operator !=(InvoiceListItemDto first, InvoiceListItemDto second)
        {
            return !(first == second);
        }

        #endregion
        
    }
}
