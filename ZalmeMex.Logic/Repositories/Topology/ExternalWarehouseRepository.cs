/*
 * Looks up an external warehouse by its Reference property. A blocking and a cancellable async
 * method build the same equality criterion, and each takes the first match through the base
 * repository.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class ExternalWarehouseRepository : HibernateRepository<ExternalWarehouse>
    {
        public ExternalWarehouse FindByReference(string reference)
        {
            return FindFirst(DetachedCriteria.For<ExternalWarehouse>().Add(Restrictions.Eq("Reference", reference)));
        }
        
        /// <summary>
        /// Passes the caller's token through so that the query can be cancelled.
        /// </summary>
        public Task<ExternalWarehouse> FindByReferenceAsync(string reference, CancellationToken cancellationToken)
        {
            return FindFirstAsync(DetachedCriteria.For<ExternalWarehouse>().Add(Restrictions.Eq("Reference", reference)), cancellationToken);
        }

        public ExternalWarehouseRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
