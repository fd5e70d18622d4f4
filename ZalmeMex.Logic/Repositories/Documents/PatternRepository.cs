/*
 * Gives access to stored Pattern records. FindAll passes the base repository a DetachedCriteria
 * with no restrictions, so every Pattern row is returned.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Documents
{
    public class PatternRepository : HibernateRepository<Pattern>
    {
        public ICollection<Pattern> FindAll()
        {
            var criteria = DetachedCriteria.For<Pattern>();
            
            return FindAll(criteria);
        }
        
        public PatternRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
