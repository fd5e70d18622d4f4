/*
 * Builds NHibernate QueryOver queries over shipping position items from a
 * ShippingPositionItemFilterDto, for paged listing and for counting. GetQuery joins each item to
 * its related entities through alias fields and adds IsIn or null restrictions only where the
 * filter's Include and Fetch flags ask for them. FindAllAsync and CountAllAsync both start from
 * GetQuery, so list and count apply the same restrictions. FindItemsOfPositionAsync uses a
 * separate detached criteria with join fetching.
 */
namespace ZalmeMex.Logic.Repositories.Shipment
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Transform;
    using ZalmeMex.DataModel.Common;
    using ZalmeMex.DataModel.Deliveries;
    using ZalmeMex.DataModel.Documents;
    using ZalmeMex.DataModel.Materials;
    using ZalmeMex.DataModel.Production;
    using ZalmeMex.DataModel.Recipients;
    using ZalmeMex.DataModel.Shipment;
    using ZalmeMex.DataModel.Users;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Infrastructure.Repositories.Hibernate;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    /// <summary>
    /// Repository for entity <see cref="ShippingPositionItem"/>
    /// </summary>
    public class ShippingPositionItemRepository : HibernateRepository<ShippingPositionItem>
    {
        /// <summary>
        /// Alias targets used only inside lambdas, so QueryOver can name the joined entities; the
        /// code never assigns them.
        /// </summary>
        private ShippingPositionItem model;

        private MeasurementUnit measurementUnit;

        private User user;

        private ShippingPackage shippingPackage;

        private ShippingDocumentPosition position;

        private Material material;

        private MaterialGroup materialGroup;

        private ShippingDocument document;

        private DocumentNumber documentNumber;

        private Recipient recipient;

        /// <summary>
        /// Alias for the shipping document's owner, kept apart from owner, which is the item's own
        /// owner.
        /// </summary>
        private Supplier documentOwner;

        /// <summary>
        /// Alias for document.Order, which has the same ShippingDocument type as document.
        /// </summary>
        private ShippingDocument order;

        private Supplier lotSupplier;

        private Supplier owner;

        private ProductionDocumentPosition productionDocumentPosition;

        private Region region;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingPositionItemRepository"/> class.
        /// </summary>
        /// <param name="factory">Unit of work</param>
        public ShippingPositionItemRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Each optional join is a left outer join when the filter fetches or restricts on that
        /// entity, otherwise JoinType.None is passed; restrictions later in the method depend on
        /// the matching alias being joined here or further down.
        /// </summary>
        private IQueryOver<ShippingPositionItem, ShippingPositionItem> GetQuery(ShippingPositionItemFilterDto filter)
        {
            // The position join is always left outer because the material, document and
            // position-id clauses all go through this.position; the package and material joins
            // also switch on when their IsIn restrictions below need the alias.
            var result = Session.QueryOver(() => this.model)
                .JoinAlias(
                    x => x.MeasurementUnit,
                    () => this.measurementUnit,
                    filter.FetchMeasurementUnit ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => x.Creator,
                    () => this.user,
                    filter.FetchUser ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => x.LotSupplier,
                    () => this.lotSupplier,
                    filter.FetchLotSupplier ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => x.Owner,
                    () => this.owner,
                    filter.FetchOwner ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => x.ShippingPackage,
                    () => this.shippingPackage,
                    filter.FetchShippingPackage || !filter.IncludeAllShippingPackages ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => x.ShippingDocumentPosition,
                    () => this.position,
                    JoinType.LeftOuterJoin)
                .JoinAlias(
                    x => this.position.Material,
                    () => this.material,
                    filter.FetchPosition || !filter.IncludeAllMaterials ? JoinType.LeftOuterJoin : JoinType.None)
                .JoinAlias(
                    x => this.material.MaterialGroup,
                    () => this.materialGroup,
                    filter.FetchPosition || !filter.IncludeAllMaterials ? JoinType.LeftOuterJoin : JoinType.None);
            
            if (!filter.IncludeAllMaterials)
            {
                // Keeps only items whose position's material id is in filter.Materials; the
                // material join above is active whenever this runs.
                result.AndRestrictionOn(() => this.material.Id).IsIn(filter.Materials);
            }

            // Always joined because the date, type, status and invoice clauses, and every later
            // document join, go through this.document.
            result.JoinAlias(
                x => this.position.ShippingDocument,
                () => this.document,
                JoinType.LeftOuterJoin);

            // A null IssueDateFilter adds no date bound; otherwise each bound is added only when
            // it is available, and both are inclusive, so only DateFrom gives IssueDate >=
            // DateFrom with no upper limit.
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    result.Where(() => this.document.IssueDate >= filter.IssueDateFilter.DateFrom);
                }

                if (filter.IssueDateFilter.DateToAvailable)
                {
                    result.Where(() => this.document.IssueDate <= filter.IssueDateFilter.DateTo);
                }
            }

            if (!filter.IncludeAllDocuments)
            {
                result.AndRestrictionOn(() => this.document.Id).IsIn(filter.Documents);
            }

            if (!filter.IncludeAllTypes)
            {
                result.AndRestrictionOn(() => this.document.DocumentType).IsIn(filter.Types);
            }

            if (!filter.IncludeAllStatuses)
            {
                result.AndRestrictionOn(() => this.document.DocumentStatus).IsIn(filter.Statuses);
            }

            // The document-number join is added only here, because it is needed only to restrict
            // by definition ids.
            if (!filter.IncludeAllDefinitions)
            {
                result.JoinAlias(
                    x => this.document.DocumentNumber,
                    () => this.documentNumber,
                    JoinType.LeftOuterJoin);
                result.AndRestrictionOn(() => this.documentNumber.Id).IsIn(filter.Definitions);
            }

            // Recipient is joined when fetching with the position or when restricting by
            // recipient; the restriction itself is added separately below.
            if (!filter.IncludeAllRecipients || filter.FetchPosition)
            {
                result.JoinAlias(
                    x => this.document.Recipient,
                    () => this.recipient,
                    JoinType.LeftOuterJoin);
            }

            if (!filter.IncludeAllRecipients)
            {
                result.AndRestrictionOn(() => this.recipient.Id).IsIn(filter.Recipients);
            }

            // Same pattern as the recipient join, for the document's owner alias.
            if (!filter.IncludeAllOwners || filter.FetchPosition)
            {
                result.JoinAlias(
                    x => this.document.Owner,
                    () => this.documentOwner,
                    JoinType.LeftOuterJoin);
            }

            if (!filter.IncludeAllOwners)
            {
                result.AndRestrictionOn(() => this.documentOwner.Id).IsIn(filter.Owners);
            }

            // A null IncludeOnlyInvoiced leaves invoicing unfiltered; true keeps documents with an
            // invoice, false keeps documents without one.
            if (filter.IncludeOnlyInvoiced.HasValue)
            {
                if (filter.IncludeOnlyInvoiced.Value)
                {
                    result.AndRestrictionOn(() => this.document.Invoice).IsNotNull();
                }
                else
                {
                    result.AndRestrictionOn(() => this.document.Invoice).IsNull();
                }
            }

            // Region is never restricted, so it is joined only when the position is fetched.
            if (filter.FetchPosition)
            {
                result.JoinAlias(
                    x => this.document.Region,
                    () => this.region,
                    JoinType.LeftOuterJoin);
            }

            // Order is joined for fetching or for the order-id restriction that follows.
            if (!filter.IncludeAllOrders || filter.FetchPosition)
            {
                result.JoinAlias(
                    x => this.document.Order,
                    () => this.order,
                    JoinType.LeftOuterJoin);
            }

            if (!filter.IncludeAllOrders)
            {
                result.AndRestrictionOn(() => this.order.Id).IsIn(filter.Orders);
            }

            // Depends on the package join near the top being left outer whenever
            // IncludeAllShippingPackages is false.
            if (!filter.IncludeAllShippingPackages)
            {
                result.AndRestrictionOn(() => this.shippingPackage.Id)
                    .IsIn(filter.ShippingPackages);
            }

            // The production position join, like the document-number join, exists only for this
            // restriction.
            if (!filter.IncludeAllProductionPositions)
            {
                result.JoinAlias(
                    x => this.document.ProductionDocumentPosition,
                    () => this.productionDocumentPosition,
                    JoinType.LeftOuterJoin);
                result.AndRestrictionOn(() => this.productionDocumentPosition.Id)
                    .IsIn(filter.ProductionPositions);
            }
            
            // Uses the position alias that is always joined, so no extra join is needed.
            if (!filter.IncludeAllShippingPositions)
            {
                result.AndRestrictionOn(() => this.position.Id)
                    .IsIn(filter.ShippingPositions);
            }

            // Returns the query without ordering, paging or result transform, so callers can add
            // their own.
            return result;
        }

        /// <summary>
        /// Find shippings positions items for interface
        /// </summary>
        /// <param name="filter">Filter options for shipping positions items</param>
        /// <param name="cancellation">Cancellation token</param>
        /// <returns>Return shippings positions items for interface</returns>
        public async Task<IList<ShippingPositionItem>> FindAllAsync(
            ShippingPositionItemFilterDto filter,
            System.Threading.CancellationToken cancellation = default)
        {
            // Built from the same GetQuery as CountAllAsync, so a page and its total count share
            // the same restrictions.
            var query = GetQuery(filter);
            // The distinct-root transformer keeps one reference per root item in the returned
            // list.
            query.TransformUsing(Transformers.DistinctRootEntity);
            // Ordering by position id gives pages a fixed order; Page is 1-based, so Page 3 with
            // PageSize 20 skips 40 rows and takes 20, and Page 1 skips 0.
            var result = query.OrderBy(() => this.position.Id).Asc
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize);
            // The cancellation token is passed on to the database call.
            return await result.ListAsync(cancellation);
        }

        /// <summary>
        /// Counts shippings positions items for interface
        /// </summary>
        /// <param name="filter">Filter options for shipping positions items</param>
        /// <returns>Return count of shippings positions items for interface</returns>
        public async Task<long> CountAllAsync(
            ShippingPositionItemFilterDto filter)
        {
            // FetchAll is set on the clone returned by Clone, not on the filter object the caller
            // passed in.
            var filterClone = filter.Clone();
            filterClone.FetchAll = false;
            // The row count runs without ordering or paging, so it gives the total that matches
            // the filter.
            return await GetQuery(filterClone).RowCountInt64Async();
        }

        /// <summary>
        /// Find all items of shipping position
        /// </summary>
        /// <param name="shippingDocumentPosition">Shipping document position</param>
        /// <returns>Return items of shipping position</returns>
        public Task<IList<ShippingPositionItem>> FindItemsOfPositionAsync(ShippingDocumentPosition shippingDocumentPosition)
        {
            // The measurement unit, package, creator and position are join-fetched in the same
            // query, and only items whose ShippingDocumentPosition equals the given position are
            // kept.
            var criteria = DetachedCriteria
                .For<ShippingPositionItem>()
                .SetFetchMode(nameof(ShippingPositionItem.MeasurementUnit), FetchMode.Join)
                .SetFetchMode(nameof(ShippingPositionItem.ShippingPackage), FetchMode.Join)
                .SetFetchMode(nameof(ShippingPositionItem.Creator), FetchMode.Join)
                .SetFetchMode(nameof(ShippingPositionItem.ShippingDocumentPosition), FetchMode.Join)
                .Add(Restrictions.Eq(nameof(ShippingPositionItem.ShippingDocumentPosition), shippingDocumentPosition));
            // The transformer removes repeated references to the same root item from the result.
            criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
            return this.FindAllAsync(criteria);
        }
    }
}
