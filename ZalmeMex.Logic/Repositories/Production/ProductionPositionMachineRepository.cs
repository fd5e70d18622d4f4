/*
 * Lists ProductionPositionMachine records, filtered through their linked production document
 * position, that position's document and material, and the linked machine. GetQuery left-joins
 * these entities and narrows the query by document status, position status, machine id, mobile
 * availability, a text search and position ids. Each test is skipped when its IncludeAll flag is
 * set or its value is null or empty. FindAllAsync collapses repeated root entities and returns the
 * list with no ORDER BY. The alias fields are never assigned; the lambdas use them only to name
 * joins.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Repositories.Production
{
    public class ProductionPositionMachineRepository : HibernateRepository<ProductionPositionMachine>
    {
        public ProductionPositionMachineRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
        
        private ProductionPositionMachine item;
        private ProductionDocumentPosition productionDocumentPosition;
        private ProductionDocument productionDocument;
        private Machine machine;
        private Material material;
        
        private IQueryOver<ProductionPositionMachine, ProductionPositionMachine> GetQuery(ProductionPositionMachineFilterDto filter)
        {
            // The document and material joins go through the productionDocumentPosition alias, so
            // they must come after that alias is declared. Their left outer joins keep records
            // that have no position, document, machine or material.
            var query = Session.QueryOver<ProductionPositionMachine>(() => item)
                .JoinAlias(() => item.ProductionDocumentPosition, () => productionDocumentPosition, JoinType.LeftOuterJoin)
                .JoinAlias(() => productionDocumentPosition.ProductionDocument, () => productionDocument, JoinType.LeftOuterJoin)
                .JoinAlias(() => item.Machine, () => machine, JoinType.LeftOuterJoin)
                .JoinAlias(() => productionDocumentPosition.Material, () => material, JoinType.LeftOuterJoin);

            if (!filter.IncludeAllProductionDocumentStatuses)
            {
                query.AndRestrictionOn(() => productionDocument.Status).IsIn(filter.ProductionDocumentStatuses);
            }

            if (!filter.IncludeAllProductionDocumentPositionStatuses)
            {
                query.AndRestrictionOn(() => productionDocumentPosition.Status).IsIn(filter.ProductionDocumentPositionStatuses);
            }

            if (!filter.IncludeAllMachines)
            {
                query.AndRestrictionOn(() => machine.Id).IsIn(filter.Machines);
            }

            // A null flag applies no test. True or false keeps only documents whose
            // AvailableOnMobileDevices equals it.
            if (filter.ProductionDocumentAvailableOnMobile != null)
            {
                query.Where(() => productionDocument.AvailableOnMobileDevices == filter.ProductionDocumentAvailableOnMobile.Value);
            }

            // A row matches if the text occurs in the document number, the material reference or
            // the material name; any one of the three is enough. For example, "A12" matches number
            // "PD-A12-3". Any % or _ inside the text also act as LIKE wildcards.
            if (!string.IsNullOrEmpty(filter.FilterLike))
            {
                query.Where(
                    Restrictions.Disjunction()
                        .Add(Restrictions.On(() => productionDocument.Number).IsLike($"%{filter.FilterLike}%"))
                        .Add(Restrictions.Like(
                            Projections.Property(() => material.Reference),
                            $"%{filter.FilterLike}%"))
                        .Add(Restrictions.Like(
                            Projections.Property(() => material.Name),
                            $"%{filter.FilterLike}%"))
                );
            }

            if (!filter.IncludeAllProductionDocumentPositions)
            {
                query.AndRestrictionOn(() => productionDocumentPosition.Id)
                    .IsIn(filter.ProductionDocumentPositions);
            }

            return query;
        }

        public Task<IList<ProductionPositionMachine>> FindAllAsync(ProductionPositionMachineFilterDto filter)
        {
            var query = GetQuery(filter);

            query.TransformUsing(Transformers.DistinctRootEntity);

            // No order is set, so rows come back in whatever order the database returns them.
            return query.ListAsync<ProductionPositionMachine>();
        }
    }
}
