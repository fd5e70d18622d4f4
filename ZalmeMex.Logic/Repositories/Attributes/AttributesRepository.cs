/*
 * Finds attribute entities whose document type is in a given set, by building a detached
 * NHibernate criteria query and passing it to the base repository's finder.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Attributes;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Linq;

namespace ZalmeMex.Logic.Repositories.Attributes
{
    using DataModel = ZalmeMex.DataModel.Attributes.Attribute;
    /// <summary>
    /// Repository for attribute definitions, looked up by the document types they belong to.
    /// </summary>
    public class AttributesRepository : HibernateRepository<DataModel>
    {
        public AttributesRepository(UnitOfWorkFactory factory) : base(factory) { }
        #region Finders

        /// <summary>
        /// Matches any of the listed document types; a null list fails before the query is built.
        /// </summary>
        public async Task<IList<DataModel>> FindByDocumentTypesAsync(List<DocumentType> types)
        {
            // DistinctRootEntity collapses repeated rows for the same attribute into one entity,
            // so each match appears once.
            var criteria = DetachedCriteria.For<DataModel>()
                .Add(Restrictions.In(nameof(DataModel.DocumentType), types.ToArray()))
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return await FindAllAsync(criteria);
        }

        #endregion
    }
}
