/*
 * Stores a text note about a recipient, with its creator and a creation time that keeps its UTC
 * offset.
 */
using System;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Crm
{
    public class CrmEntry
    {
        public virtual long Id { get; set; }
        public virtual User Creator { get; set; }
        public virtual Recipient Recipient { get; set; }
        public virtual DateTimeOffset CreationDate { get; set; }
        public virtual string Value { get; set; }
    }
}
