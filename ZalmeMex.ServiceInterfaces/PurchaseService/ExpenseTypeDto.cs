/*
 * Serializable expense type with a name, a removed flag and a non-nullable ParentId that links it
 * to another type.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class ExpenseTypeDto : EntityDto<ExpenseTypeDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        [DataMember]
        public long ParentId { get; set; }
    }
}
