/*
 * Loads the parameter rows attached to one user event occurrence, each with its UserEventParameter
 * joined.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Events {
    public class UserEventOccurrenceParameterRepository : HibernateRepository<UserEventOccurrenceParameter> {

        public ICollection<UserEventOccurrenceParameter> FindByEventOccurrenceWithParameter(long id) {
            // The inner join drops rows that have no linked UserEventParameter, and the Eq
            // compares the occurrence's id directly.
            var criteria = DetachedCriteria.For<UserEventOccurrenceParameter>()
                .CreateAlias("UserEventParameter", "parameter", NHibernate.SqlCommand.JoinType.InnerJoin)
                .Add(Restrictions.Eq("UserEventOccurrence.Id", id));
            return FindAll(criteria);
        }

        public UserEventOccurrenceParameterRepository(UnitOfWorkFactory factory) : base(factory) { }
    }
}
