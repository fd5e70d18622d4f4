/*
 * Entity for one occurrence of a UserEvent, holding its time, the logged user, its parameter
 * entries and a transaction type with free-text details. DateTime is non-nullable, so an unset
 * value reads as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Events
{
    public class UserEventOccurrence
    {
        public virtual long Id { get; set; }

        public virtual DateTime DateTime { get; set; }

        public virtual User LoggedUser { get; set; }

        public virtual UserEvent UserEvent { get; set; }

        public virtual ICollection<UserEventOccurrenceParameter> UserEventOccurrenceParameters { get; set; }

        public virtual EventTransactionType TransactionType { get; set; }

        public virtual string TransactionDetails { get; set; }
    }
}
