/*
 * Reads InOrder records through NHibernate criteria, either as entity lists with material,
 * delivery document and supplier joined, or as decimal sums of Quantity. Each list method builds a
 * DetachedCriteria, applies DistinctRootEntity so joins do not repeat an entity, and hands it to
 * the base FindAll or FindAllAsync. The two sum methods pass their criteria to the base
 * SumDecimal.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Deliveries
{
	public class InOrderRepository : HibernateRepository<InOrder>
	{
		public InOrderRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}

		public IEnumerable<InOrder> FindForMaterials(long[] materials)
		{
			DetachedCriteria criteria = DetachedCriteria.For<InOrder>()
				.CreateAlias("Material", "material", JoinType.InnerJoin)
				.CreateAlias("DeliveryDocument", "deliveryDocument", JoinType.InnerJoin)
				.CreateAlias("deliveryDocument.Supplier", "supplier", JoinType.LeftOuterJoin);
			

			// A null or empty array adds no material restriction, so every InOrder that has both a
			// material and a delivery document is returned; the inner joins above drop the rest.
			if (materials != null && materials.Length > 0)
				criteria.Add(Restrictions.In("material.Id", materials));

			
			criteria.SetResultTransformer(Transformers.DistinctRootEntity);
			return FindAll(criteria);
		}

  
        /// <summary>
        /// Compares DeliveryDocument as an entity, so only InOrders belonging to the given document
        /// match.
        /// </summary>
        public IEnumerable<InOrder> FindOfDocument(DeliveryDocument shippingDocument)
		{
			DetachedCriteria criteria = DetachedCriteria.For<InOrder>()
				.CreateAlias("Material", "m", JoinType.LeftOuterJoin)
				.CreateAlias("DeliveryDocument", "sd", JoinType.LeftOuterJoin)
				.Add(Restrictions.Eq("DeliveryDocument", shippingDocument));


			
			criteria.SetResultTransformer(Transformers.DistinctRootEntity);
			return FindAll(criteria);
		}

		public IEnumerable<InOrder> FindAllWithDetails()
        {

			DetachedCriteria criteria = DetachedCriteria.For<InOrder>()
			.CreateAlias("Material", "material", JoinType.LeftOuterJoin)
			.CreateAlias("DeliveryDocument", "deliveryDocument", JoinType.LeftOuterJoin)
			.CreateAlias("deliveryDocument.AdvisedWarehouse", "advisedWarehouse", JoinType.LeftOuterJoin)
			.CreateAlias("deliveryDocument.Supplier", "supplier", JoinType.LeftOuterJoin);


			


			criteria.SetResultTransformer(Transformers.DistinctRootEntity);
			return FindAll(criteria);
		}

		/// <summary>
		/// Uses the same joins as FindAllWithDetails but runs the query asynchronously.
		/// </summary>
		public Task<IList<InOrder>> FindAllWithDetailsAsync()
		{

			DetachedCriteria criteria = DetachedCriteria.For<InOrder>()
			.CreateAlias("Material", "material", JoinType.LeftOuterJoin)
			.CreateAlias("DeliveryDocument", "deliveryDocument", JoinType.LeftOuterJoin)
			.CreateAlias("deliveryDocument.AdvisedWarehouse", "advisedWarehouse", JoinType.LeftOuterJoin)
			.CreateAlias("deliveryDocument.Supplier", "supplier", JoinType.LeftOuterJoin);
			criteria.SetResultTransformer(Transformers.DistinctRootEntity);
			return FindAllAsync(criteria);
		}

		/// <summary>
		/// Sums Quantity over all InOrders for the material; when orderToExclude is given, that
		/// delivery document's InOrders are left out of the total.
		/// </summary>
		public decimal SumByMaterial(Material material, DeliveryDocument orderToExclude = null)
		{
            DetachedCriteria criteria = DetachedCriteria.For<InOrder>().
				Add(Restrictions.Eq("Material", material));

            if (orderToExclude != null)
            {
				criteria.Add(Restrictions.Not(Restrictions.Eq("DeliveryDocument", orderToExclude)));
			}

	       return SumDecimal(criteria, "Quantity");
		}

		/// <summary>
		/// Sums Quantity only over InOrders matching both the material and the given delivery
		/// document.
		/// </summary>
		public decimal SumByMaterialAndOrder(Material material, DeliveryDocument order)
		{
			DetachedCriteria criteria = DetachedCriteria.For<InOrder>().
				Add(Restrictions.Eq("Material", material));
			criteria.Add(Restrictions.Eq("DeliveryDocument", order));

			return SumDecimal(criteria, "Quantity");
		}


	}
}
