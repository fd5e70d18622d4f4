/*
 * Builds NHibernate QueryOver queries over shipping document positions from a
 * ShippingDocumentPositionFilterDto, turning each Fetch flag into an optional eager join and each
 * IncludeAll flag that is false into an IN restriction. GetQuery holds all the join and filter
 * logic; the listing, future, lookup and count methods each start from it and then add paging, a
 * single-id condition or a row count. The private fields act only as alias targets that the query
 * lambdas refer to.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ShippingDocument = ZalmeMex.DataModel.Shipment.ShippingDocument;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.Repositories.Shipment
{
  /// <summary>
  /// Repository whose public queries all share the join and restriction logic in GetQuery.
  /// </summary>
  public class ShippingDocumentPositionRepository : HibernateRepository<DataModel.Shipment.ShippingDocumentPosition>
  {
    /// <summary>
    /// None of these fields is assigned in this class; each serves as an alias named in QueryOver
    /// lambdas so that later restrictions can refer to a joined table.
    /// </summary>
    private DataModel.Shipment.ShippingDocumentPosition model;
    private DataModel.Shipment.ShippingDocumentPosition orderPosition;
    private Material material;
    private MaterialGroup materialGroup;
    private DataModel.Shipment.ShippingDocument document;
    private MeasurementUnit measurementUnit;
    private TaxRate taxRate;
    private CorrectionDocumentPosition correctionDocumentPosition;
    private DocumentNumber documentNumber;
    private Recipient recipient;
    private Supplier owner;
    private ShippingDocument order;
    private ProductionDocumentPosition productionDocumentPosition;
    private Region region;

    public ShippingDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
    {
    }

    /// <summary>
    /// Every restriction on a joined entity needs that entity's join to be added first under its
    /// alias, so each restriction comes after its JoinAlias call or is paired with it.
    /// </summary>
    private IQueryOver<DataModel.Shipment.ShippingDocumentPosition, DataModel.Shipment.ShippingDocumentPosition> GetQuery(ShippingDocumentPositionFilterDto filter)
    {
      var query = Session.QueryOver<DataModel.Shipment.ShippingDocumentPosition>(() => model)
        .JoinAlias(x => x.TaxRate, () => taxRate, filter.FetchTaxRate ? JoinType.LeftOuterJoin : JoinType.None)
        .JoinAlias(x => x.MeasurementUnit, () => measurementUnit, filter.FetchMeasurementUnit ? JoinType.LeftOuterJoin : JoinType.None)
        .JoinAlias(x => x.CorrectionDocumentPosition, () => correctionDocumentPosition, filter.FetchCorrectionDocumentPosition ? JoinType.LeftOuterJoin : JoinType.None)
        .JoinAlias(x => x.OrderPosition, () => orderPosition, filter.FetchOrderPosition || !filter.IncludeAllOrderPositions ? JoinType.LeftOuterJoin : JoinType.None);
      var joinTypeForMaterial = filter.FetchMaterial || !filter.IncludeAllMaterials;
      query.JoinAlias(x => x.Material, () => material, joinTypeForMaterial ? JoinType.LeftOuterJoin : JoinType.None);
      query.JoinAlias(x => material.MaterialGroup, () => materialGroup, joinTypeForMaterial ? JoinType.LeftOuterJoin : JoinType.None);
      if (!filter.IncludeAllMaterials)
      {
        query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
      }


      // The document is always left-joined because the date, type, status, invoice and further
      // joins below all go through the document alias.
      query.JoinAlias(x => x.ShippingDocument, () => document, JoinType.LeftOuterJoin);

      if (filter.IssueDateFilter != null)
      {
        if (filter.IssueDateFilter.DateFromAvailable)
        {
          query.Where(() => document.IssueDate >= filter.IssueDateFilter.DateFrom);
        }

        if (filter.IssueDateFilter.DateToAvailable)
        {
          query.Where(() => document.IssueDate <= filter.IssueDateFilter.DateTo);
        }
      }

      if (!filter.IncludeAllDocuments)
      {
        query.AndRestrictionOn(() => document.Id).IsIn(filter.Documents);
      }

      if (!filter.IncludeAllTypes)
      {
        query.AndRestrictionOn(() => document.DocumentType).IsIn(filter.Types);
      }

      if (!filter.IncludeAllStatuses)
      {
        query.AndRestrictionOn(() => document.DocumentStatus).IsIn(filter.Statuses);
      }

      if (!filter.IncludeAllDefinitions)
      {
        // DocumentNumber is joined only when definitions are being filtered, since no fetch flag
        // asks for it.
        query.JoinAlias(x => document.DocumentNumber, () => documentNumber, JoinType.LeftOuterJoin);
        query.AndRestrictionOn(() => documentNumber.Id).IsIn(filter.Definitions);
      }

      if (filter.FetchDocument || !filter.IncludeAllRecipients)
      {
        query.JoinAlias(x => document.Recipient, () => recipient, JoinType.LeftOuterJoin);
      }

      if (!filter.IncludeAllRecipients)
      {
        query.AndRestrictionOn(() => recipient.Id).IsIn(filter.Recipients);
      }

      if (filter.FetchDocument || !filter.IncludeAllOwners)
      {
        query.JoinAlias(x => document.Owner, () => owner, JoinType.LeftOuterJoin);
      }
      if (!filter.IncludeAllOwners)
      {
        query.AndRestrictionOn(() => owner.Id).IsIn(filter.Owners);
      }

      if (filter.FetchDocument)
      {
        query.JoinAlias(x => document.Region, () => region, JoinType.LeftOuterJoin);
      }

      // A three-way filter: null adds no condition, true keeps positions whose document has an
      // invoice, and false keeps those without one.
      if(filter.IncludeOnlyInvoiced != null)
      {
        if(filter.IncludeOnlyInvoiced.Value)
          query.AndRestrictionOn(() => document.Invoice).IsNotNull();
        else
          query.AndRestrictionOn(() => document.Invoice).IsNull();
      }

      if (!filter.IncludeAllOrders)
      {
        query.JoinAlias(x => document.Order, () => order, JoinType.LeftOuterJoin);
        query.AndRestrictionOn(() => order.Id).IsIn(filter.Orders);
      }

      if (!filter.IncludeAllId)
      {
        query.AndRestrictionOn(() => model.Id).IsIn(filter.IdList);
      }

      if (!filter.IncludeAllProductionPositions)
      {
        query.JoinAlias(x => document.ProductionDocumentPosition, () => productionDocumentPosition, JoinType.LeftOuterJoin);
        query.AndRestrictionOn(() => productionDocumentPosition.Id).IsIn(filter.ProductionPositions);
      }

      // The orderPosition alias used here was already left-joined at the top of the method,
      // because that join also switches on when IncludeAllOrderPositions is false.
      if (!filter.IncludeAllOrderPositions)
      {
        query.AndRestrictionOn(() => orderPosition.Id).IsIn(filter.OrderPositions);
      }
      return query;
    }

    /// <summary>
    /// Page is counted from one: Page 3 with PageSize 20 skips 40 rows and takes 20. Ordering by Id
    /// keeps the pages stable, and DistinctRootEntity collapses repeated root rows that the joins
    /// can produce.
    /// </summary>
    public async Task<IList<DataModel.Shipment.ShippingDocumentPosition>> FindAllAsync(ShippingDocumentPositionFilterDto filter, CancellationToken token = default(CancellationToken))
    {
      var query = GetQuery(filter);
      query.TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity);

      query.OrderBy(() => model.Id).Asc
           .Skip((filter.Page - 1) * filter.PageSize)
           .Take(filter.PageSize);

      return await query.ListAsync(token);
    }

    /// <summary>
    /// Same query and paging as FindAllAsync, but Future defers running it until the result is
    /// enumerated, so it can be sent together with other future queries of the same session.
    /// </summary>
    public IFutureEnumerable<DataModel.Shipment.ShippingDocumentPosition> FindAllFutureAsync(ShippingDocumentPositionFilterDto filter)
    {
      var query = GetQuery(filter);
      query.TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity);
      query.OrderBy(() => model.Id).Asc
        .Skip((filter.Page - 1) * filter.PageSize)
        .Take(filter.PageSize);

      return query.Future();
    }

    /// <summary>
    /// A fresh filter with FetchAll set loads the position with its related records; the result is
    /// null when no position has this id.
    /// </summary>
    public async Task<DataModel.Shipment.ShippingDocumentPosition> FindByIdAsync(long id)
    {
      var query = GetQuery(new ShippingDocumentPositionFilterDto { FetchAll = true });
      query.Where(() => model.Id == id);
      var result = await query.SingleOrDefaultAsync();
      return result;
    }

    public async Task<long> CountAllAsync(ShippingDocumentPositionFilterDto filter)
    {
      // The filter is cloned so that clearing FetchAll does not change the caller's object;
      // restrictions still force their own joins, and no paging is applied, so the count covers
      // every matching row.
      var clonedFilter = filter.Clone();
      clonedFilter.FetchAll = false;
      return await GetQuery(clonedFilter).RowCountInt64Async();
    }

    /// <summary>
    /// Loads all of the given document's lines with all related records, in one page.
    /// </summary>
    public async Task<IList<DataModel.Shipment.ShippingDocumentPosition>> FindPositionsOfDocumentAsync(DataModel.Shipment.ShippingDocument shippingDocument, CancellationToken token = default(CancellationToken))
    {
      // Only this document's id is allowed through, and PageSize is int.MaxValue so that Take does
      // not cut off any of its lines.
      ShippingDocumentPositionFilterDto filter = new ShippingDocumentPositionFilterDto
      {
        IssueDateFilter = null,
        IncludeAllDocuments = false,
        Documents = new List<long> { shippingDocument.Id },
        FetchAll = true,
        PageSize = int.MaxValue
      };
      return await FindAllAsync(filter, token);
    }
  }
}
