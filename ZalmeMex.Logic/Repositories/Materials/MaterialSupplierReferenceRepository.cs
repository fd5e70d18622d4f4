/*
 * Queries material-supplier references through QueryOver, joining each reference to its material
 * and its supplier so a filter can restrict by either side's id. GetQuery builds the joined,
 * filtered query. FindAllAsync then adds distinct roots and ascending Id order before listing the
 * results.
 */
using NHibernate;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Transform;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialSupplierReferenceRepository : HibernateRepository<MaterialSupplierReference>
    {
        public MaterialSupplierReferenceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// These fields are never assigned. They serve only as alias targets, so the lambda
        /// expressions can name the root and the joined entities.
        /// </summary>
        private MaterialSupplierReference model;
        private Material material;
        private Supplier supplier;

        public IQueryOver<MaterialSupplierReference, MaterialSupplierReference> GetQuery(MaterialSupplierReferenceFilterDto filter)
        {
            // JoinAlias uses inner joins by default, so references that lack a material or a
            // supplier are not returned.
            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Material, () => material)
                .JoinAlias(x => x.Supplier, () => supplier);
            if(!filter.IncludeAllMaterials)
            {
                // When IncludeAllMaterials is false, only references whose material id is in
                // Materials remain; the supplier check below works the same way.
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }
            if (!filter.IncludeAllSuppliers)
            {
                query.AndRestrictionOn(() => supplier.Id).IsIn(filter.Suppliers);
            }
            return query;
        }

        public Task<IList<MaterialSupplierReference>> FindAllAsync(MaterialSupplierReferenceFilterDto filter, CancellationToken cancellationToken = default)
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query.OrderBy(() => model.Id).Asc.ListAsync<MaterialSupplierReference>(cancellationToken);
        }
    }
}
