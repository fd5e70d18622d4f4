/*
 * CRM entry contract holding a creator, a recipient, a creation timestamp with offset, and a text
 * value.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.CrmService
{
    [DataContract]
    public class CrmEntryDto : EntityDto<CrmEntryDto>
    {
        /// <summary>
        /// The Fetch argument names the FetchCreator flag on CrmEntryFilterDto; FetchRecipient
        /// pairs with Recipient the same way.
        /// </summary>
        [DataMember]
        [Fetch("FetchCreator")]
        public virtual UserDto Creator { get; set; }

        [DataMember]
        [Fetch("FetchRecipient")]
        public virtual RecipientDto Recipient { get; set; }

        [DataMember]
        public virtual DateTimeOffset CreationDate { get; set; }

        [DataMember]
        public virtual string Value { get; set; }
    }
}
