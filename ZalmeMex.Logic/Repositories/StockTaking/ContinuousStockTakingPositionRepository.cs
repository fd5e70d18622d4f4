/*
 * Reads continuous stock-taking positions with criteria passed to the base FindAll: every
 * position, a set chosen by Id, or those of one document, optionally narrowed to given Ids. Each
 * query applies the distinct-root transformer.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
    public class ContinuousStockTakingPositionRepository : HibernateRepository<ContinuousStockTakingPosition>
    {
        public IEnumerable<ContinuousStockTakingPosition> FindAll()
        {
            var criteria = DetachedCriteria.For<ContinuousStockTakingPosition>()
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return base.FindAll(criteria);
        }

        /// <summary>
        /// Returns the positions whose Id is in ids; ids with no matching row are simply absent
        /// from the result.
        /// </summary>
        public IEnumerable<ContinuousStockTakingPosition> FindFew(List<long> ids)
        {
            var criteria = DetachedCriteria.For<ContinuousStockTakingPosition>()
                .Add(Restrictions.In("Id", ids))
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return base.FindAll(criteria);
        }
        
        /// <summary>
        /// Matches positions by their document association. A null or empty positionId means all
        /// positions of that document; otherwise only the listed Ids within it are returned. For
        /// example, positionId [5, 9] returns positions 5 and 9 only if they belong to document.
        /// </summary>
        public IEnumerable<ContinuousStockTakingPosition> FindByDocument(ContinuousStockTakingDocument document, List<long> positionId = null)
        {
            var criteria = DetachedCriteria.For<ContinuousStockTakingPosition>()
                .SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.Add(Restrictions.Eq(nameof(ContinuousStockTakingPosition.ContinuousStockTakingDocument), document));
            if(positionId != null && positionId.Count > 0)
                criteria.Add(Restrictions.In("Id", positionId));
            return base.FindAll(criteria);
        }

        public ContinuousStockTakingPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
