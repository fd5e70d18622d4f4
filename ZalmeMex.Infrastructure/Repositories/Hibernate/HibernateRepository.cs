/*
 * Generic NHibernate repository base for entity type T that does all its work through the session
 * of the factory's current unit of work. Session is read from the factory on every access, so
 * calls must fall between Create and the final Dispose of a unit of work on that factory. Query
 * helpers turn DetachedCriteria into executable criteria through RepositoryHelper. Dynamic filters
 * are applied through DynamicFilterHibernateVisitor. Projection lists for dotted member paths are
 * built with left outer join aliases. Entities are looked up by a long id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate.DynamicFilter;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Infrastructure.Repositories.Hibernate
{
    public class HibernateRepository<T> : IRepository<T> where T : class
    {
        private readonly UnitOfWorkFactory _factory;

        /// <summary>
        /// Before any Create, Get returns null and this access throws.
        /// </summary>
        protected ISession Session => _factory.Get().Session;

        protected HibernateRepository(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public virtual Task SaveAsync(T entity, CancellationToken token = default(CancellationToken))
        {
            return Session.SaveAsync(entity,token);
        }


        public virtual void SaveOrUpdate(T entity)
        {
            Session.SaveOrUpdate(entity);
        }

        public virtual Task SaveOrUpdateAsync(T entity, CancellationToken token = default(CancellationToken))
        {
            return Session.SaveOrUpdateAsync(entity,token);
        }

        public virtual Task UpdateAsync(T entity, CancellationToken token = default(CancellationToken))
        {
            return Session.UpdateAsync(entity, token);
        }

        public T Get(long id)
        {
            return Session.Get<T>(id);
        }

        public Task<T> GetAsync(long id, CancellationToken token = default(CancellationToken))
        {
            return Session.GetAsync<T>(id,token);
        }

        public T Load(long id)
        {
            return Session.Load<T>(id);
        }

        public Task<T> LoadAsync(long id, CancellationToken token = default(CancellationToken))
        {
            return Session.LoadAsync<T>(id,token);
        }

        public virtual Task DeleteAsync(T entity, CancellationToken token = default(CancellationToken))
        {
            return Session.DeleteAsync(entity,token);
        }

        /// <summary>
        /// Uses LoadAsync, which may return a proxy without querying, so no existence check is made
        /// before DeleteAsync.
        /// </summary>
        public virtual async Task DeleteAsync(long id, CancellationToken token = default(CancellationToken))
        {
            var entity = await LoadAsync(id, token);
            await DeleteAsync(entity,token);
        }

        /// <summary>
        /// A null filter leaves the query unchanged. Otherwise the visitor may add aliases to the
        /// query's root criteria before its criterion is passed to Where.
        /// </summary>
        protected void ApplyDynamicFilter(IQueryOver<T, T> query, ServiceInterfaces.Common.DynamicFilter dynamicFilter, IMemberPathMapper memberMapper = null)
        {
            if (dynamicFilter == null)
            {
                return;
            }

            var visitor = new DynamicFilterHibernateVisitor<T>(query, memberMapper ?? DefaultMemberPathMapper.Instance);
            dynamicFilter.Accept(visitor);
            query.Where(visitor.Criterion);
        }

        /// <summary>
        /// Each path is mapped to an entity path first. One aliases dictionary serves all paths of
        /// a call, so a shared prefix is joined once, and projections are added in fetchList order.
        /// </summary>
        protected ProjectionList BuildProjectionList(IQueryOver<T, T> queryOver, string[] fetchList, IMemberPathMapper memberMapper = null)
        {
            var aliases = new Dictionary<string, string>();
            var mapper = memberMapper ?? DefaultMemberPathMapper.Instance;

            var list = Projections.ProjectionList();
            foreach (var path in fetchList)
            {
                var mapperPath = mapper.MapToEntity(path);
                var projection = BuildProjection(queryOver, mapperPath, aliases);
                list.Add(projection);
            }

            return list;
        }

        /// <summary>
        /// Uses the same alias scheme as the filter visitor: "Owner.Name" joins alias "owner" and
        /// projects "owner.Name". Left outer joins keep rows whose association is missing, and
        /// their projected values come back null.
        /// </summary>
        private IProjection BuildProjection(IQueryOver<T, T> query, string memberPath, Dictionary<string, string> aliases)
        {
            var members = memberPath.Split('.');
            if (members.Length == 1)
            {
                return Projections.Property(members[0]);
            }

            var sb = new StringBuilder();
            string alias = null;
            foreach (var member in members.Take(members.Length - 1))
            {
                sb.AppendFormat("{0}.", member);
                if (aliases.TryGetValue(sb.ToString(), out var a))
                {
                    alias = a;
                }
                else
                {
                    var associationPath = alias == null ? member : $"{alias}.{member}";
                    alias = sb.ToString().ToLower().Replace(".", string.Empty);
                    query.RootCriteria.CreateAlias(associationPath, alias,JoinType.LeftOuterJoin);
                    aliases.Add(sb.ToString(), alias);
                }
            }
            return Projections.Property($"{alias}.{members.Last()}");
        }

        protected void DeleteAll(DetachedCriteria criteria)
        {
            // Loads every matching entity and deletes each one through the session.
            foreach (object item in criteria.GetExecutableCriteria(Session).List())
            {
                Session.Delete(item);
            }
        }

        protected void DeleteAll()
        {
            Session.Delete("from " + typeof (T).Name);
        }

        protected T FindFirst(DetachedCriteria criteria)
        {
            // Limiting to one row keeps UniqueResult from throwing when several rows match. With
            // no match it returns null.
            return RepositoryHelper<T>.GetExecutableCriteria(Session,criteria,null).SetFirstResult(0).SetMaxResults(1).UniqueResult<T>();
        }

        protected async Task<T> FindFirstAsync(DetachedCriteria criteria,CancellationToken cancellationToken = default(CancellationToken))
        {
            var c = RepositoryHelper<T>.GetExecutableCriteria(Session, criteria,null);
            c.SetFirstResult(0);
            c.SetMaxResults(1);
            return await c.UniqueResultAsync<T>(cancellationToken);
        }

        protected T FindFirst(DetachedCriteria criteria, params Order[] orders)
        {
            ICriteria c = RepositoryHelper<T>.GetExecutableCriteria(Session,criteria,orders);
            c.SetFirstResult(0);
            c.SetMaxResults(1);
            return c.UniqueResult<T>();
        }

        public async Task<IList<T>> ListAsync()
        {
            return await Session.QueryOver<T>().ListAsync();
        }

        protected async Task<IList<T>> FindAllAsync(DetachedCriteria criteria,CancellationToken cancellationToken = default(CancellationToken), params Order[] orders)
        {
            // SetCacheable lets NHibernate's query cache serve the result when that cache is
            // enabled.
            return await RepositoryHelper<T>.GetExecutableCriteria(Session, criteria, orders).SetCacheable(true).ListAsync<T>(cancellationToken);
        }

        protected async Task<long> CountAsync(DetachedCriteria criteria,CancellationToken cancellationToken = default(CancellationToken))
        {
            ICriteria c = RepositoryHelper<T>.GetExecutableCriteria(Session, criteria,null);
            c.SetProjection(Projections.RowCount());
            // RowCount yields an int, which is widened to long here.
            return Convert.ToInt64(await c.SetCacheable(true).UniqueResultAsync(cancellationToken));
        }

        protected ICollection<T> FindAll(DetachedCriteria criteria, params Order[] orders)
        {
            return RepositoryHelper<T>.GetExecutableCriteria(Session, criteria, orders).List<T>();
        }

        protected long Count(DetachedCriteria criteria)
        {
            ICriteria c = RepositoryHelper<T>.GetExecutableCriteria(Session, criteria,null);
            c.SetProjection(Projections.RowCount());
            return Convert.ToInt64(c.UniqueResult());
        }

        /// <summary>
        /// Runs as a future, batched with other pending futures and executed when the value is
        /// first read. RowCountInt64 matches the long result type.
        /// </summary>
        protected IFutureValue<long> CountFuture(DetachedCriteria criteria)
        {
            ICriteria c =RepositoryHelper<T>.GetExecutableCriteria(Session, criteria,null);
            c.SetProjection(Projections.RowCountInt64());
            return c.FutureValue<long>();
        }

        public async Task<long> CountAsync()
        {
            return await CountAsync(null);
        }

        public long Count()
        {
            return Count(null);
        }

        /// <summary>
        /// Runs a full COUNT rather than a query limited to one row.
        /// </summary>
        protected bool Exists(DetachedCriteria criteria)
        {
            return Count(criteria) != 0;
        }

        protected decimal SumDecimal(DetachedCriteria criteria, string property)
        {
            ICriteria c = RepositoryHelper<T>.GetExecutableCriteria(Session, criteria, null);
            c.SetProjection(Projections.Sum(property));
            // Convert.ToDecimal turns a null sum, as with no matching rows, into 0.
            return Convert.ToDecimal(c.UniqueResult());
        }

        public System.Data.DataTable CreateSqlQuery(string queryString)
        {
            // Runs the raw SQL and returns the first DataTable produced by the result transformer.
            return Session.CreateSQLQuery(queryString)
                .SetResultTransformer(new DataTableResultTransformer())
                .List<System.Data.DataTable>().First();
        }
    }

    public static class RepositoryHelper<T>
    {
        /// <summary>
        /// A null criteria means all rows of T. Orders, when given, are appended in array order
        /// after any already present in the criteria.
        /// </summary>
        public static ICriteria GetExecutableCriteria(ISession session, DetachedCriteria criteria,
            Order[] orders)
        {
            ICriteria c;
            if (criteria != null)
            {
                c = criteria.GetExecutableCriteria(session);
            }
            else
            {
                c = session.CreateCriteria(typeof (T));
            }
            if (orders != null)
            {
                foreach (Order order in orders)
                {
                    c.AddOrder(order);
                }
            }
            return c;
        }
    }
}
