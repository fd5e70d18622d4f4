/*
 * Queries supplier prices for materials. GetQuery joins Material and Supplier through alias fields
 * and restricts each by its Id list when the matching include-all flag is false. FindAllAsync then
 * removes repeated root entities and sorts by Id without paging. GetQuery is public, so callers
 * can add further restrictions before executing it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialSupplierPriceRepository : HibernateRepository<MaterialSupplierPrice>
    {
        /// <summary>
        /// Alias fields that are never assigned. They exist only so lambda expressions can name the
        /// root entity and the two joined tables.
        /// </summary>
        private MaterialSupplierPrice model;
        private Material material;
        private DataModel.Deliveries.Supplier supplier;

        public MaterialSupplierPriceRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }

        public IQueryOver<MaterialSupplierPrice, MaterialSupplierPrice> GetQuery(MaterialSupplierPriceFilterDto filter)
        {
            // JoinAlias without a join type is an inner join, so prices whose material or supplier
            // is missing are never returned.
            var query = Session.QueryOver(() => model).JoinAlias(x => x.Material, () => material)
                .JoinAlias(x => x.Supplier, () => supplier);
            if (!filter.IncludeAllMaterials)
            {
                // Material and supplier restrictions are ANDed together. For example, Materials
                // {5} and Suppliers {2, 3} return only prices for material 5 from supplier 2 or 3.
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            if (!filter.IncludeAllSuppliers)
            {
                query.AndRestrictionOn(() => supplier.Id).IsIn(filter.Suppliers);
            }

            return query;
        }

        public Task<IList<MaterialSupplierPrice>> FindAllAsync(MaterialSupplierPriceFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query.OrderBy(() => model.Id).Asc.ListAsync<MaterialSupplierPrice>(cancellationToken);
        }
    }
}
