/*
 * Looks up document numbering records through NHibernate, and every query here excludes records
 * whose Removed flag is set. GetQuery builds a filtered QueryOver for FindAllAsync, while the
 * other lookups build DetachedCriteria for the base repository's FindAll, FindFirst and
 * FindFirstAsync. Records form a tree through Parent, and a record with no parent is treated as a
 * base number.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Repositories.Documents
{
    public class DocumentNumberRepository : HibernateRepository<DocumentNumber>
    {
        /// <summary>
        /// These alias fields are never assigned. They are read only inside expression trees, where
        /// QueryOver uses the field names as SQL aliases for the record and its joined parent.
        /// </summary>
        private DocumentNumber model;
        private DocumentNumber parent;
        
        public DocumentNumberRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private IQueryOver<DocumentNumber, DocumentNumber> GetQuery(DocumentNumberFilterDto filter)
        {
            // A left outer join keeps records that have no parent; an inner join would drop every
            // base number that the BaseNumbers true branch selects.
            var query = Session
                .QueryOver(() => model)
                .JoinAlias(x => x.Parent, () => parent, JoinType.LeftOuterJoin);
            query.Where(() => model.Removed == false);

            if (!filter.IncludeAllTypes)
            {
                query
                    .AndRestrictionOn(() => model.DocumentType)
                    .IsIn(filter.Types);
            }

            // Null adds no restriction. True keeps only records with no parent, because their
            // joined parent.Id is null. False keeps only records that have a parent.
            if (filter.BaseNumbers.HasValue)
            {
                if (filter.BaseNumbers.Value)
                {
                    query
                        .AndRestrictionOn(() => parent.Id)
                        .IsNull();
                }
                else
                {
                    query
                        .AndRestrictionOn(() => parent.Id)
                        .IsNotNull();
                }
            }
            
            return query;
        }
        
        public Task<IList<DocumentNumber>> FindAllAsync(DocumentNumberFilterDto filter, CancellationToken cancellationToken = default)
        {
            var query = GetQuery(filter);
            // Merges repeated root entities in memory after the SQL returns its rows, so each
            // DocumentNumber appears once in the Id-ordered list.
            query.TransformUsing(Transformers.DistinctRootEntity);

            return query
                .OrderBy(() => model.Id).Asc
                .ListAsync<DocumentNumber>(cancellationToken);
        }

        public ICollection<DocumentNumber> FindBase()
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Parent), null));
                
            return FindAll(criteria);
        }

        /// <summary>
        /// Returns the base repository's first match on type and Definition among records not
        /// removed; FindOfTypeAsync builds the same three restrictions and awaits FindFirstAsync.
        /// </summary>
        public DocumentNumber FindOfType(DocumentType type, string definition = null)
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.DocumentType), type));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Definition), definition));

            return FindFirst(criteria);
        }
        
        public async Task<DocumentNumber> FindOfTypeAsync(DocumentType type, string definition = null)
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.DocumentType), type));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Definition), definition));

            return await FindFirstAsync(criteria);
        }
        
        /// <summary>
        /// Unlike FindOfType, this does not restrict Definition, so it returns records of the type
        /// with any definition.
        /// </summary>
        public ICollection<DocumentNumber> FindAllOfType(DocumentType type)
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.DocumentType), type));

            return FindAll(criteria);
        }

        /// <summary>
        /// Lists only the direct children of the given record; deeper descendants need a further
        /// call for each child.
        /// </summary>
        public ICollection<DocumentNumber> FindChild(DocumentNumber parent)
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Parent), parent));

            return FindAll(criteria);
        }
        
        /// <summary>
        /// A removed record is not returned even when its Id matches.
        /// </summary>
        public async Task<DocumentNumber> FindByIdAsync(long id, string definition = null)
        {
            var criteria = DetachedCriteria.For<DocumentNumber>();
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Removed), false));
            criteria.Add(Restrictions.Eq(nameof(DocumentNumber.Id), id));

            return await FindFirstAsync(criteria);
        }
    }
}
