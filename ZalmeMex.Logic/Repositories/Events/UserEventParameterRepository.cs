/*
 * Returns every user event parameter through a criteria query with no restriction.
 */
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Events {
    public class UserEventParameterRepository : HibernateRepository<UserEventParameter> {

        public ICollection<UserEventParameter> FindAll() {
            // DistinctRootEntity removes repeated instances of the same parameter from the list in
            // memory, after the rows are read.
            var criteria = DetachedCriteria.For<UserEventParameter>()
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return FindAll(criteria);
        }

        public UserEventParameterRepository(UnitOfWorkFactory factory) : base(factory) { }
    }
}
