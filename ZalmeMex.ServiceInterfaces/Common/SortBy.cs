/*
 * Names a field to sort by, with a nullable Desc flag that can be left unset.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Common
{
    public class SortBy
    {
        [DataMember]
        public bool? Desc { get; set; }

        [DataMember]
        public string Field { get; set; }
    }
}
