/*
 * Reads movement documents. GetCriteria turns a MovementDocumentFilterDto into DetachedCriteria
 * that join the related warehouses, document number, production data and shipping document, then
 * adds a restriction for each filter part that is not set to include all. FindAllAsync returns one
 * page ordered by id descending, and CountAllAsync counts the unpaged match. The number and id
 * lookups build their own filter and add an exact restriction. The OrFail variants turn a null
 * result into a WmsException.
 */
using ZalmeMex.Common;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.Common.Exceptions;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Threading;
using System;
using System.Collections.Generic;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Movement
{
    public class MovementDocumentRepository : HibernateRepository<MovementDocument>
    {
        public MovementDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(MovementDocumentFilterDto filter)
        {
            // Left outer joins keep documents whose optional references are null. The
            // productionDocument alias is reached through the productionDocumentPosition alias, so
            // that alias must be created first.
            DetachedCriteria criteria = DetachedCriteria.For<MovementDocument>()
                .CreateAlias("SourceWarehouse", "sourceWarehouse", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("DestinationWarehouse", "destinationWarehouse", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("DocumentNumber", "documentNumber", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("ProductionDocumentPosition", "productionDocumentPosition", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("productionDocumentPosition.ProductionDocument", "productionDocument", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("ShippingDocument", "shippingDocument", NHibernate.SqlCommand.JoinType.LeftOuterJoin);




            // Each IncludeAll flag set to false adds an IN restriction on its list; all
            // restrictions combine with AND.
            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("MovementDocumentType", filter.Types));
            }
            if (!filter.IncludeAllStatus)
            {
                criteria.Add(Restrictions.In("Status", filter.Statuses));
            }

            // A null IssueDate skips date filtering. Each bound is applied only when flagged
            // available, and both bounds are inclusive (Ge and Le on DocumentDate).
            if (filter.IssueDate != null)
            {
                if (filter.IssueDate.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("DocumentDate", filter.IssueDate.DateFrom));
                }
                if (filter.IssueDate.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("DocumentDate", filter.IssueDate.DateTo));
                }
            }

            if (!filter.IncludeAllProductionDocumentPositions)
            {
                // The list is converted to an array for the IN restriction on the position's id.
                criteria.Add(Restrictions.In("ProductionDocumentPosition.Id", filter.ProductionDocumentPositions.ToArray()));
            }


            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            if (!filter.IncludeAllNumbers)
            {
                criteria.Add(Restrictions.In("Number", filter.Numbers));
            }
            // A null value leaves both mobile and non-mobile documents in the result.
            if (filter.AvailableOnMobileDevices.HasValue)
            {
                criteria.Add(Restrictions.Eq("AvailableOnMobileDevices", filter.AvailableOnMobileDevices));
            }
            return criteria;
        }

        public Task<long> CountAllAsync(MovementDocumentFilterDto filter)
        {
            // The count runs on a copy, so the caller's filter keeps its FetchAll value. The count
            // has no ordering or paging.
            MovementDocumentFilterDto newFilter = filter.Clone();
            newFilter.FetchAll = false;
            var criteria = GetCriteria(newFilter);

            return CountAsync(criteria);
        }

        public Task<IList<MovementDocument>> FindAllAsync(MovementDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Collapses repeated root rows in memory.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            // The false argument makes the order descending, so higher ids come first.
            criteria.AddOrder(new Order("Id", false));
            // Page is 1-based: Page 2 with PageSize 50 skips 50 rows and takes at most 50.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return this.FindAllAsync(criteria);
        }

        public async Task<MovementDocument> FindByNumberAsync(string deliveryDocumentNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A new filter with no issue date; the other filter flags keep the DTO's defaults, and
            // the Number restriction added below narrows the result.
            MovementDocumentFilterDto filter = new MovementDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null,
            };

            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            // The result is null when no document has this number, as FindByNumberOrFailAsync
            // checks.
            var document = await FindFirstAsync(criteria, cancellationToken);

            return document;
        }

        public async Task<MovementDocument> FindByNumberOrFailAsync(string documentNumber,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var document = await FindByNumberAsync(documentNumber, cancellationToken);
            if (document == null)
            {
                // The missing number is passed as the message argument.
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentNumber);
            }
            return document;
        }

        public async Task<MovementDocument> FindByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken))
        {
            MovementDocumentFilterDto filter = new MovementDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null,
            };

            // Restricts the joined criteria to the one id and returns the first match or null.
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Id", id));


            var document = await FindFirstAsync(criteria, cancellationToken);

            return document;
        }

        public async Task<MovementDocument> FindByIdOrFailAsync(long documentId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var document = await FindByIdAsync(documentId, cancellationToken);
            if (document == null)
            {
                // Raises a WmsException with the missing id as the message argument.
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentId);
            }
            return document;
        }
    }
}
