/*
 * Loads attribute values that belong to given document types and document ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Attributes;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Attributes
{
    public class AttributesValueRepository : HibernateRepository<AttributeValue>
    {
        public AttributesValueRepository(UnitOfWorkFactory factory) : base(factory) { }
        #region Finders

        public async Task<IList<AttributeValue>> FindByDocumentTypesAndIdAsync(IEnumerable<DocumentType> types, IEnumerable<long> ids)
        {
            // Both sequences are turned into a collection before the query runs. The left outer
            // join keeps values that have no linked attribute, and DistinctRootEntity removes root
            // rows that the join repeats.
            var criteria = DetachedCriteria.For<AttributeValue>()
                .Add(Restrictions.In(nameof(AttributeValue.DocumentType), types.ToArray()))
                .Add(Restrictions.In(nameof(AttributeValue.DocumentId), ids.ToList()))
                .CreateAlias(nameof(AttributeValue.Attribute), "attribute", JoinType.LeftOuterJoin)
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return await FindAllAsync(criteria);
        }

        #endregion
    }
}
