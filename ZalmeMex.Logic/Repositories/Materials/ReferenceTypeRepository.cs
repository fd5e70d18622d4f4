/*
 * Lists every ReferenceType through the inherited asynchronous FindAllAsync, using
 * DistinctRootEntity so joined rows do not repeat an entity. All other operations come from
 * HibernateRepository.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class ReferenceTypeRepository : HibernateRepository<ReferenceType>
    {
        public ReferenceTypeRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<ReferenceType>> FindAllAsync()
        {
            return FindAllAsync(DetachedCriteria.For<ReferenceType>().SetResultTransformer(Transformers.DistinctRootEntity));
        }
    }
}
