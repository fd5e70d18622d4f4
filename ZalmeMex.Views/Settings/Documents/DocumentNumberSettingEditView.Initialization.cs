/*
 * Prepares the edit form for one document-number settings record by binding enum lookups and
 * lookup lists, then tailoring the form to the record's document type. Shared defaults for item
 * and tab visibility are set first, and the switch then turns type-specific items on or off. The
 * switch also chooses which document definitions feed the child-document list and gathers the
 * report data types used to filter report templates. After the switch, templates are fetched only
 * if some type was gathered, the next host-button id is computed from the existing buttons, and
 * the production price strategy is applied last. The method reads DataSource throughout, so the
 * record and its DocumentNumber must already be loaded when it runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Mail;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using Refit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalmeMex.Views.Settings.Documents
{
  public partial class DocumentNumberSettingEditView : BaseEditView<DocumentNumberSettingDto>
  {
    /// <summary>
    /// Each await below runs in turn, so the cache and API loads happen one after another, not in
    /// parallel. DataSource.DocumentNumber is dereferenced at the switch, so a record without it
    /// fails there with a NullReferenceException.
    /// </summary>
    protected override async Task InitializeViewAsync()
    {
      Text = Captions.DocumentDefinitionSettings;
      // The same PriceStrategy enum feeds both this lookup and the external one on the next line,
      // so both offer identical choices.
      EnumBinder<PriceStrategy>.BindToLookup(lookUpEditPriceStrategy);
      EnumBinder<PriceStrategy>.BindToLookup(lookUpEditExternalPriceStrategy);      
      // ViewCache results are awaited and assigned straight to the binding sources, so each lookup
      // is filled before the type-specific layout below is applied.
      bindingSourceExternalWarehouseDto.DataSource = await ViewCache.GetExternalWarehouses();
      // Bound directly to the record's collection, so the grid edits DataSource.HostButtons in
      // place. This line does no null check, unlike the id computation near the end.
      bindingSourceHostButtons.DataSource = DataSource.HostButtons;
      bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();
      // These four definition lists are loaded for every document type, even though only the
      // production receipt cases make their related layout items visible.
      bindingSourceMovementDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.MovementDocument);
      bindingSourceOutcomeOrderDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.OutcomeOrderDocument);
      bindingSourceOutcomeDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.OutcomeDocument);
      bindingSourceIncomeDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.IncomeDocument);
      bindingSourceWarehouse.DataSource = await ViewCache.GetWarehouses();
      bindingSourcePriceGroup.DataSource = await ViewCache.GetPriceGroups();
      // Every mail template is fetched from the API and then filtered on the client, keeping only
      // those whose MailTemplateType is DocumentType.
      bindingSourceMailTemplate.DataSource = (await ClientProvider.Provide<IMailTemplateClient>().List()).Where(x => x.MailTemplateType == MailTemplateType.DocumentType);
      // These defaults are set before the switch because the cases only override them.
      // SalesDocument, TransferDocument and the two return types show the calculation items again,
      // ShippingDocument hides the host-buttons page, and ProductionGroup and ProductionBatch hide
      // the basic page.
      layoutControlWayOfCalculatingPositionValue.Visibility = LayoutVisibility.Never;
      layoutControlWayOfCalculatingDocumentValue.Visibility = LayoutVisibility.Never;
      xtraTabPageBasic.PageVisible = true;
      xtraTabPageHostButtons.PageVisible = true;
      layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Always;

      // Each case may add report data types here. If the list stays empty, no report template
      // query is made.
      var reportDataTypes = new List<ReportDataType>();

      EnumBinder<PositionAmountCalculationType>.BindToLookup(lookUpEditWayOfCalculatingPositionValue);
      EnumBinder<DocumentSumCalculationType>.BindToLookup(lookUpEditWayOfCalculatingDocumentValue);
      EnumBinder<ProductionDocumentKind>.BindToLookup(lookupEditProductionType);

      // Cases mostly switch items to Always. Only ShippingDocument, ReleaseOutDocument,
      // MovementDocument, TransferDocument, ProductionGroup and ProductionBatch also hide a
      // default. Any type not listed falls to the default branch and throws.
      switch (DataSource.DocumentNumber.DocumentType)
      {
        case DocumentType.PurchaseOrder:
          // The child-document list is filled only in the five order-like cases: PurchaseOrder
          // offers purchase documents, CustomerOrder delivery documents, OutcomeOrderDocument
          // outcome documents, SalesOrder sales documents and ReceiptInProductionOrder receipts in
          // production. Other types leave bindingSourceChildDocuments untouched.
          bindingSourceChildDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.PurchaseDocument);
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.PurchaseOrder);
          break;
        case DocumentType.PurchaseDocument:
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemCloseParentDocumentAfterClosing.Visibility = LayoutVisibility.Always;
          layoutControlItemSetParentInProgressAfterCreating.Visibility = LayoutVisibility.Always;
          layoutControlItemOverrideIssueDateWithClosingDate.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemDiscrepancyReportMailAddress.Visibility = LayoutVisibility.Always;
          // Purchase documents offer templates for three report data types: income, water income
          // and movement.
          reportDataTypes.Add(ReportDataType.IncomeDocument);
          reportDataTypes.Add(ReportDataType.WaterIncomeDocument);
          reportDataTypes.Add(ReportDataType.MovementDocument);
          break;
        // No report types are added here, so the template list for income documents stays
        // unloaded.
        case DocumentType.IncomeDocument:
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemCloseParentDocumentAfterClosing.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.CustomerOrder:
          bindingSourceChildDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.DeliveryDocument);
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.CustomerOrder);
          break;
        // This case shows the connections tab but adds no report type, so no default report
        // template item is offered.
        case DocumentType.OutcomeOrderDocument:
          bindingSourceChildDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.OutcomeDocument);
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.DeliveryDocument:
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemCloseParentDocumentAfterClosing.Visibility = LayoutVisibility.Always;
          layoutControlItemSetParentInProgressAfterCreating.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Visibility = LayoutVisibility.Always;
          // Delivery documents gather seven report data types, the most of any case, so the
          // template query returns templates for all of them together.
          reportDataTypes.Add(ReportDataType.WaterOutcomeDocument);
          reportDataTypes.Add(ReportDataType.OutcomeDocumentCountAndMassMaterialSinglGoup);
          reportDataTypes.Add(ReportDataType.OutcomeDocumentCountAndMassMaterialSinglGoupGruped);
          reportDataTypes.Add(ReportDataType.OutcomeDocumentCountAndMassMaterialSinglGoupWebShopOrders);

          reportDataTypes.Add(ReportDataType.OutcomeDocumentCountAndMassMaterialSinglGoupWebShopOrdersGruped);
          reportDataTypes.Add(ReportDataType.OutcomeDocumentCountAndMassMaterialSinglGoupGruppedLotAssortment);
          reportDataTypes.Add(ReportDataType.OutcomeDocumentExternalAssortment);
          break;
        // Outcome documents are the only type that shows the option to update prices with shipped
        // units value.
        case DocumentType.OutcomeDocument:
          layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemCloseParentDocumentAfterClosing.Visibility = LayoutVisibility.Always;
          layoutControlItemSetParentInProgressAfterCreating.Visibility = LayoutVisibility.Always;
          layoutControlItemUpdatePricesWithShippedUnitsValue.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.SalesDocument:
          layoutControlWayOfCalculatingPositionValue.Visibility = LayoutVisibility.Always;
          layoutControlWayOfCalculatingDocumentValue.Visibility = LayoutVisibility.Always;
          layoutControlItemAutomaticallyMPP.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemEmailDelay.Visibility = LayoutVisibility.Always;
          layoutControlItemEmailTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemIssueFromShippingDocument.Visibility = LayoutVisibility.Always;
          xtraTabPageAccountancy.PageVisible = true;
          reportDataTypes.Add(ReportDataType.SalesDocument);
          break;
        case DocumentType.ShippingDocument:
          // This overrides the default set before the switch, and it is the only case that hides
          // the host-buttons page.
          xtraTabPageHostButtons.PageVisible = false;
          break;
        case DocumentType.SalesOrder:
          bindingSourceChildDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.SalesDocument);
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemIssueFromShippingDocument.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.SalesOrder);
          break;
        case DocumentType.ReleaseOutDocument:
          // Release-out and movement documents hide the currency and show the source warehouse.
          // Movement documents also show the destination warehouse.
          layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Never;
          layoutControlItemSourceWarehouse.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.MovementDocument:
          layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Never;
          layoutControlItemSourceWarehouse.Visibility = LayoutVisibility.Always;
          layoutControlItemDestinationWarehouse.Visibility = LayoutVisibility.Always;
          break;

        case DocumentType.TransferDocument:
          // Transfer documents hide the currency but show the same value-calculation items as
          // sales documents.
          layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Never;
          layoutControlWayOfCalculatingPositionValue.Visibility = LayoutVisibility.Always;
          layoutControlWayOfCalculatingDocumentValue.Visibility = LayoutVisibility.Always;
          layoutControlItemAutomaticallyMPP.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.TransferDocument);
          break;
        // This case and ReceiptInProductionOrder show the same definition, mobile-creation and
        // export items. Only this case also shows the close-parent, set-parent-in-progress,
        // production-order and simplified-production items. Neither case adds a report type.
        case DocumentType.ReceiptInProduction:
          layoutControlItemIncomePriceStrategy.Visibility = LayoutVisibility.Always;
          layoutControlItemIncomeListPriceGroup.Visibility = LayoutVisibility.Always;
          layoutControlItemCloseParentDocumentAfterClosing.Visibility = LayoutVisibility.Always;
          layoutControlItemSetParentInProgressAfterCreating.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireRecipe.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireByproducts.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireProductionTimes.Visibility = LayoutVisibility.Always;
          layoutControlItemProductionOrder.Visibility = LayoutVisibility.Always;
          layoutControlItemSimplifiedProduction.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemOutcomeOrderDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemOutcomeDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateOutomeDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemMovementDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateMovementDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemIncomeDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateIncomeDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          xtraTabPageExport.PageVisible = true;
          layoutControlItemExportToSuperiorSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemExportPriceStrategy.Visibility = LayoutVisibility.Always;
          layoutControlItemExportPriceGroup.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalWarehouseOut.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalOutDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemExportConfirmOutDocument.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalWarehouseIn.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalInDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemExportConfirmInDocument.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.ReceiptInProductionOrder:
          // For the order variant, the child list holds receipt-in-production definitions, which
          // is what separates it from the case above.
          bindingSourceChildDocuments.DataSource = await ViewCache.GetVisibleDocumentNumbers(DocumentType.ReceiptInProduction);
          layoutControlItemIncomePriceStrategy.Visibility = LayoutVisibility.Always;
          layoutControlItemIncomeListPriceGroup.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireRecipe.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireByproducts.Visibility = LayoutVisibility.Always;
          layoutControlItemRequireProductionTimes.Visibility = LayoutVisibility.Always;
          xtraTabPageConnections.PageVisible = true;
          layoutControlItemDerivedDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemOutcomeOrderDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemOutcomeDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateOutomeDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemMovementDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateMovementDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          layoutControlItemIncomeDocumentDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemCreateIncomeDocumentOnMobileVisible.Visibility = LayoutVisibility.Always;
          xtraTabPageExport.PageVisible = true;
          layoutControlItemExportToSuperiorSystem.Visibility = LayoutVisibility.Always;
          layoutControlItemExportPriceStrategy.Visibility = LayoutVisibility.Always;
          layoutControlItemExportPriceGroup.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalWarehouseOut.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalOutDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemExportConfirmOutDocument.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalWarehouseIn.Visibility = LayoutVisibility.Always;
          layoutControlItemExportExternalInDefinition.Visibility = LayoutVisibility.Always;
          layoutControlItemExportConfirmInDocument.Visibility = LayoutVisibility.Always;
          break;
        // ProductionGroup and ProductionBatch differ only in the report data type they add. Both
        // hide the basic page and the currency.
        case DocumentType.ProductionGroup:
          xtraTabPageBasic.PageVisible = false;
          layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Never;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.ProductionGroupDocument);
          break;
        case DocumentType.ProductionBatch:
          xtraTabPageBasic.PageVisible = false;
          layoutControlItemDefaultCurrency.Visibility = LayoutVisibility.Never;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.ProductionWorkstationDocument);
          break;
        case DocumentType.ReturnFromCustomerDocument:
          layoutControlWayOfCalculatingPositionValue.Visibility = LayoutVisibility.Always;
          layoutControlWayOfCalculatingDocumentValue.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.WarehouseReceiptOrder:
        case DocumentType.WarehouseReleaseOrder:
        case DocumentType.MovementOrder:
          // The warning names the type through ToDescription(). Host?.Close() does nothing when
          // the view has no host. After break, the template check, host-button id and
          // price-strategy steps below still run.
          MessageBoxHelper.Warning($"Brak ustawień systemowych dla typu {DataSource.DocumentNumber.DocumentType.ToDescription()}!");
          Host?.Close();
          break;
        case DocumentType.ReturnDeliveryDocument:
          layoutControlWayOfCalculatingPositionValue.Visibility = LayoutVisibility.Always;
          layoutControlWayOfCalculatingDocumentValue.Visibility = LayoutVisibility.Always;
          break;
        case DocumentType.WeigherDocument:
          layoutControlItemAutomaticallyMPP.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemIssueFromShippingDocument.Visibility = LayoutVisibility.Always;
          xtraTabPageAccountancy.PageVisible = true;
          reportDataTypes.Add(ReportDataType.WeigherDocument);
          break;
        case DocumentType.ScannerDocument:
          layoutControlItemAutomaticallyMPP.Visibility = LayoutVisibility.Always;
          layoutControlItemDefaultReportTemplate.Visibility = LayoutVisibility.Always;
          layoutControlItemIssueFromShippingDocument.Visibility = LayoutVisibility.Always;
          reportDataTypes.Add(ReportDataType.ScannerDocument);
          break;
        // These types are accepted but keep only the defaults set before the switch, and they add
        // no report types.
        case DocumentType.InventoryDocument:
        case DocumentType.ReleaseInDocument:
        case DocumentType.CorrectionDocument:
        case DocumentType.ComplaintDocument:
        case DocumentType.PackingDocument:
          break;
        default:
          // Any DocumentType not listed above stops initialization with a WmsException that
          // carries fixed text rather than the type.
          throw new WmsException("Funkcja niedostępna");
      }

      // IncludeAllDataTypes = false limits the server query to the gathered types. For a
      // PurchaseOrder, only templates for ReportDataType.PurchaseOrder are requested.
      if (reportDataTypes.Any())
      {
        bindingSourceReportTemplates.DataSource = await ClientProvider.Provide<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto { IncludeAllDataTypes = false, DataTypes = reportDataTypes });
      }
      // The null check must come first because HostButtons is dereferenced right after. The list
      // is copied with ToList() before Any() is checked.
      if (
        DataSource.HostButtons != null &&
        DataSource.HostButtons
          .ToList()
          .Any())
      {
        // This takes the largest existing Id by sorting descending and picking the first entry.
        // For example, ids 3, 7 and 5 give 7, and the increment below makes the next id 8. With no
        // buttons, or a null collection, _currentHostButtonId keeps the value it already had.
        _currentHostButtonId = DataSource
          .HostButtons
          .OrderByDescending(x => x.Id)
          .First().Id;

        // Starting one past the current maximum keeps ids assigned to new buttons distinct from
        // those already loaded.
        _currentHostButtonId++;
      }

      // This runs for every accepted type, including those that never show the production price
      // items. It runs last, after all lookups are bound, and uses the record's
      // ProductionPriceStrategy.
      SetListPriceStrategyPriceGroup(DataSource.ProductionPriceStrategy);
    }
  }
}
