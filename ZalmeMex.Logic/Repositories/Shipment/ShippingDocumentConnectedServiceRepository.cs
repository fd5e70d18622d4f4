/*
 * Loads the connected services of a shipping document, left-joining each service's service item,
 * tax rate and measurement unit, and returns each service once.
 */
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Shipment
{
    public class ShippingDocumentConnectedServiceRepository : HibernateRepository<ShippingDocumentConnectedService>
    {
        public async Task<IEnumerable<ShippingDocumentConnectedService>> FindServicesOfDocumentAsync(ShippingDocument shippingDocument)
        {
            // Property names are given as strings and must match the mapped
            // ShippingDocumentConnectedService properties; the left outer joins keep services that
            // lack a service item, tax rate or unit.
            var criteria = DetachedCriteria.For<ShippingDocumentConnectedService>()
                  .CreateAlias("ServiceItem", "si", JoinType.LeftOuterJoin)
                  .CreateAlias("TaxRate", "tr", JoinType.LeftOuterJoin)
                  .CreateAlias("MeasurementUnit", "mu", JoinType.LeftOuterJoin)
                  .Add(Restrictions.Eq("ShippingDocument", shippingDocument));
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);

            // Passes the default cancellation token, so this lookup cannot be cancelled by the
            // caller.
            return await FindAllAsync(criteria, default);
        }

        public ShippingDocumentConnectedServiceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
