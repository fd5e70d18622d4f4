namespace ZalmeMex.Views.Settings.Documents
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using ZalmeMex.Common;
    using ZalmeMex.Common.Views;
    using ZalmeMex.ServiceInterfaces.InvoiceService;
    using ZalmeMex.ServiceInterfaces.MailService;
    using ZalmeMex.ServiceInterfaces.MaterialService;
    using ZalmeMex.ServiceInterfaces.SequenceService;
    using ZalmeMex.ServiceInterfaces.TopologyService;
    using ZalmeMex.Views.BaseViews;

    public partial class DocumentNumberSettingEditView :
        BaseEditView<DocumentNumberSettingDto>
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentNumberSettingEditView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditShiipingDocumentIssuing = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSourceDocumentNumberSettingDto = new System.Windows.Forms.BindingSource(components);
            this.lookUpEditMailTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceMailTemplate = new System.Windows.Forms.BindingSource(components);
            this.textEditEmailDelay = new DevExpress.XtraEditors.TextEdit();
            this.checkEditProductionSimple = new DevExpress.XtraEditors.CheckEdit();
            this.lookupEditProductionType = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditReportTemplates = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceReportTemplates = new System.Windows.Forms.BindingSource(components);
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOverrideIssueDateWithClosingDate = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditWayOfCalculatingDocumentValue = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditWayOfCalculatingPositionValue = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditUpdatePricesWithShippedUnitsValue = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit10 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourcePriceGroup = new System.Windows.Forms.BindingSource(components);
            this.searchLookUpEdit10View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit6 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceWarehouse = new System.Windows.Forms.BindingSource(components);
            this.searchLookUpEdit6View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit5 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit5View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditPriceStrategy = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(components);
            this.checkEditRequireRecipe = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRequireByProducts = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRequireProductionTimes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDefaultCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIncomePriceStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSourceWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDestinationWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCloseParentDocumentAfterClosing = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSetParentInProgressAfterCreating = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIncomeListPriceGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequireRecipe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequireByproducts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequireProductionTimes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUpdatePricesWithShippedUnitsValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWayOfCalculatingPositionValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlWayOfCalculatingDocumentValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOverrideIssueDateWithClosingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAutomaticallyMPP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefaultReportTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDiscrepancyReportMailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProductionOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSimplifiedProduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEmailDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEmailTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIssueFromShippingDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageConnections = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit9 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceIncomeDocuments = new System.Windows.Forms.BindingSource(components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit8 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceOutcomeDocuments = new System.Windows.Forms.BindingSource(components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit7 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceOutcomeOrderDocuments = new System.Windows.Forms.BindingSource(components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEdit4 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceMovementDocuments = new System.Windows.Forms.BindingSource(components);
            this.searchLookUpEdit4View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceChildDocuments = new System.Windows.Forms.BindingSource(components);
            this.searchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemDerivedDocumentDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOutcomeOrderDocumentDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOutcomeDocumentDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemIncomeDocumentDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMovementDocumentDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCreateMovementDocumentOnMobileVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageExport = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEdit2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceExternalWarehouseDto = new System.Windows.Forms.BindingSource(components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditExternalPriceStrategy = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemExportToSuperiorSystem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportPriceStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportExternalWarehouseOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportExternalWarehouseIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportPriceGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportExternalOutDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportConfirmOutDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportExternalInDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExportConfirmInDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageHostButtons = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlHostButtons = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceHostButtons = new System.Windows.Forms.BindingSource(components);
            this.gridViewHostButtons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEditViewHostAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAccountancy = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShiipingDocumentIssuing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumberSettingDto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMailTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProductionSimple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditProductionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReportTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReportTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIssueDateWithClosingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWayOfCalculatingDocumentValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWayOfCalculatingPositionValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdatePricesWithShippedUnitsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit10View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireRecipe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireByProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireProductionTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomePriceStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSourceWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDestinationWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseParentDocumentAfterClosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetParentInProgressAfterCreating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeListPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireByproducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireProductionTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdatePricesWithShippedUnitsValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWayOfCalculatingPositionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWayOfCalculatingDocumentValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIssueDateWithClosingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutomaticallyMPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultReportTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiscrepancyReportMailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductionOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSimplifiedProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueFromShippingDocument)).BeginInit();
            this.xtraTabPageConnections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMovementDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChildDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDerivedDocumentDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeOrderDocumentDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeDocumentDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateOutomeDocumentOnMobileVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeDocumentDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateIncomeDocumentOnMobileVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMovementDocumentDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateMovementDocumentOnMobileVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks)).BeginInit();
            this.xtraTabPageExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExternalWarehouseDto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditExternalPriceStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportToSuperiorSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportPriceStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalWarehouseOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalWarehouseIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalOutDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportConfirmOutDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalInDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportConfirmInDocument)).BeginInit();
            this.xtraTabPageHostButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHostButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHostButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHostButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.xtraTabPageAccountancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(this.xtraTabControl);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(971, 53, 812, 500);
            layoutControl1.Root = layoutControlGroup1;

            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageConnections,
            this.xtraTabPageExport,
            this.xtraTabPageHostButtons,
            this.xtraTabPageAccountancy});

            resources.ApplyResources(this.xtraTabPageBasic, "xtraTabPageBasic");
            this.xtraTabPageBasic.Controls.Add(this.layoutControl3);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            this.xtraTabPageBasic.PageVisible = false;

            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.checkEditShiipingDocumentIssuing);
            this.layoutControl3.Controls.Add(this.lookUpEditMailTemplate);
            this.layoutControl3.Controls.Add(this.textEditEmailDelay);
            this.layoutControl3.Controls.Add(this.checkEditProductionSimple);
            this.layoutControl3.Controls.Add(this.lookupEditProductionType);
            this.layoutControl3.Controls.Add(this.textEdit5);
            this.layoutControl3.Controls.Add(this.lookUpEditReportTemplates);
            this.layoutControl3.Controls.Add(this.checkEdit12);
            this.layoutControl3.Controls.Add(this.checkEditOverrideIssueDateWithClosingDate);
            this.layoutControl3.Controls.Add(this.lookUpEditWayOfCalculatingDocumentValue);
            this.layoutControl3.Controls.Add(this.lookUpEditWayOfCalculatingPositionValue);
            this.layoutControl3.Controls.Add(this.checkEditUpdatePricesWithShippedUnitsValue);
            this.layoutControl3.Controls.Add(this.searchLookUpEdit10);
            this.layoutControl3.Controls.Add(this.checkEdit10);
            this.layoutControl3.Controls.Add(this.checkEdit9);
            this.layoutControl3.Controls.Add(this.checkEdit8);
            this.layoutControl3.Controls.Add(this.searchLookUpEdit6);
            this.layoutControl3.Controls.Add(this.searchLookUpEdit5);
            this.layoutControl3.Controls.Add(this.lookUpEditPriceStrategy);
            this.layoutControl3.Controls.Add(this.lookUpEdit1);
            this.layoutControl3.Controls.Add(this.checkEditRequireRecipe);
            this.layoutControl3.Controls.Add(this.checkEditRequireByProducts);
            this.layoutControl3.Controls.Add(this.checkEditRequireProductionTimes);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;

            resources.ApplyResources(this.checkEditShiipingDocumentIssuing, "checkEditShiipingDocumentIssuing");
            this.checkEditShiipingDocumentIssuing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "RemovePositionIfHasNoValue", true));
            this.checkEditShiipingDocumentIssuing.Name = "checkEditShiipingDocumentIssuing";
            this.checkEditShiipingDocumentIssuing.Properties.Caption = resources.GetString("checkEditShiipingDocumentIssuing.Properties.Caption");
            this.checkEditShiipingDocumentIssuing.Properties.DisplayValueChecked = resources.GetString("checkEditShiipingDocumentIssuing.Properties.DisplayValueChecked");
            this.checkEditShiipingDocumentIssuing.Properties.DisplayValueGrayed = resources.GetString("checkEditShiipingDocumentIssuing.Properties.DisplayValueGrayed");
            this.checkEditShiipingDocumentIssuing.Properties.DisplayValueUnchecked = resources.GetString("checkEditShiipingDocumentIssuing.Properties.DisplayValueUnchecked");
            this.checkEditShiipingDocumentIssuing.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditShiipingDocumentIssuing.Properties.GlyphVerticalAlignment")));
            this.checkEditShiipingDocumentIssuing.StyleController = this.layoutControl3;
            // 
            // bindingSourceDocumentNumberSettingDto
            // 
            this.bindingSourceDocumentNumberSettingDto.DataSource = typeof(DocumentNumberSettingDto);
            // 
            // lookUpEditMailTemplate
            // 
            resources.ApplyResources(this.lookUpEditMailTemplate, "lookUpEditMailTemplate");
            this.lookUpEditMailTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "InvoiceMailTemplate", true));
            this.lookUpEditMailTemplate.Name = "lookUpEditMailTemplate";
            this.lookUpEditMailTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditMailTemplate.Properties.Buttons"))))});
            this.lookUpEditMailTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditMailTemplate.Properties.Columns"), resources.GetString("lookUpEditMailTemplate.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns3"))), resources.GetString("lookUpEditMailTemplate.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditMailTemplate.Properties.Columns8"))))});
            this.lookUpEditMailTemplate.Properties.DataSource = this.bindingSourceMailTemplate;
            this.lookUpEditMailTemplate.Properties.DisplayMember = "Name";
            this.lookUpEditMailTemplate.Properties.NullValuePrompt = resources.GetString("lookUpEditMailTemplate.Properties.NullValuePrompt");
            this.lookUpEditMailTemplate.StyleController = this.layoutControl3;
            // 
            // bindingSourceMailTemplate
            // 
            this.bindingSourceMailTemplate.DataSource = typeof(MailTemplateDto);
            // 
            // textEditEmailDelay
            // 
            resources.ApplyResources(this.textEditEmailDelay, "textEditEmailDelay");
            this.textEditEmailDelay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "SendMailWithDelay", true));
            this.textEditEmailDelay.Name = "textEditEmailDelay";
            this.textEditEmailDelay.StyleController = this.layoutControl3;
            // 
            // checkEditProductionSimple
            // 
            resources.ApplyResources(this.checkEditProductionSimple, "checkEditProductionSimple");
            this.checkEditProductionSimple.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "SimplifiedProduction", true));
            this.checkEditProductionSimple.Name = "checkEditProductionSimple";
            this.checkEditProductionSimple.Properties.Caption = resources.GetString("checkEditProductionSimple.Properties.Caption");
            this.checkEditProductionSimple.Properties.DisplayValueChecked = resources.GetString("checkEditProductionSimple.Properties.DisplayValueChecked");
            this.checkEditProductionSimple.Properties.DisplayValueGrayed = resources.GetString("checkEditProductionSimple.Properties.DisplayValueGrayed");
            this.checkEditProductionSimple.Properties.DisplayValueUnchecked = resources.GetString("checkEditProductionSimple.Properties.DisplayValueUnchecked");
            this.checkEditProductionSimple.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditProductionSimple.Properties.GlyphVerticalAlignment")));
            this.checkEditProductionSimple.StyleController = this.layoutControl3;
            // 
            // lookupEditProductionType
            // 
            resources.ApplyResources(this.lookupEditProductionType, "lookupEditProductionType");
            this.lookupEditProductionType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ProductionKind", true));
            this.lookupEditProductionType.Name = "lookupEditProductionType";
            this.lookupEditProductionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookupEditProductionType.Properties.Buttons"))))});
            this.lookupEditProductionType.StyleController = this.layoutControl3;
            // 
            // textEdit5
            // 
            resources.ApplyResources(this.textEdit5, "textEdit5");
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "DiscrepancyReportMailAddress", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.StyleController = this.layoutControl3;
            // 
            // lookUpEditReportTemplates
            // 
            resources.ApplyResources(this.lookUpEditReportTemplates, "lookUpEditReportTemplates");
            this.lookUpEditReportTemplates.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "DefaultReportTemplate", true));
            this.lookUpEditReportTemplates.Name = "lookUpEditReportTemplates";
            this.lookUpEditReportTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditReportTemplates.Properties.Buttons"))))});
            this.lookUpEditReportTemplates.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditReportTemplates.Properties.Columns"), resources.GetString("lookUpEditReportTemplates.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns3"))), resources.GetString("lookUpEditReportTemplates.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditReportTemplates.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditReportTemplates.Properties.Columns9"), resources.GetString("lookUpEditReportTemplates.Properties.Columns10"))});
            this.lookUpEditReportTemplates.Properties.DataSource = this.bindingSourceReportTemplates;
            this.lookUpEditReportTemplates.Properties.DisplayMember = "Name";
            this.lookUpEditReportTemplates.Properties.NullValuePrompt = resources.GetString("lookUpEditReportTemplates.Properties.NullValuePrompt");
            this.lookUpEditReportTemplates.StyleController = this.layoutControl3;
            // 
            // checkEdit12
            // 
            resources.ApplyResources(this.checkEdit12, "checkEdit12");
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AutomaticallySelectMpp", true));
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = resources.GetString("checkEdit12.Properties.Caption");
            this.checkEdit12.Properties.DisplayValueChecked = resources.GetString("checkEdit12.Properties.DisplayValueChecked");
            this.checkEdit12.Properties.DisplayValueGrayed = resources.GetString("checkEdit12.Properties.DisplayValueGrayed");
            this.checkEdit12.Properties.DisplayValueUnchecked = resources.GetString("checkEdit12.Properties.DisplayValueUnchecked");
            this.checkEdit12.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit12.Properties.GlyphVerticalAlignment")));
            this.checkEdit12.StyleController = this.layoutControl3;
            // 
            // checkEditOverrideIssueDateWithClosingDate
            // 
            resources.ApplyResources(this.checkEditOverrideIssueDateWithClosingDate, "checkEditOverrideIssueDateWithClosingDate");
            this.checkEditOverrideIssueDateWithClosingDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "OverrideIssueDateWithClosingDate", true));
            this.checkEditOverrideIssueDateWithClosingDate.Name = "checkEditOverrideIssueDateWithClosingDate";
            this.checkEditOverrideIssueDateWithClosingDate.Properties.Caption = resources.GetString("checkEditOverrideIssueDateWithClosingDate.Properties.Caption");
            this.checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueChecked = resources.GetString("checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueChecked");
            this.checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueGrayed = resources.GetString("checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueGrayed");
            this.checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueUnchecked = resources.GetString("checkEditOverrideIssueDateWithClosingDate.Properties.DisplayValueUnchecked");
            this.checkEditOverrideIssueDateWithClosingDate.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditOverrideIssueDateWithClosingDate.Properties.GlyphVerticalAlignment")));
            this.checkEditOverrideIssueDateWithClosingDate.StyleController = this.layoutControl3;
            // 
            // lookUpEditWayOfCalculatingDocumentValue
            // 
            resources.ApplyResources(this.lookUpEditWayOfCalculatingDocumentValue, "lookUpEditWayOfCalculatingDocumentValue");
            this.lookUpEditWayOfCalculatingDocumentValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "DocumentSumCalculationType", true));
            this.lookUpEditWayOfCalculatingDocumentValue.Name = "lookUpEditWayOfCalculatingDocumentValue";
            this.lookUpEditWayOfCalculatingDocumentValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Buttons"))))});
            this.lookUpEditWayOfCalculatingDocumentValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns"), resources.GetString("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns3"))), resources.GetString("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditWayOfCalculatingDocumentValue.Properties.Columns8"))))});
            this.lookUpEditWayOfCalculatingDocumentValue.Properties.NullValuePrompt = resources.GetString("lookUpEditWayOfCalculatingDocumentValue.Properties.NullValuePrompt");
            this.lookUpEditWayOfCalculatingDocumentValue.StyleController = this.layoutControl3;
            // 
            // lookUpEditWayOfCalculatingPositionValue
            // 
            resources.ApplyResources(this.lookUpEditWayOfCalculatingPositionValue, "lookUpEditWayOfCalculatingPositionValue");
            this.lookUpEditWayOfCalculatingPositionValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "PositionAmountCalculationType", true));
            this.lookUpEditWayOfCalculatingPositionValue.Name = "lookUpEditWayOfCalculatingPositionValue";
            this.lookUpEditWayOfCalculatingPositionValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Buttons"))))});
            this.lookUpEditWayOfCalculatingPositionValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditWayOfCalculatingPositionValue.Properties.Columns"), resources.GetString("lookUpEditWayOfCalculatingPositionValue.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns3"))), resources.GetString("lookUpEditWayOfCalculatingPositionValue.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditWayOfCalculatingPositionValue.Properties.Columns8"))))});
            this.lookUpEditWayOfCalculatingPositionValue.Properties.NullValuePrompt = resources.GetString("lookUpEditWayOfCalculatingPositionValue.Properties.NullValuePrompt");
            this.lookUpEditWayOfCalculatingPositionValue.StyleController = this.layoutControl3;
            // 
            // checkEditUpdatePricesWithShippedUnitsValue
            // 
            resources.ApplyResources(this.checkEditUpdatePricesWithShippedUnitsValue, "checkEditUpdatePricesWithShippedUnitsValue");
            this.checkEditUpdatePricesWithShippedUnitsValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "UpdatePricesWithShippedUnitsValue", true));
            this.checkEditUpdatePricesWithShippedUnitsValue.Name = "checkEditUpdatePricesWithShippedUnitsValue";
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.Caption = resources.GetString("checkEditUpdatePricesWithShippedUnitsValue.Properties.Caption");
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueChecked = resources.GetString("checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueChecked");
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueGrayed = resources.GetString("checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueGrayed");
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueUnchecked = resources.GetString("checkEditUpdatePricesWithShippedUnitsValue.Properties.DisplayValueUnchecked");
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditUpdatePricesWithShippedUnitsValue.Properties.GlyphVerticalAlignment")));
            this.checkEditUpdatePricesWithShippedUnitsValue.StyleController = this.layoutControl3;
            // 
            // searchLookUpEdit10
            // 
            resources.ApplyResources(this.searchLookUpEdit10, "searchLookUpEdit10");
            this.searchLookUpEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ProductionPriceGroup", true));
            this.searchLookUpEdit10.Name = "searchLookUpEdit10";
            this.searchLookUpEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit10.Properties.Buttons"))))});
            this.searchLookUpEdit10.Properties.DataSource = this.bindingSourcePriceGroup;
            this.searchLookUpEdit10.Properties.DisplayMember = "Name";
            this.searchLookUpEdit10.Properties.PopupView = this.searchLookUpEdit10View;
            this.searchLookUpEdit10.StyleController = this.layoutControl3;
            // 
            // bindingSourcePriceGroup
            // 
            this.bindingSourcePriceGroup.DataSource = typeof(PriceGroupDto);
            // 
            // searchLookUpEdit10View
            // 
            resources.ApplyResources(this.searchLookUpEdit10View, "searchLookUpEdit10View");
            this.searchLookUpEdit10View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference4,
            this.colName4});
            this.searchLookUpEdit10View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit10View.Name = "searchLookUpEdit10View";
            this.searchLookUpEdit10View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit10View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference4
            // 
            resources.ApplyResources(this.colReference4, "colReference4");
            this.colReference4.FieldName = "Reference";
            this.colReference4.Name = "colReference4";
            // 
            // colName4
            // 
            resources.ApplyResources(this.colName4, "colName4");
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            // 
            // checkEdit10
            // 
            resources.ApplyResources(this.checkEdit10, "checkEdit10");
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "SetParentInProgressAfterCreating", true));
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = resources.GetString("checkEdit10.Properties.Caption");
            this.checkEdit10.Properties.DisplayValueChecked = resources.GetString("checkEdit10.Properties.DisplayValueChecked");
            this.checkEdit10.Properties.DisplayValueGrayed = resources.GetString("checkEdit10.Properties.DisplayValueGrayed");
            this.checkEdit10.Properties.DisplayValueUnchecked = resources.GetString("checkEdit10.Properties.DisplayValueUnchecked");
            this.checkEdit10.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit10.Properties.GlyphVerticalAlignment")));
            this.checkEdit10.StyleController = this.layoutControl3;
            // 
            // checkEdit9
            // 
            resources.ApplyResources(this.checkEdit9, "checkEdit9");
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CloseParentDocumentAfterClosing", true));
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            this.checkEdit9.Properties.DisplayValueChecked = resources.GetString("checkEdit9.Properties.DisplayValueChecked");
            this.checkEdit9.Properties.DisplayValueGrayed = resources.GetString("checkEdit9.Properties.DisplayValueGrayed");
            this.checkEdit9.Properties.DisplayValueUnchecked = resources.GetString("checkEdit9.Properties.DisplayValueUnchecked");
            this.checkEdit9.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit9.Properties.GlyphVerticalAlignment")));
            this.checkEdit9.StyleController = this.layoutControl3;
            // 
            // checkEdit8
            // 
            resources.ApplyResources(this.checkEdit8, "checkEdit8");
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AllowEditingIfFromExternalSystem", true));
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
            this.checkEdit8.Properties.DisplayValueChecked = resources.GetString("checkEdit8.Properties.DisplayValueChecked");
            this.checkEdit8.Properties.DisplayValueGrayed = resources.GetString("checkEdit8.Properties.DisplayValueGrayed");
            this.checkEdit8.Properties.DisplayValueUnchecked = resources.GetString("checkEdit8.Properties.DisplayValueUnchecked");
            this.checkEdit8.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit8.Properties.GlyphVerticalAlignment")));
            this.checkEdit8.StyleController = this.layoutControl3;
            // 
            // searchLookUpEdit6
            // 
            resources.ApplyResources(this.searchLookUpEdit6, "searchLookUpEdit6");
            this.searchLookUpEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "DestinationWarehouse", true));
            this.searchLookUpEdit6.Name = "searchLookUpEdit6";
            this.searchLookUpEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit6.Properties.Buttons"))))});
            this.searchLookUpEdit6.Properties.DataSource = this.bindingSourceWarehouse;
            this.searchLookUpEdit6.Properties.DisplayMember = "Reference";
            this.searchLookUpEdit6.Properties.PopupView = this.searchLookUpEdit6View;
            this.searchLookUpEdit6.StyleController = this.layoutControl3;
            // 
            // bindingSourceWarehouse
            // 
            this.bindingSourceWarehouse.DataSource = typeof(WarehouseDto);
            // 
            // searchLookUpEdit6View
            // 
            resources.ApplyResources(this.searchLookUpEdit6View, "searchLookUpEdit6View");
            this.searchLookUpEdit6View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference3,
            this.colName3});
            this.searchLookUpEdit6View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit6View.Name = "searchLookUpEdit6View";
            this.searchLookUpEdit6View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit6View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference3
            // 
            resources.ApplyResources(this.colReference3, "colReference3");
            this.colReference3.FieldName = "Reference";
            this.colReference3.Name = "colReference3";
            // 
            // colName3
            // 
            resources.ApplyResources(this.colName3, "colName3");
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            // 
            // searchLookUpEdit5
            // 
            resources.ApplyResources(this.searchLookUpEdit5, "searchLookUpEdit5");
            this.searchLookUpEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "SourceWarehouse", true));
            this.searchLookUpEdit5.Name = "searchLookUpEdit5";
            this.searchLookUpEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit5.Properties.Buttons"))))});
            this.searchLookUpEdit5.Properties.DataSource = this.bindingSourceWarehouse;
            this.searchLookUpEdit5.Properties.DisplayMember = "Reference";
            this.searchLookUpEdit5.Properties.PopupView = this.searchLookUpEdit5View;
            this.searchLookUpEdit5.StyleController = this.layoutControl3;
            // 
            // searchLookUpEdit5View
            // 
            resources.ApplyResources(this.searchLookUpEdit5View, "searchLookUpEdit5View");
            this.searchLookUpEdit5View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference2,
            this.colName2});
            this.searchLookUpEdit5View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit5View.Name = "searchLookUpEdit5View";
            this.searchLookUpEdit5View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit5View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference2
            // 
            resources.ApplyResources(this.colReference2, "colReference2");
            this.colReference2.FieldName = "Reference";
            this.colReference2.Name = "colReference2";
            // 
            // colName2
            // 
            resources.ApplyResources(this.colName2, "colName2");
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            // 
            // lookUpEditPriceStrategy
            // 
            resources.ApplyResources(this.lookUpEditPriceStrategy, "lookUpEditPriceStrategy");
            this.lookUpEditPriceStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ProductionPriceStrategy", true));
            this.lookUpEditPriceStrategy.Name = "lookUpEditPriceStrategy";
            this.lookUpEditPriceStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPriceStrategy.Properties.Buttons"))))});
            this.lookUpEditPriceStrategy.Properties.NullValuePrompt = resources.GetString("lookUpEditPriceStrategy.Properties.NullValuePrompt");
            this.lookUpEditPriceStrategy.StyleController = this.layoutControl3;
            this.lookUpEditPriceStrategy.EditValueChanged += new System.EventHandler(this.lookUpEditPriceStrategy_EditValueChanged);
            // 
            // lookUpEdit1
            // 
            resources.ApplyResources(this.lookUpEdit1, "lookUpEdit1");
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "Currency", true));
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit1.Properties.Buttons"))))});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit1.Properties.Columns"), resources.GetString("lookUpEdit1.Properties.Columns1"), ((int)(resources.GetObject("lookUpEdit1.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEdit1.Properties.Columns3"))), resources.GetString("lookUpEdit1.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEdit1.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEdit1.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEdit1.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEdit1.Properties.Columns8"))))});
            this.lookUpEdit1.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEdit1.Properties.DisplayMember = "Symbol";
            this.lookUpEdit1.Properties.NullValuePrompt = resources.GetString("lookUpEdit1.Properties.NullValuePrompt");
            this.lookUpEdit1.StyleController = this.layoutControl3;
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(CurrencyDto);
            // 
            // checkEditRequireRecipe
            // 
            resources.ApplyResources(this.checkEditRequireRecipe, "checkEditRequireRecipe");
            this.checkEditRequireRecipe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "RequireRecipe", true));
            this.checkEditRequireRecipe.Name = "checkEditRequireRecipe";
            this.checkEditRequireRecipe.Properties.Caption = resources.GetString("checkEditRequireRecipe.Properties.Caption");
            this.checkEditRequireRecipe.Properties.DisplayValueChecked = resources.GetString("checkEditRequireRecipe.Properties.DisplayValueChecked");
            this.checkEditRequireRecipe.Properties.DisplayValueGrayed = resources.GetString("checkEditRequireRecipe.Properties.DisplayValueGrayed");
            this.checkEditRequireRecipe.Properties.DisplayValueUnchecked = resources.GetString("checkEditRequireRecipe.Properties.DisplayValueUnchecked");
            this.checkEditRequireRecipe.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRequireRecipe.Properties.GlyphVerticalAlignment")));
            this.checkEditRequireRecipe.StyleController = this.layoutControl3;
            // 
            // checkEditRequireByProducts
            // 
            resources.ApplyResources(this.checkEditRequireByProducts, "checkEditRequireByProducts");
            this.checkEditRequireByProducts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "RequireByproduct", true));
            this.checkEditRequireByProducts.Name = "checkEditRequireByProducts";
            this.checkEditRequireByProducts.Properties.Caption = resources.GetString("checkEditRequireByProducts.Properties.Caption");
            this.checkEditRequireByProducts.Properties.DisplayValueChecked = resources.GetString("checkEditRequireByProducts.Properties.DisplayValueChecked");
            this.checkEditRequireByProducts.Properties.DisplayValueGrayed = resources.GetString("checkEditRequireByProducts.Properties.DisplayValueGrayed");
            this.checkEditRequireByProducts.Properties.DisplayValueUnchecked = resources.GetString("checkEditRequireByProducts.Properties.DisplayValueUnchecked");
            this.checkEditRequireByProducts.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRequireByProducts.Properties.GlyphVerticalAlignment")));
            this.checkEditRequireByProducts.StyleController = this.layoutControl3;
            // 
            // checkEditRequireProductionTimes
            // 
            resources.ApplyResources(this.checkEditRequireProductionTimes, "checkEditRequireProductionTimes");
            this.checkEditRequireProductionTimes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "RequireProductionTimes", true));
            this.checkEditRequireProductionTimes.Name = "checkEditRequireProductionTimes";
            this.checkEditRequireProductionTimes.Properties.Caption = resources.GetString("checkEditRequireProductionTimes.Properties.Caption");
            this.checkEditRequireProductionTimes.Properties.DisplayValueChecked = resources.GetString("checkEditRequireProductionTimes.Properties.DisplayValueChecked");
            this.checkEditRequireProductionTimes.Properties.DisplayValueGrayed = resources.GetString("checkEditRequireProductionTimes.Properties.DisplayValueGrayed");
            this.checkEditRequireProductionTimes.Properties.DisplayValueUnchecked = resources.GetString("checkEditRequireProductionTimes.Properties.DisplayValueUnchecked");
            this.checkEditRequireProductionTimes.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRequireProductionTimes.Properties.GlyphVerticalAlignment")));
            this.checkEditRequireProductionTimes.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDefaultCurrency,
            this.layoutControlItemIncomePriceStrategy,
            this.layoutControlItemSourceWarehouse,
            this.layoutControlItemDestinationWarehouse,
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem,
            this.layoutControlItemCloseParentDocumentAfterClosing,
            this.layoutControlItemSetParentInProgressAfterCreating,
            this.layoutControlItemIncomeListPriceGroup,
            this.layoutControlItemRequireRecipe,
            this.layoutControlItemRequireByproducts,
            this.layoutControlItemRequireProductionTimes,
            this.layoutControlItemUpdatePricesWithShippedUnitsValue,
            this.layoutControlWayOfCalculatingPositionValue,
            this.layoutControlWayOfCalculatingDocumentValue,
            this.layoutControlItemOverrideIssueDateWithClosingDate,
            this.layoutControlItemAutomaticallyMPP,
            this.layoutControlItemDefaultReportTemplate,
            this.layoutControlItemDiscrepancyReportMailAddress,
            this.layoutControlItemProductionOrder,
            this.layoutControlItemSimplifiedProduction,
            this.layoutControlItemEmailDelay,
            this.layoutControlItemEmailTemplate,
            this.layoutControlItemIssueFromShippingDocument});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(991, 768);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItemDefaultCurrency
            // 
            resources.ApplyResources(this.layoutControlItemDefaultCurrency, "layoutControlItemDefaultCurrency");
            this.layoutControlItemDefaultCurrency.Control = this.lookUpEdit1;
            this.layoutControlItemDefaultCurrency.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDefaultCurrency.Name = "layoutControlItemDefaultCurrency";
            this.layoutControlItemDefaultCurrency.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemDefaultCurrency.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemDefaultCurrency.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemDefaultCurrency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemIncomePriceStrategy
            // 
            resources.ApplyResources(this.layoutControlItemIncomePriceStrategy, "layoutControlItemIncomePriceStrategy");
            this.layoutControlItemIncomePriceStrategy.Control = this.lookUpEditPriceStrategy;
            this.layoutControlItemIncomePriceStrategy.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemIncomePriceStrategy.Name = "layoutControlItemIncomePriceStrategy";
            this.layoutControlItemIncomePriceStrategy.Size = new System.Drawing.Size(484, 30);
            this.layoutControlItemIncomePriceStrategy.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemIncomePriceStrategy.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemIncomePriceStrategy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemSourceWarehouse
            // 
            resources.ApplyResources(this.layoutControlItemSourceWarehouse, "layoutControlItemSourceWarehouse");
            this.layoutControlItemSourceWarehouse.Control = this.searchLookUpEdit5;
            this.layoutControlItemSourceWarehouse.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemSourceWarehouse.Name = "layoutControlItemSourceWarehouse";
            this.layoutControlItemSourceWarehouse.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemSourceWarehouse.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemSourceWarehouse.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemSourceWarehouse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemDestinationWarehouse
            // 
            resources.ApplyResources(this.layoutControlItemDestinationWarehouse, "layoutControlItemDestinationWarehouse");
            this.layoutControlItemDestinationWarehouse.Control = this.searchLookUpEdit6;
            this.layoutControlItemDestinationWarehouse.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItemDestinationWarehouse.Name = "layoutControlItemDestinationWarehouse";
            this.layoutControlItemDestinationWarehouse.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemDestinationWarehouse.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemDestinationWarehouse.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemDestinationWarehouse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem
            // 
            resources.ApplyResources(this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem, "layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem");
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Control = this.checkEdit8;
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Name = "layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem";
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.TextVisible = false;
            this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCloseParentDocumentAfterClosing
            // 
            resources.ApplyResources(this.layoutControlItemCloseParentDocumentAfterClosing, "layoutControlItemCloseParentDocumentAfterClosing");
            this.layoutControlItemCloseParentDocumentAfterClosing.Control = this.checkEdit9;
            this.layoutControlItemCloseParentDocumentAfterClosing.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItemCloseParentDocumentAfterClosing.Name = "layoutControlItemCloseParentDocumentAfterClosing";
            this.layoutControlItemCloseParentDocumentAfterClosing.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemCloseParentDocumentAfterClosing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCloseParentDocumentAfterClosing.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCloseParentDocumentAfterClosing.TextVisible = false;
            this.layoutControlItemCloseParentDocumentAfterClosing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemSetParentInProgressAfterCreating
            // 
            resources.ApplyResources(this.layoutControlItemSetParentInProgressAfterCreating, "layoutControlItemSetParentInProgressAfterCreating");
            this.layoutControlItemSetParentInProgressAfterCreating.Control = this.checkEdit10;
            this.layoutControlItemSetParentInProgressAfterCreating.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItemSetParentInProgressAfterCreating.Name = "layoutControlItemSetParentInProgressAfterCreating";
            this.layoutControlItemSetParentInProgressAfterCreating.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemSetParentInProgressAfterCreating.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemSetParentInProgressAfterCreating.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSetParentInProgressAfterCreating.TextVisible = false;
            this.layoutControlItemSetParentInProgressAfterCreating.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemIncomeListPriceGroup
            // 
            resources.ApplyResources(this.layoutControlItemIncomeListPriceGroup, "layoutControlItemIncomeListPriceGroup");
            this.layoutControlItemIncomeListPriceGroup.Control = this.searchLookUpEdit10;
            this.layoutControlItemIncomeListPriceGroup.Location = new System.Drawing.Point(484, 30);
            this.layoutControlItemIncomeListPriceGroup.Name = "layoutControlItemIncomeListPriceGroup";
            this.layoutControlItemIncomeListPriceGroup.Size = new System.Drawing.Size(487, 30);
            this.layoutControlItemIncomeListPriceGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemIncomeListPriceGroup.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemIncomeListPriceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemRequireRecipe
            // 
            resources.ApplyResources(this.layoutControlItemRequireRecipe, "layoutControlItemRequireRecipe");
            this.layoutControlItemRequireRecipe.Control = this.checkEditRequireRecipe;
            this.layoutControlItemRequireRecipe.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItemRequireRecipe.Name = "layoutControlItemRequireRecipe";
            this.layoutControlItemRequireRecipe.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemRequireRecipe.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemRequireRecipe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRequireRecipe.TextVisible = false;
            this.layoutControlItemRequireRecipe.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemRequireByproducts
            // 
            resources.ApplyResources(this.layoutControlItemRequireByproducts, "layoutControlItemRequireByproducts");
            this.layoutControlItemRequireByproducts.Control = this.checkEditRequireByProducts;
            this.layoutControlItemRequireByproducts.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItemRequireByproducts.Name = "layoutControlItemRequireByproducts";
            this.layoutControlItemRequireByproducts.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemRequireByproducts.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemRequireByproducts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRequireByproducts.TextVisible = false;
            this.layoutControlItemRequireByproducts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemRequireProductionTimes
            // 
            resources.ApplyResources(this.layoutControlItemRequireProductionTimes, "layoutControlItemRequireProductionTimes");
            this.layoutControlItemRequireProductionTimes.Control = this.checkEditRequireProductionTimes;
            this.layoutControlItemRequireProductionTimes.Location = new System.Drawing.Point(0, 330);
            this.layoutControlItemRequireProductionTimes.Name = "layoutControlItemRequireProductionTimes";
            this.layoutControlItemRequireProductionTimes.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemRequireProductionTimes.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemRequireProductionTimes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRequireProductionTimes.TextVisible = false;
            this.layoutControlItemRequireProductionTimes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemUpdatePricesWithShippedUnitsValue
            // 
            resources.ApplyResources(this.layoutControlItemUpdatePricesWithShippedUnitsValue, "layoutControlItemUpdatePricesWithShippedUnitsValue");
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Control = this.checkEditUpdatePricesWithShippedUnitsValue;
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Name = "layoutControlItemUpdatePricesWithShippedUnitsValue";
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.TextVisible = false;
            this.layoutControlItemUpdatePricesWithShippedUnitsValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlWayOfCalculatingPositionValue
            // 
            resources.ApplyResources(this.layoutControlWayOfCalculatingPositionValue, "layoutControlWayOfCalculatingPositionValue");
            this.layoutControlWayOfCalculatingPositionValue.Control = this.lookUpEditWayOfCalculatingPositionValue;
            this.layoutControlWayOfCalculatingPositionValue.Location = new System.Drawing.Point(0, 390);
            this.layoutControlWayOfCalculatingPositionValue.Name = "layoutControlWayOfCalculatingPositionValue";
            this.layoutControlWayOfCalculatingPositionValue.Size = new System.Drawing.Size(971, 28);
            this.layoutControlWayOfCalculatingPositionValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlWayOfCalculatingPositionValue.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlWayOfCalculatingPositionValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlWayOfCalculatingDocumentValue
            // 
            resources.ApplyResources(this.layoutControlWayOfCalculatingDocumentValue, "layoutControlWayOfCalculatingDocumentValue");
            this.layoutControlWayOfCalculatingDocumentValue.Control = this.lookUpEditWayOfCalculatingDocumentValue;
            this.layoutControlWayOfCalculatingDocumentValue.Location = new System.Drawing.Point(0, 418);
            this.layoutControlWayOfCalculatingDocumentValue.Name = "layoutControlWayOfCalculatingDocumentValue";
            this.layoutControlWayOfCalculatingDocumentValue.Size = new System.Drawing.Size(971, 28);
            this.layoutControlWayOfCalculatingDocumentValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlWayOfCalculatingDocumentValue.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlWayOfCalculatingDocumentValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemOverrideIssueDateWithClosingDate
            // 
            resources.ApplyResources(this.layoutControlItemOverrideIssueDateWithClosingDate, "layoutControlItemOverrideIssueDateWithClosingDate");
            this.layoutControlItemOverrideIssueDateWithClosingDate.Control = this.checkEditOverrideIssueDateWithClosingDate;
            this.layoutControlItemOverrideIssueDateWithClosingDate.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItemOverrideIssueDateWithClosingDate.Name = "layoutControlItemOverrideIssueDateWithClosingDate";
            this.layoutControlItemOverrideIssueDateWithClosingDate.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemOverrideIssueDateWithClosingDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemOverrideIssueDateWithClosingDate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOverrideIssueDateWithClosingDate.TextVisible = false;
            this.layoutControlItemOverrideIssueDateWithClosingDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemAutomaticallyMPP
            // 
            resources.ApplyResources(this.layoutControlItemAutomaticallyMPP, "layoutControlItemAutomaticallyMPP");
            this.layoutControlItemAutomaticallyMPP.Control = this.checkEdit12;
            this.layoutControlItemAutomaticallyMPP.Location = new System.Drawing.Point(0, 474);
            this.layoutControlItemAutomaticallyMPP.Name = "layoutControlItemAutomaticallyMPP";
            this.layoutControlItemAutomaticallyMPP.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemAutomaticallyMPP.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemAutomaticallyMPP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAutomaticallyMPP.TextVisible = false;
            this.layoutControlItemAutomaticallyMPP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemDefaultReportTemplate
            // 
            resources.ApplyResources(this.layoutControlItemDefaultReportTemplate, "layoutControlItemDefaultReportTemplate");
            this.layoutControlItemDefaultReportTemplate.Control = this.lookUpEditReportTemplates;
            this.layoutControlItemDefaultReportTemplate.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItemDefaultReportTemplate.Name = "layoutControlItemDefaultReportTemplate";
            this.layoutControlItemDefaultReportTemplate.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemDefaultReportTemplate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemDefaultReportTemplate.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemDefaultReportTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemDiscrepancyReportMailAddress
            // 
            resources.ApplyResources(this.layoutControlItemDiscrepancyReportMailAddress, "layoutControlItemDiscrepancyReportMailAddress");
            this.layoutControlItemDiscrepancyReportMailAddress.Control = this.textEdit5;
            this.layoutControlItemDiscrepancyReportMailAddress.Location = new System.Drawing.Point(0, 530);
            this.layoutControlItemDiscrepancyReportMailAddress.Name = "layoutControlItemDiscrepancyReportMailAddress";
            this.layoutControlItemDiscrepancyReportMailAddress.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemDiscrepancyReportMailAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemDiscrepancyReportMailAddress.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemDiscrepancyReportMailAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemProductionOrder
            // 
            resources.ApplyResources(this.layoutControlItemProductionOrder, "layoutControlItemProductionOrder");
            this.layoutControlItemProductionOrder.Control = this.lookupEditProductionType;
            this.layoutControlItemProductionOrder.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemProductionOrder.Name = "layoutControlItemProductionOrder";
            this.layoutControlItemProductionOrder.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemProductionOrder.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemProductionOrder.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemProductionOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemSimplifiedProduction
            // 
            resources.ApplyResources(this.layoutControlItemSimplifiedProduction, "layoutControlItemSimplifiedProduction");
            this.layoutControlItemSimplifiedProduction.Control = this.checkEditProductionSimple;
            this.layoutControlItemSimplifiedProduction.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItemSimplifiedProduction.Name = "layoutControlItemSimplifiedProduction";
            this.layoutControlItemSimplifiedProduction.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemSimplifiedProduction.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemSimplifiedProduction.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSimplifiedProduction.TextVisible = false;
            this.layoutControlItemSimplifiedProduction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemEmailDelay
            // 
            resources.ApplyResources(this.layoutControlItemEmailDelay, "layoutControlItemEmailDelay");
            this.layoutControlItemEmailDelay.Control = this.textEditEmailDelay;
            this.layoutControlItemEmailDelay.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItemEmailDelay.Name = "layoutControlItemEmailDelay";
            this.layoutControlItemEmailDelay.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemEmailDelay.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemEmailDelay.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemEmailDelay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemEmailTemplate
            // 
            resources.ApplyResources(this.layoutControlItemEmailTemplate, "layoutControlItemEmailTemplate");
            this.layoutControlItemEmailTemplate.Control = this.lookUpEditMailTemplate;
            this.layoutControlItemEmailTemplate.Location = new System.Drawing.Point(0, 586);
            this.layoutControlItemEmailTemplate.Name = "layoutControlItemEmailTemplate";
            this.layoutControlItemEmailTemplate.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemEmailTemplate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemEmailTemplate.TextSize = new System.Drawing.Size(236, 13);
            this.layoutControlItemEmailTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemIssueFromShippingDocument
            // 
            resources.ApplyResources(this.layoutControlItemIssueFromShippingDocument, "layoutControlItemIssueFromShippingDocument");
            this.layoutControlItemIssueFromShippingDocument.Control = this.checkEditShiipingDocumentIssuing;
            this.layoutControlItemIssueFromShippingDocument.Location = new System.Drawing.Point(0, 614);
            this.layoutControlItemIssueFromShippingDocument.Name = "layoutControlItemIssueFromShippingDocument";
            this.layoutControlItemIssueFromShippingDocument.Size = new System.Drawing.Size(971, 134);
            this.layoutControlItemIssueFromShippingDocument.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemIssueFromShippingDocument.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIssueFromShippingDocument.TextVisible = false;
            this.layoutControlItemIssueFromShippingDocument.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // xtraTabPageConnections
            // 
            resources.ApplyResources(this.xtraTabPageConnections, "xtraTabPageConnections");
            this.xtraTabPageConnections.Controls.Add(this.layoutControl5);
            this.xtraTabPageConnections.Name = "xtraTabPageConnections";
            this.xtraTabPageConnections.PageVisible = false;

            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.checkEdit11);
            this.layoutControl5.Controls.Add(this.checkEdit7);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit9);
            this.layoutControl5.Controls.Add(this.checkEdit6);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit8);
            this.layoutControl5.Controls.Add(this.checkEdit5);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit7);
            this.layoutControl5.Controls.Add(this.checkEdit4);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit4);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit3);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1045, 136, 812, 500);
            this.layoutControl5.Root = this.layoutControlGroup4;
            resources.ApplyResources(this.checkEdit11, "checkEdit11");
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CopyDocumentRemarksToDerivedDocumentPositionRemarks", true));
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = resources.GetString("checkEdit11.Properties.Caption");
            this.checkEdit11.Properties.DisplayValueChecked = resources.GetString("checkEdit11.Properties.DisplayValueChecked");
            this.checkEdit11.Properties.DisplayValueGrayed = resources.GetString("checkEdit11.Properties.DisplayValueGrayed");
            this.checkEdit11.Properties.DisplayValueUnchecked = resources.GetString("checkEdit11.Properties.DisplayValueUnchecked");
            this.checkEdit11.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit11.Properties.GlyphVerticalAlignment")));
            this.checkEdit11.StyleController = this.layoutControl5;
            // 
            // checkEdit7
            // 
            resources.ApplyResources(this.checkEdit7, "checkEdit7");
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CreateIncomeOnMobileVisible", true));
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = resources.GetString("checkEdit7.Properties.Caption");
            this.checkEdit7.Properties.DisplayValueChecked = resources.GetString("checkEdit7.Properties.DisplayValueChecked");
            this.checkEdit7.Properties.DisplayValueGrayed = resources.GetString("checkEdit7.Properties.DisplayValueGrayed");
            this.checkEdit7.Properties.DisplayValueUnchecked = resources.GetString("checkEdit7.Properties.DisplayValueUnchecked");
            this.checkEdit7.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit7.Properties.GlyphVerticalAlignment")));
            this.checkEdit7.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit9
            // 
            resources.ApplyResources(this.searchLookUpEdit9, "searchLookUpEdit9");
            this.searchLookUpEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "IncomeDocumentDefinition", true));
            this.searchLookUpEdit9.Name = "searchLookUpEdit9";
            this.searchLookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit9.Properties.Buttons"))))});
            this.searchLookUpEdit9.Properties.DataSource = this.bindingSourceIncomeDocuments;
            this.searchLookUpEdit9.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEdit9.Properties.PopupView = this.gridView3;
            this.searchLookUpEdit9.StyleController = this.layoutControl5;
            // 
            // bindingSourceIncomeDocuments
            // 
            this.bindingSourceIncomeDocuments.DataSource = typeof(DocumentNumberDto);
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "DisplayName";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // checkEdit6
            // 
            resources.ApplyResources(this.checkEdit6, "checkEdit6");
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CreateOutcomeOnMobileVisible", true));
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = resources.GetString("checkEdit6.Properties.Caption");
            this.checkEdit6.Properties.DisplayValueChecked = resources.GetString("checkEdit6.Properties.DisplayValueChecked");
            this.checkEdit6.Properties.DisplayValueGrayed = resources.GetString("checkEdit6.Properties.DisplayValueGrayed");
            this.checkEdit6.Properties.DisplayValueUnchecked = resources.GetString("checkEdit6.Properties.DisplayValueUnchecked");
            this.checkEdit6.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit6.Properties.GlyphVerticalAlignment")));
            this.checkEdit6.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit8
            // 
            resources.ApplyResources(this.searchLookUpEdit8, "searchLookUpEdit8");
            this.searchLookUpEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "OutcomeDocumentDefinition", true));
            this.searchLookUpEdit8.Name = "searchLookUpEdit8";
            this.searchLookUpEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit8.Properties.Buttons"))))});
            this.searchLookUpEdit8.Properties.DataSource = this.bindingSourceOutcomeDocuments;
            this.searchLookUpEdit8.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEdit8.Properties.PopupView = this.gridView2;
            this.searchLookUpEdit8.StyleController = this.layoutControl5;
            // 
            // bindingSourceOutcomeDocuments
            // 
            this.bindingSourceOutcomeDocuments.DataSource = typeof(DocumentNumberDto);
            // 
            // gridView2
            // 
            resources.ApplyResources(this.gridView2, "gridView2");
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "DisplayName";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // checkEdit5
            // 
            resources.ApplyResources(this.checkEdit5, "checkEdit5");
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CreateOutcomeOrderOnMobileVisible", true));
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = resources.GetString("checkEdit5.Properties.Caption");
            this.checkEdit5.Properties.DisplayValueChecked = resources.GetString("checkEdit5.Properties.DisplayValueChecked");
            this.checkEdit5.Properties.DisplayValueGrayed = resources.GetString("checkEdit5.Properties.DisplayValueGrayed");
            this.checkEdit5.Properties.DisplayValueUnchecked = resources.GetString("checkEdit5.Properties.DisplayValueUnchecked");
            this.checkEdit5.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit5.Properties.GlyphVerticalAlignment")));
            this.checkEdit5.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit7
            // 
            resources.ApplyResources(this.searchLookUpEdit7, "searchLookUpEdit7");
            this.searchLookUpEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "OutcomeOrderDocumentDefinition", true));
            this.searchLookUpEdit7.Name = "searchLookUpEdit7";
            this.searchLookUpEdit7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit7.Properties.Buttons"))))});
            this.searchLookUpEdit7.Properties.DataSource = this.bindingSourceOutcomeOrderDocuments;
            this.searchLookUpEdit7.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEdit7.Properties.PopupView = this.gridView1;
            this.searchLookUpEdit7.StyleController = this.layoutControl5;
            // 
            // bindingSourceOutcomeOrderDocuments
            // 
            this.bindingSourceOutcomeOrderDocuments.DataSource = typeof(DocumentNumberDto);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "DisplayName";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // checkEdit4
            // 
            resources.ApplyResources(this.checkEdit4, "checkEdit4");
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "CreateMovementOnMobileVisible", true));
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = resources.GetString("checkEdit4.Properties.Caption");
            this.checkEdit4.Properties.DisplayValueChecked = resources.GetString("checkEdit4.Properties.DisplayValueChecked");
            this.checkEdit4.Properties.DisplayValueGrayed = resources.GetString("checkEdit4.Properties.DisplayValueGrayed");
            this.checkEdit4.Properties.DisplayValueUnchecked = resources.GetString("checkEdit4.Properties.DisplayValueUnchecked");
            this.checkEdit4.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit4.Properties.GlyphVerticalAlignment")));
            this.checkEdit4.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit4
            // 
            resources.ApplyResources(this.searchLookUpEdit4, "searchLookUpEdit4");
            this.searchLookUpEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "MovementDocumentDefinition", true));
            this.searchLookUpEdit4.Name = "searchLookUpEdit4";
            this.searchLookUpEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit4.Properties.Buttons"))))});
            this.searchLookUpEdit4.Properties.DataSource = this.bindingSourceMovementDocuments;
            this.searchLookUpEdit4.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEdit4.Properties.PopupView = this.searchLookUpEdit4View;
            this.searchLookUpEdit4.StyleController = this.layoutControl5;
            // 
            // bindingSourceMovementDocuments
            // 
            this.bindingSourceMovementDocuments.DataSource = typeof(DocumentNumberDto);
            // 
            // searchLookUpEdit4View
            // 
            resources.ApplyResources(this.searchLookUpEdit4View, "searchLookUpEdit4View");
            this.searchLookUpEdit4View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName1});
            this.searchLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit4View.Name = "searchLookUpEdit4View";
            this.searchLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName1
            // 
            resources.ApplyResources(this.colDisplayName1, "colDisplayName1");
            this.colDisplayName1.FieldName = "DisplayName";
            this.colDisplayName1.Name = "colDisplayName1";
            // 
            // searchLookUpEdit3
            // 
            resources.ApplyResources(this.searchLookUpEdit3, "searchLookUpEdit3");
            this.searchLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ChildDefinition", true));
            this.searchLookUpEdit3.Name = "searchLookUpEdit3";
            this.searchLookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit3.Properties.Buttons"))))});
            this.searchLookUpEdit3.Properties.DataSource = this.bindingSourceChildDocuments;
            this.searchLookUpEdit3.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEdit3.Properties.PopupView = this.searchLookUpEdit3View;
            this.searchLookUpEdit3.Properties.ValueMember = "ShallowObject";
            this.searchLookUpEdit3.StyleController = this.layoutControl5;
            // 
            // bindingSourceChildDocuments
            // 
            this.bindingSourceChildDocuments.DataSource = typeof(DocumentNumberDto);
            // 
            // searchLookUpEdit3View
            // 
            resources.ApplyResources(this.searchLookUpEdit3View, "searchLookUpEdit3View");
            this.searchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.searchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit3View.Name = "searchLookUpEdit3View";
            this.searchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            resources.ApplyResources(this.colDisplayName, "colDisplayName");
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDerivedDocumentDefinition,
            this.layoutControlItemOutcomeOrderDocumentDefinition,
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible,
            this.layoutControlItemOutcomeDocumentDefinition,
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible,
            this.layoutControlItemIncomeDocumentDefinition,
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible,
            this.layoutControlItemMovementDocumentDefinition,
            this.layoutControlItemCreateMovementDocumentOnMobileVisible,
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(991, 768);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItemDerivedDocumentDefinition
            // 
            resources.ApplyResources(this.layoutControlItemDerivedDocumentDefinition, "layoutControlItemDerivedDocumentDefinition");
            this.layoutControlItemDerivedDocumentDefinition.Control = this.searchLookUpEdit3;
            this.layoutControlItemDerivedDocumentDefinition.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDerivedDocumentDefinition.Name = "layoutControlItemDerivedDocumentDefinition";
            this.layoutControlItemDerivedDocumentDefinition.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemDerivedDocumentDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemDerivedDocumentDefinition.TextSize = new System.Drawing.Size(203, 13);
            this.layoutControlItemDerivedDocumentDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemOutcomeOrderDocumentDefinition
            // 
            resources.ApplyResources(this.layoutControlItemOutcomeOrderDocumentDefinition, "layoutControlItemOutcomeOrderDocumentDefinition");
            this.layoutControlItemOutcomeOrderDocumentDefinition.Control = this.searchLookUpEdit7;
            this.layoutControlItemOutcomeOrderDocumentDefinition.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemOutcomeOrderDocumentDefinition.Name = "layoutControlItemOutcomeOrderDocumentDefinition";
            this.layoutControlItemOutcomeOrderDocumentDefinition.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemOutcomeOrderDocumentDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemOutcomeOrderDocumentDefinition.TextSize = new System.Drawing.Size(203, 13);
            this.layoutControlItemOutcomeOrderDocumentDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCreateOutomeOrderDocumentOnMobileVisible
            // 
            resources.ApplyResources(this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible, "layoutControlItemCreateOutomeOrderDocumentOnMobileVisible");
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Control = this.checkEdit5;
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Name = "layoutControlItemCreateOutomeOrderDocumentOnMobileVisible";
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.TextVisible = false;
            this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemOutcomeDocumentDefinition
            // 
            resources.ApplyResources(this.layoutControlItemOutcomeDocumentDefinition, "layoutControlItemOutcomeDocumentDefinition");
            this.layoutControlItemOutcomeDocumentDefinition.Control = this.searchLookUpEdit8;
            this.layoutControlItemOutcomeDocumentDefinition.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItemOutcomeDocumentDefinition.Name = "layoutControlItemOutcomeDocumentDefinition";
            this.layoutControlItemOutcomeDocumentDefinition.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemOutcomeDocumentDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemOutcomeDocumentDefinition.TextSize = new System.Drawing.Size(203, 13);
            this.layoutControlItemOutcomeDocumentDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCreateOutomeDocumentOnMobileVisible
            // 
            resources.ApplyResources(this.layoutControlItemCreateOutomeDocumentOnMobileVisible, "layoutControlItemCreateOutomeDocumentOnMobileVisible");
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Control = this.checkEdit6;
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Name = "layoutControlItemCreateOutomeDocumentOnMobileVisible";
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.TextVisible = false;
            this.layoutControlItemCreateOutomeDocumentOnMobileVisible.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemIncomeDocumentDefinition
            // 
            resources.ApplyResources(this.layoutControlItemIncomeDocumentDefinition, "layoutControlItemIncomeDocumentDefinition");
            this.layoutControlItemIncomeDocumentDefinition.Control = this.searchLookUpEdit9;
            this.layoutControlItemIncomeDocumentDefinition.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItemIncomeDocumentDefinition.Name = "layoutControlItemIncomeDocumentDefinition";
            this.layoutControlItemIncomeDocumentDefinition.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemIncomeDocumentDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemIncomeDocumentDefinition.TextSize = new System.Drawing.Size(203, 13);
            this.layoutControlItemIncomeDocumentDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCreateIncomeDocumentOnMobileVisible
            // 
            resources.ApplyResources(this.layoutControlItemCreateIncomeDocumentOnMobileVisible, "layoutControlItemCreateIncomeDocumentOnMobileVisible");
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Control = this.checkEdit7;
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Name = "layoutControlItemCreateIncomeDocumentOnMobileVisible";
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.TextVisible = false;
            this.layoutControlItemCreateIncomeDocumentOnMobileVisible.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemMovementDocumentDefinition
            // 
            resources.ApplyResources(this.layoutControlItemMovementDocumentDefinition, "layoutControlItemMovementDocumentDefinition");
            this.layoutControlItemMovementDocumentDefinition.Control = this.searchLookUpEdit4;
            this.layoutControlItemMovementDocumentDefinition.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItemMovementDocumentDefinition.Name = "layoutControlItemMovementDocumentDefinition";
            this.layoutControlItemMovementDocumentDefinition.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemMovementDocumentDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemMovementDocumentDefinition.TextSize = new System.Drawing.Size(203, 13);
            this.layoutControlItemMovementDocumentDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCreateMovementDocumentOnMobileVisible
            // 
            resources.ApplyResources(this.layoutControlItemCreateMovementDocumentOnMobileVisible, "layoutControlItemCreateMovementDocumentOnMobileVisible");
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Control = this.checkEdit4;
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Name = "layoutControlItemCreateMovementDocumentOnMobileVisible";
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Size = new System.Drawing.Size(971, 30);
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.TextVisible = false;
            this.layoutControlItemCreateMovementDocumentOnMobileVisible.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks
            // 
            resources.ApplyResources(this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks, "layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks");
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Control = this.checkEdit11;
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Name = "layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks";
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Size = new System.Drawing.Size(971, 478);
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.TextVisible = false;
            this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // xtraTabPageExport
            // 
            resources.ApplyResources(this.xtraTabPageExport, "xtraTabPageExport");
            this.xtraTabPageExport.Controls.Add(this.layoutControl2);
            this.xtraTabPageExport.Name = "xtraTabPageExport";
            this.xtraTabPageExport.PageVisible = false;

            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.checkEdit3);
            this.layoutControl2.Controls.Add(this.textEdit3);
            this.layoutControl2.Controls.Add(this.checkEdit2);
            this.layoutControl2.Controls.Add(this.textEdit2);
            this.layoutControl2.Controls.Add(this.textEdit1);
            this.layoutControl2.Controls.Add(this.searchLookUpEdit2);
            this.layoutControl2.Controls.Add(this.searchLookUpEdit1);
            this.layoutControl2.Controls.Add(this.lookUpEditExternalPriceStrategy);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalConfirmInDocument", true));
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEdit3.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEdit3.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEdit3.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEdit3.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit3.Properties.GlyphVerticalAlignment")));
            this.checkEdit3.StyleController = this.layoutControl2;
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalInDocumentDefinition", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl2;
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalConfirmOutDocument", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEdit2.StyleController = this.layoutControl2;
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalOutDocumentDefinition", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl2;
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalPriceGroup", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl2;
            // 
            // searchLookUpEdit2
            // 
            resources.ApplyResources(this.searchLookUpEdit2, "searchLookUpEdit2");
            this.searchLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalWarehouseIn", true));
            this.searchLookUpEdit2.Name = "searchLookUpEdit2";
            this.searchLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit2.Properties.Buttons"))))});
            this.searchLookUpEdit2.Properties.DataSource = this.bindingSourceExternalWarehouseDto;
            this.searchLookUpEdit2.Properties.DisplayMember = "Name";
            this.searchLookUpEdit2.Properties.PopupView = this.searchLookUpEdit2View;
            this.searchLookUpEdit2.StyleController = this.layoutControl2;
            // 
            // bindingSourceExternalWarehouseDto
            // 
            this.bindingSourceExternalWarehouseDto.DataSource = typeof(ExternalWarehouseDto);
            // 
            // searchLookUpEdit2View
            // 
            resources.ApplyResources(this.searchLookUpEdit2View, "searchLookUpEdit2View");
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference1,
            this.colName1});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference1
            // 
            resources.ApplyResources(this.colReference1, "colReference1");
            this.colReference1.FieldName = "Reference";
            this.colReference1.Name = "colReference1";
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // searchLookUpEdit1
            // 
            resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalWarehouseOut", true));
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
            this.searchLookUpEdit1.Properties.DataSource = this.bindingSourceExternalWarehouseDto;
            this.searchLookUpEdit1.Properties.DisplayMember = "Name";
            this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.Properties.ValueMember = "ShallowObject";
            this.searchLookUpEdit1.StyleController = this.layoutControl2;
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // lookUpEditExternalPriceStrategy
            // 
            resources.ApplyResources(this.lookUpEditExternalPriceStrategy, "lookUpEditExternalPriceStrategy");
            this.lookUpEditExternalPriceStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExternalProductionPriceStrategy", true));
            this.lookUpEditExternalPriceStrategy.Name = "lookUpEditExternalPriceStrategy";
            this.lookUpEditExternalPriceStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditExternalPriceStrategy.Properties.Buttons"))))});
            this.lookUpEditExternalPriceStrategy.Properties.NullValuePrompt = resources.GetString("lookUpEditExternalPriceStrategy.Properties.NullValuePrompt");
            this.lookUpEditExternalPriceStrategy.StyleController = this.layoutControl2;
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "ExportToExternal", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEdit1.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExportToSuperiorSystem,
            this.layoutControlItemExportPriceStrategy,
            this.layoutControlItemExportExternalWarehouseOut,
            this.layoutControlItemExportExternalWarehouseIn,
            this.layoutControlItemExportPriceGroup,
            this.layoutControlItemExportExternalOutDefinition,
            this.layoutControlItemExportConfirmOutDocument,
            this.layoutControlItemExportExternalInDefinition,
            this.layoutControlItemExportConfirmInDocument});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(991, 768);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemExportToSuperiorSystem
            // 
            resources.ApplyResources(this.layoutControlItemExportToSuperiorSystem, "layoutControlItemExportToSuperiorSystem");
            this.layoutControlItemExportToSuperiorSystem.Control = this.checkEdit1;
            this.layoutControlItemExportToSuperiorSystem.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExportToSuperiorSystem.Name = "layoutControlItemExportToSuperiorSystem";
            this.layoutControlItemExportToSuperiorSystem.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportToSuperiorSystem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportToSuperiorSystem.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportToSuperiorSystem.TextVisible = false;
            this.layoutControlItemExportToSuperiorSystem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportPriceStrategy
            // 
            resources.ApplyResources(this.layoutControlItemExportPriceStrategy, "layoutControlItemExportPriceStrategy");
            this.layoutControlItemExportPriceStrategy.Control = this.lookUpEditExternalPriceStrategy;
            this.layoutControlItemExportPriceStrategy.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemExportPriceStrategy.Name = "layoutControlItemExportPriceStrategy";
            this.layoutControlItemExportPriceStrategy.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportPriceStrategy.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportPriceStrategy.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportPriceStrategy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportExternalWarehouseOut
            // 
            resources.ApplyResources(this.layoutControlItemExportExternalWarehouseOut, "layoutControlItemExportExternalWarehouseOut");
            this.layoutControlItemExportExternalWarehouseOut.Control = this.searchLookUpEdit1;
            this.layoutControlItemExportExternalWarehouseOut.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemExportExternalWarehouseOut.Name = "layoutControlItemExportExternalWarehouseOut";
            this.layoutControlItemExportExternalWarehouseOut.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportExternalWarehouseOut.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportExternalWarehouseOut.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportExternalWarehouseOut.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportExternalWarehouseIn
            // 
            resources.ApplyResources(this.layoutControlItemExportExternalWarehouseIn, "layoutControlItemExportExternalWarehouseIn");
            this.layoutControlItemExportExternalWarehouseIn.Control = this.searchLookUpEdit2;
            this.layoutControlItemExportExternalWarehouseIn.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemExportExternalWarehouseIn.Name = "layoutControlItemExportExternalWarehouseIn";
            this.layoutControlItemExportExternalWarehouseIn.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportExternalWarehouseIn.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportExternalWarehouseIn.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportExternalWarehouseIn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportPriceGroup
            // 
            resources.ApplyResources(this.layoutControlItemExportPriceGroup, "layoutControlItemExportPriceGroup");
            this.layoutControlItemExportPriceGroup.Control = this.textEdit1;
            this.layoutControlItemExportPriceGroup.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemExportPriceGroup.Name = "layoutControlItemExportPriceGroup";
            this.layoutControlItemExportPriceGroup.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportPriceGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportPriceGroup.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportPriceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportExternalOutDefinition
            // 
            resources.ApplyResources(this.layoutControlItemExportExternalOutDefinition, "layoutControlItemExportExternalOutDefinition");
            this.layoutControlItemExportExternalOutDefinition.Control = this.textEdit2;
            this.layoutControlItemExportExternalOutDefinition.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemExportExternalOutDefinition.Name = "layoutControlItemExportExternalOutDefinition";
            this.layoutControlItemExportExternalOutDefinition.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportExternalOutDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportExternalOutDefinition.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportExternalOutDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportConfirmOutDocument
            // 
            resources.ApplyResources(this.layoutControlItemExportConfirmOutDocument, "layoutControlItemExportConfirmOutDocument");
            this.layoutControlItemExportConfirmOutDocument.Control = this.checkEdit2;
            this.layoutControlItemExportConfirmOutDocument.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemExportConfirmOutDocument.Name = "layoutControlItemExportConfirmOutDocument";
            this.layoutControlItemExportConfirmOutDocument.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportConfirmOutDocument.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportConfirmOutDocument.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportConfirmOutDocument.TextVisible = false;
            this.layoutControlItemExportConfirmOutDocument.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportExternalInDefinition
            // 
            resources.ApplyResources(this.layoutControlItemExportExternalInDefinition, "layoutControlItemExportExternalInDefinition");
            this.layoutControlItemExportExternalInDefinition.Control = this.textEdit3;
            this.layoutControlItemExportExternalInDefinition.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItemExportExternalInDefinition.Name = "layoutControlItemExportExternalInDefinition";
            this.layoutControlItemExportExternalInDefinition.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItemExportExternalInDefinition.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportExternalInDefinition.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItemExportExternalInDefinition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // layoutControlItemExportConfirmInDocument
            // 
            resources.ApplyResources(this.layoutControlItemExportConfirmInDocument, "layoutControlItemExportConfirmInDocument");
            this.layoutControlItemExportConfirmInDocument.Control = this.checkEdit3;
            this.layoutControlItemExportConfirmInDocument.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItemExportConfirmInDocument.Name = "layoutControlItemExportConfirmInDocument";
            this.layoutControlItemExportConfirmInDocument.Size = new System.Drawing.Size(971, 524);
            this.layoutControlItemExportConfirmInDocument.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExportConfirmInDocument.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExportConfirmInDocument.TextVisible = false;
            this.layoutControlItemExportConfirmInDocument.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // 
            // xtraTabPageHostButtons
            // 
            resources.ApplyResources(this.xtraTabPageHostButtons, "xtraTabPageHostButtons");
            this.xtraTabPageHostButtons.Controls.Add(this.layoutControl4);
            this.xtraTabPageHostButtons.Name = "xtraTabPageHostButtons";
            this.xtraTabPageHostButtons.PageVisible = false;

            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Controls.Add(this.panelControlButtons);
            this.layoutControl4.Controls.Add(this.gridControlHostButtons);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.Root;

            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonRemove);
            this.panelControlButtons.Controls.Add(this.simpleButtonAdd);
            this.panelControlButtons.Name = "panelControlButtons";

            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRemove.ImageOptions.Image")));
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.SimpleButtonRemove_Click);

            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAdd.ImageOptions.Image")));
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAdd_Click);

            resources.ApplyResources(this.gridControlHostButtons, "gridControlHostButtons");
            this.gridControlHostButtons.DataSource = this.bindingSourceHostButtons;
            this.gridControlHostButtons.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlHostButtons.EmbeddedNavigator.AccessibleDescription");
            this.gridControlHostButtons.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlHostButtons.EmbeddedNavigator.AccessibleName");
            this.gridControlHostButtons.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlHostButtons.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.Anchor")));
            this.gridControlHostButtons.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.BackgroundImage")));
            this.gridControlHostButtons.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlHostButtons.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.ImeMode")));
            this.gridControlHostButtons.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.MaximumSize")));
            this.gridControlHostButtons.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.TextLocation")));
            this.gridControlHostButtons.EmbeddedNavigator.ToolTip = resources.GetString("gridControlHostButtons.EmbeddedNavigator.ToolTip");
            this.gridControlHostButtons.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlHostButtons.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlHostButtons.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlHostButtons.EmbeddedNavigator.ToolTipTitle");
            this.gridControlHostButtons.MainView = this.gridViewHostButtons;
            this.gridControlHostButtons.Name = "gridControlHostButtons";
            this.gridControlHostButtons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHostButtons});
            // 
            // bindingSourceHostButtons
            // 
            this.bindingSourceHostButtons.DataSource = typeof(EditViewHostButton);
            // 
            // gridViewHostButtons
            // 
            resources.ApplyResources(this.gridViewHostButtons, "gridViewHostButtons");
            this.gridViewHostButtons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEditViewHostAction,
            this.colChecked,
            this.colOrder,
            this.colEnabled,
            this.colVisible});
            this.gridViewHostButtons.GridControl = this.gridControlHostButtons;
            this.gridViewHostButtons.Name = "gridViewHostButtons";
            this.gridViewHostButtons.OptionsView.ShowGroupPanel = false;
            // 
            // colEditViewHostAction
            // 
            resources.ApplyResources(this.colEditViewHostAction, "colEditViewHostAction");
            this.colEditViewHostAction.FieldName = "EditViewHostAction";
            this.colEditViewHostAction.MinWidth = 25;
            this.colEditViewHostAction.Name = "colEditViewHostAction";
            // 
            // colChecked
            // 
            resources.ApplyResources(this.colChecked, "colChecked");
            this.colChecked.FieldName = "Checked";
            this.colChecked.MinWidth = 25;
            this.colChecked.Name = "colChecked";
            // 
            // colOrder
            // 
            resources.ApplyResources(this.colOrder, "colOrder");
            this.colOrder.FieldName = "Order";
            this.colOrder.MinWidth = 25;
            this.colOrder.Name = "colOrder";
            // 
            // colEnabled
            // 
            resources.ApplyResources(this.colEnabled, "colEnabled");
            this.colEnabled.FieldName = "Enabled";
            this.colEnabled.MinWidth = 25;
            this.colEnabled.Name = "colEnabled";
            // 
            // colVisible
            // 
            resources.ApplyResources(this.colVisible, "colVisible");
            this.colVisible.FieldName = "Visible";
            this.colVisible.MinWidth = 25;
            this.colVisible.Name = "colVisible";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem12});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(991, 768);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.gridControlHostButtons;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(971, 714);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.panelControlButtons;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(971, 34);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // xtraTabPageAccountancy
            // 
            resources.ApplyResources(this.xtraTabPageAccountancy, "xtraTabPageAccountancy");
            this.xtraTabPageAccountancy.Controls.Add(this.layoutControl6);
            this.xtraTabPageAccountancy.Name = "xtraTabPageAccountancy";
            this.xtraTabPageAccountancy.PageVisible = false;

            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.Controls.Add(this.textEdit7);
            this.layoutControl6.Controls.Add(this.textEdit4);
            this.layoutControl6.Controls.Add(this.textEdit8);
            this.layoutControl6.Controls.Add(this.textEdit9);
            this.layoutControl6.Controls.Add(this.checkEdit13);
            this.layoutControl6.Controls.Add(this.checkEdit14);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1492, 530, 812, 500);
            this.layoutControl6.Root = this.layoutControlGroup5;
            resources.ApplyResources(this.textEdit7, "textEdit7");
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantExternalForcedRecipient", true));
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.StyleController = this.layoutControl6;
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantSymbol", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl6;
            // 
            // textEdit8
            // 
            resources.ApplyResources(this.textEdit8, "textEdit8");
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantDimension", true));
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.StyleController = this.layoutControl6;
            // 
            // textEdit9
            // 
            resources.ApplyResources(this.textEdit9, "textEdit9");
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantDescription", true));
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.StyleController = this.layoutControl6;
            // 
            // checkEdit13
            // 
            resources.ApplyResources(this.checkEdit13, "checkEdit13");
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantExternalCreateRecipient", true));
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = resources.GetString("checkEdit13.Properties.Caption");
            this.checkEdit13.Properties.DisplayValueChecked = resources.GetString("checkEdit13.Properties.DisplayValueChecked");
            this.checkEdit13.Properties.DisplayValueGrayed = resources.GetString("checkEdit13.Properties.DisplayValueGrayed");
            this.checkEdit13.Properties.DisplayValueUnchecked = resources.GetString("checkEdit13.Properties.DisplayValueUnchecked");
            this.checkEdit13.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit13.Properties.GlyphVerticalAlignment")));
            this.checkEdit13.StyleController = this.layoutControl6;
            // 
            // checkEdit14
            // 
            resources.ApplyResources(this.checkEdit14, "checkEdit14");
            this.checkEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceDocumentNumberSettingDto, "AccountantExportToExternal", true));
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = resources.GetString("checkEdit14.Properties.Caption");
            this.checkEdit14.Properties.DisplayValueChecked = resources.GetString("checkEdit14.Properties.DisplayValueChecked");
            this.checkEdit14.Properties.DisplayValueGrayed = resources.GetString("checkEdit14.Properties.DisplayValueGrayed");
            this.checkEdit14.Properties.DisplayValueUnchecked = resources.GetString("checkEdit14.Properties.DisplayValueUnchecked");
            this.checkEdit14.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit14.Properties.GlyphVerticalAlignment")));
            this.checkEdit14.StyleController = this.layoutControl6;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.emptySpaceItem3,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.simpleSeparator2,
            this.layoutControlItem35});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(991, 768);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.checkEdit14;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(485, 28);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 145);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(971, 603);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.checkEdit13;
            this.layoutControlItem26.Location = new System.Drawing.Point(485, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(486, 28);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.textEdit9;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.textEdit8;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.textEdit4;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(148, 13);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(971, 5);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.textEdit7;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(971, 28);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(997, 797);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.xtraTabControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(997, 797);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DocumentNumberSettingEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(layoutControl1);
            this.Name = "DocumentNumberSettingEditView";
            ((System.ComponentModel.ISupportInitialize)(defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShiipingDocumentIssuing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumberSettingDto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMailTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProductionSimple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditProductionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReportTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReportTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverrideIssueDateWithClosingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWayOfCalculatingDocumentValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWayOfCalculatingPositionValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdatePricesWithShippedUnitsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit10View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit6View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit5View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireRecipe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireByProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRequireProductionTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomePriceStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSourceWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDestinationWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowEditingDocumentIfCreatedFromExternalSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseParentDocumentAfterClosing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetParentInProgressAfterCreating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeListPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireByproducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequireProductionTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdatePricesWithShippedUnitsValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWayOfCalculatingPositionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWayOfCalculatingDocumentValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrideIssueDateWithClosingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutomaticallyMPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultReportTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiscrepancyReportMailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductionOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSimplifiedProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueFromShippingDocument)).EndInit();
            this.xtraTabPageConnections.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMovementDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChildDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDerivedDocumentDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeOrderDocumentDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateOutomeOrderDocumentOnMobileVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeDocumentDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateOutomeDocumentOnMobileVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeDocumentDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateIncomeDocumentOnMobileVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMovementDocumentDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateMovementDocumentOnMobileVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCopyDocumentRemarksToDerivedDocumentPositionRemarks)).EndInit();
            this.xtraTabPageExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExternalWarehouseDto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditExternalPriceStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportToSuperiorSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportPriceStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalWarehouseOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalWarehouseIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalOutDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportConfirmOutDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportExternalInDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExportConfirmInDocument)).EndInit();
            this.xtraTabPageHostButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHostButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHostButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHostButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.xtraTabPageAccountancy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
