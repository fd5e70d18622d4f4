/*
 * Reads MixUnit rows through detached criteria that GetCriteria builds from a MixUnitFilterDto. It
 * joins package and place when asked and hides removed units unless told to include them. The
 * list, reference and id lookups all start from that criteria, and the reference lookup backs an
 * or-fail variant that throws a WmsException when nothing matches.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Common.Exceptions;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
	public class MixUnitRepository : HibernateRepository<MixUnit>
	{
		public DetachedCriteria GetCriteria(MixUnitFilterDto filter)
		{
			var criteria = DetachedCriteria.For<MixUnit>()
				.CreateAlias("Package", "package", filter.FetchPackage ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
				.CreateAlias("Place", "place", filter.FetchPlace ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None);

			if (!filter.IncludeRemoved)
			{
				criteria.Add(Restrictions.Eq("Removed", false));
			}

			return criteria;

		}
		public async Task<IList<MixUnit>> FindAll(MixUnitFilterDto filter, int? skip = null, int? take = null, CancellationToken cancellationToken = default)
		{
			var criteria = GetCriteria(filter);
			criteria.SetResultTransformer(Transformers.DistinctRootEntity);

			// Paging is applied only when both skip and take are given; with just one of them, the
			// whole result is returned.
			if (take.HasValue && skip.HasValue)
			{
				criteria.SetFirstResult(skip.Value);
				criteria.SetMaxResults(take.Value);
			}

			return await FindAllAsync(criteria, cancellationToken);
		} 

		/// <summary>
		/// Removed mix units are found too unless the caller passes false; the distinct transform
		/// collapses rows repeated by the joins.
		/// </summary>
		public Task<MixUnit> FindByReferenceAsync(string reference, bool includeRemoved = true)
		{
			var criteria = GetCriteria(new MixUnitFilterDto { IncludeRemoved = includeRemoved })
				.Add(Restrictions.Eq("Reference", reference))
				.SetResultTransformer(Transformers.DistinctRootEntity);

			return FindFirstAsync(criteria);
		} 

		public async Task<MixUnit> FindByReferenceOrFailAsync(string reference, bool includeRemoved = true)
		{
			var result = await FindByReferenceAsync(reference, includeRemoved);

			if (result == null)
			{
				throw new WmsException(Resources.ErrorMessages.MixUnitWithReference0DoesNotExist, reference);
			}

			return result;
		} 

		public Task<MixUnit> FindByIdAsync(long id, CancellationToken cancellationToken = default)
		{
			var criteria = GetCriteria(new MixUnitFilterDto { FetchAll = true, IncludeRemoved = true })
				.Add(Restrictions.Eq("Id", id));

			return FindFirstAsync(criteria, cancellationToken);
		} 

		public MixUnitRepository(UnitOfWorkFactory factory)
			: base(factory)
		{
		}
	}
}
