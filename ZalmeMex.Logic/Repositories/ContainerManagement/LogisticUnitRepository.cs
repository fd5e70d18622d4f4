/*
 * Queries and writes logistic units. It turns a LogisticUnitFilterDto into one NHibernate detached
 * criteria: PreprocessFilter first raises fetch flags, then GetCriteria adds the joins those flags
 * call for and one restriction for each active filter. Count and list queries split very long
 * material-id lists into chunks and run one query per chunk. Lookups by id or reference reuse the
 * same criteria with removed units included. Save, update and delete also record a history entry
 * through the injected history repository, so history and unit writes share each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Common.Exceptions;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
	public class LogisticUnitRepository : HibernateRepository<LogisticUnit>
	{
		/// <summary>
		/// Receives a snapshot of the unit on every save, update and delete done through this
		/// repository.
		/// </summary>
		private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;

		/// <summary>
		/// Most material ids put into a single IN restriction; longer lists are split into chunks
		/// of this size.
		/// </summary>
		private const int MaxSqlWhere = 2000;

		public LogisticUnitRepository(UnitOfWorkFactory factory, LogisticUnitHistoryRepository logisticUnitHistoryRepository)
			: base(factory)
		{
			_logisticUnitHistoryRepository = logisticUnitHistoryRepository;
		}

		/// <summary>
		/// Changes the caller's filter in place, so the flags stay raised on the DTO after the
		/// query. The flags follow the alias chain place, sector, warehouse: any warehouse filter
		/// or fetch needs all three joined. For example, RestrictedWarehouses holding one id sets
		/// FetchPlace, FetchSector and FetchWarehouse.
		/// </summary>
		private void PreprocessFilter(LogisticUnitFilterDto filter)
		{
			if (filter.FetchWarehouse
				|| !filter.IncludeAllWarehouses
				|| filter.RestrictedWarehouses?.Count > 0)
			{
				filter.FetchSector = filter.FetchPlace = filter.FetchWarehouse = true;
			}

			if (filter.FetchSector
				|| filter.FetchPlaceProperties
				|| !filter.IncludeAllPlaces)
			{
				filter.FetchPlace = true;
			}

			if (!filter.IncludeAllFeatures)
			{
				filter.FetchFeature = true;
			}
		}
		/// <summary>
		/// Joins depend on the fetch flags, except for material, which is always inner-joined, and
		/// its unit, tax rate and suggested place, which are always left-joined. Owner and material
		/// group are also joined whenever they are filtered, because their restrictions refer to
		/// those aliases.
		/// </summary>
		private DetachedCriteria GetCriteria(LogisticUnitFilterDto filter)
		{
			PreprocessFilter(filter);

			var criteria = DetachedCriteria.For<LogisticUnit>()
				.CreateAlias("Lot", "lot", filter.FetchLot ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("lot.Supplier", "lotSupplier", filter.FetchLot ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("Feature", "feature", filter.FetchFeature ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("Owner", "owner", filter.FetchOwner || !filter.IncludeAllOwners ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("Package", "package", filter.FetchPackage ? JoinType.LeftOuterJoin : JoinType.None)
    			.CreateAlias("MixUnit", "mixUnit", filter.FetchMixUnit ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("Place", "place", filter.FetchPlace ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("place.Properties", "placeProperties", filter.FetchPlaceProperties ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("place.Sector", "sector", filter.FetchSector ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("sector.Warehouse", "warehouse", filter.FetchWarehouse ? JoinType.LeftOuterJoin : JoinType.None)
				.CreateAlias("Material", "material", JoinType.InnerJoin)
				.CreateAlias("material.MeasurementUnit", "materialMeasurementUnit", JoinType.LeftOuterJoin)
				.CreateAlias("material.TaxRate", "materialTaxRate", JoinType.LeftOuterJoin)
				.CreateAlias("material.SuggestedPlace", "materialSuggestedPlace", JoinType.LeftOuterJoin)
				.CreateAlias("material.MaterialGroup", "materialGroup", filter.FetchMaterialGroup || !filter.IncludeAllMaterialGroups ? JoinType.LeftOuterJoin : JoinType.None);

			// Unless removed units are asked for, rows that are flagged removed or whose quantity
			// is zero or below are left out.
			if (!filter.IncludeRemoved)
			{
				criteria.Add(Restrictions.Eq("Removed", false))
					.Add(Restrictions.Gt("Quantity", 0m));
			}

			if (!filter.IncludeAllMaterialTypes)
			{
				criteria.Add(Restrictions.In("material.Type", filter.MaterialTypes));
			}

			if (!filter.IncludeAllMaterialGroups)
			{
				criteria.Add(Restrictions.In("materialGroup.Id", filter.MaterialGroups));
			}

			if (!filter.IncludeAllMaterials)
			{
				criteria.Add(Restrictions.In("material.Id", filter.Materials));
			}

			if (!filter.IncludeAllWarehouses)
			{
				criteria.Add(Restrictions.In("warehouse.Id", filter.Warehouses));
			}

			// Applied after the Warehouses inclusion, so a warehouse in both lists ends up
			// excluded.
			if (filter.RestrictedWarehouses?.Count > 0)
			{
				criteria.Add(Restrictions.Not(Restrictions.In("warehouse.Id", filter.RestrictedWarehouses)));
			}

			if (!filter.IncludeAllPlaces)
			{
				criteria.Add(Restrictions.In("place.Id", filter.Places));
			}

			if (!filter.IncludeAllFeatures)
			{
				criteria.Add(Restrictions.In("feature.Id", filter.Features));
			}

			if (filter.CreateDateFrom.HasValue)
			{
				criteria.Add(Restrictions.Ge("CreateDate", filter.CreateDateFrom));
			}

			if (!filter.IncludeAllLogisticUnitIds)
			{
				criteria.Add(Restrictions.In("Id", filter.LogisticUnitIds));
			}

			if (!filter.IncludeAllLogisticUnitReferences)
			{
				criteria.Add(Restrictions.In("Reference", filter.LogisticUnitReferences));
			}

			if (!filter.IncludeAllOwners)
			{
				criteria.Add(Restrictions.In("owner.Id", filter.Owners));
			}

			if (filter.Blocked.HasValue)
			{
				criteria.Add(Restrictions.Eq("Blocked", filter.Blocked.Value));
			}

			if (filter.ShippingBlocked.HasValue)
			{
				criteria.Add(Restrictions.Eq("ShippingBlocked", filter.ShippingBlocked.Value));
			}

			// Case-insensitive substring match; a unit passes if any one of the four material
			// fields contains the text.
			if (!string.IsNullOrEmpty(filter.MaterialLike))
			{
				var byReference = Restrictions.InsensitiveLike("material.Reference", filter.MaterialLike, MatchMode.Anywhere);
				var byExternalReference = Restrictions.InsensitiveLike("material.ExternalReference", filter.MaterialLike, MatchMode.Anywhere);
				var byEan = Restrictions.InsensitiveLike("material.Ean", filter.MaterialLike, MatchMode.Anywhere);
				var bySuppliersReference = Restrictions.InsensitiveLike("material.SupplierReferences", filter.MaterialLike, MatchMode.Anywhere);

				criteria.Add(Restrictions.Or(byReference, Restrictions.Or(byExternalReference, Restrictions.Or(byEan, bySuppliersReference))));
			}

			return criteria;
		}

		/// <summary>
		/// Example: 4500 material ids run three count queries over chunks of 2000, 2000 and 500,
		/// and the counts are added. Only the clone receives each chunk, so the caller's Materials
		/// list is left as it was.
		/// </summary>
		public async Task<long> CountAllAsync(LogisticUnitFilterDto filter)
		{
			if (!filter.IncludeAllMaterials && filter.Materials.Count > MaxSqlWhere)
			{
				long result = 0;
				for (var i = 0; i < filter.Materials.Count; i += MaxSqlWhere)
				{
					var filterPage = filter.Clone();
					filterPage.Materials = filter.Materials.Skip(i).Take(MaxSqlWhere).ToList();
					result += await CountAsync(GetCriteria(filterPage));
				}

				return result;
			}
			else
			{
				var criteria = GetCriteria(filter);
				return await CountAsync(criteria);
			}
		} 

		/// <summary>
		/// FetchAll and IncludeRemoved together let a removed unit still be found by its id.
		/// </summary>
		public Task<LogisticUnit> FindByIdAsync(long id, CancellationToken cancellationToken = default)
		{
			var criteria = GetCriteria(new LogisticUnitFilterDto { FetchAll = true, IncludeRemoved = true })
				.Add(Restrictions.Eq("Id", id));

			return FindFirstAsync(criteria, cancellationToken);
		} 

		/// <summary>
		/// Pages are numbered from 1: Page 3 with PageSize 50 skips 100 rows and takes 50.
		/// </summary>
		public async Task<IList<LogisticUnit>> FindAllAsync(LogisticUnitFilterDto filter)
		{
			if (!filter.IncludeAllMaterials && filter.Materials.Count > MaxSqlWhere)
			{
				// In the chunked path every matching row from every chunk is loaded, and the page
				// is taken in memory from the chunk results joined in order, each chunk sorted by
				// Id.
				List<LogisticUnit> result = new();
				for (var i = 0; i < filter.Materials.Count; i += MaxSqlWhere)
				{
					var filterPage = filter.Clone();
					filterPage.Materials = filter.Materials.Skip(i).Take(MaxSqlWhere).ToList();
					var criteriaPage = GetCriteria(filterPage);
					criteriaPage.AddOrder(new Order("Id", true));
					criteriaPage.SetResultTransformer(Transformers.DistinctRootEntity);
					result.AddRange(await FindAllAsync(criteriaPage));
				}

				result = result.Skip((filter.Page - 1) * filter.PageSize).Take(filter.PageSize).ToList();

				return result;
			}
			else
			{
				var criteria = GetCriteria(filter);
				// Sorting by Id keeps the database paging below stable from one page to the next.
				criteria.AddOrder(new Order("Id", true));
				criteria.SetResultTransformer(Transformers.DistinctRootEntity);
				criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
				criteria.SetMaxResults(filter.PageSize);
				return await FindAllAsync(criteria);
			}
		} 

		/// <summary>
		/// Throws WmsException, passing the reference into the message, when no unit matches.
		/// Removed units still count as found, because FindByReference includes them.
		/// </summary>
		public LogisticUnit FindByReferenceOrFail(string reference)
		{
			var result = FindByReference(reference);

			if (result == null)
			{
				throw new WmsException(Resources.ErrorMessages.LogisticUnitWithReference0DoesNotExistOrRemoved, reference);
			}

			return result;
		}

		public async Task<LogisticUnit> FindByReferenceOrFailAsync(string reference)
		{
			var result = await FindByReferenceAsync(reference);

			if (result == null)
			{
				throw new WmsException(Resources.ErrorMessages.LogisticUnitWithReference0DoesNotExistOrRemoved, reference);
			}

			return result;
		} 

		public LogisticUnit FindByReference(string reference)
		{
			var criteria = GetCriteria(new LogisticUnitFilterDto { FetchAll = true, IncludeRemoved = true })
				.Add(Restrictions.Eq("Reference", reference))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindFirst(criteria);
		}

		/// <summary>
		/// Returns every unit, removed ones included, whose reference is in the collection;
		/// fetching is limited to what the default filter flags request.
		/// </summary>
		public Task<IList<LogisticUnit>> FindByReferenceAsync(ICollection<string> references, CancellationToken cancellationToken)
		{
			var criteria = GetCriteria(new LogisticUnitFilterDto { FetchAll = false, IncludeRemoved = true })
				.Add(Restrictions.In("Reference", references.ToList()))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindAllAsync(criteria, cancellationToken);
		} 

		public Task<LogisticUnit> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default)
		{
            var criteria = GetCriteria(new LogisticUnitFilterDto { FetchAll = true, IncludeRemoved = true })
				.Add(Restrictions.Eq("Reference", reference))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindFirstAsync(criteria, cancellationToken);
		} 

		/// <summary>
		/// Builds its own criteria instead of using GetCriteria, but keeps the same rule: only
		/// units not removed and with a positive quantity add to the sum.
		/// </summary>
		public decimal SumByMaterial(Material material)
		{
			var criteria = DetachedCriteria.For<LogisticUnit>()
				.Add(Restrictions.Eq("Material", material))
				.Add(Restrictions.Eq("Removed", false))
				.Add(Restrictions.Gt("Quantity", 0m));

			return SumDecimal(criteria, "Quantity");
		} 

		/// <summary>
		/// History is written after the base save, so the entry records the state just saved.
		/// </summary>
		public override async Task SaveAsync(LogisticUnit entity, CancellationToken token = default)
		{
			await base.SaveAsync(entity, token);
			await _logisticUnitHistoryRepository.AddFromLogisticUnitAsync(entity);
		} 

		public override async Task UpdateAsync(LogisticUnit entity, CancellationToken token = default)
		{
			await base.UpdateAsync(entity, token);
			await _logisticUnitHistoryRepository.AddFromLogisticUnitAsync(entity);
		} 

		/// <summary>
		/// Removed is set before the history entry, so the history records the unit as removed;
		/// only then is the base delete run.
		/// </summary>
		public override async Task DeleteAsync(LogisticUnit entity, CancellationToken token = default)
		{
			entity.Removed = true;
			await _logisticUnitHistoryRepository.AddFromLogisticUnitAsync(entity);
			await base.DeleteAsync(entity, token);
		}
	}
}
