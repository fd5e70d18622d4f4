using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Shipping
{
    partial class ShippingDocumentEditView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.positionsGridGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.shippingDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlGridButtons = new DevExpress.XtraEditors.PanelControl();
            this.removeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSingleUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.colValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkButtonDiscounted = new DevExpress.XtraEditors.CheckButton();
            this.colUnitPriceBeforeDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ownerDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemCalcEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditAllowExpired = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAllowExpired = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSumDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemCalcEditPriceBeforeDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.xtraTabPageRecipient = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditCodValue = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCod = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditRecipientDetails2 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlShippingAddress = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonGetAddressFromSupplier = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceProject = new System.Windows.Forms.BindingSource(this.components);
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditRegion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceRegion = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditCourierDocument = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.courierDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemButtonEditMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceLogisticUnitFeature = new System.Windows.Forms.BindingSource(this.components);
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceConnectedServices = new System.Windows.Forms.BindingSource(this.components);
            this.groupControlConnectedServices = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonConnectedUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConnectedDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConnectedRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConnectedAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlConnectedServices = new DevExpress.XtraGrid.GridControl();
            this.gridViewConnectedServices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colServicesQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicesSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicesMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicesTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicesServiceItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditService = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEditConnectedQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditConnectedUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditConnectedTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCalcEditConnectedPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colConnectedValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedValueBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePrices = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEditExchangeRateDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditCurrency2 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceWarehouse = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.plannedDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateIssueDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEditOwner = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit3 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceUsers = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditUpdatePricesWithShippedUnitsValue = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonEditRecipient = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.lookUpEditProject = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit4View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditPaymentWay = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemPaymentWay = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).BeginInit();
            this.positionsGridGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGridButtons)).BeginInit();
            this.panelControlGridButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSumDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPriceBeforeDiscount)).BeginInit();
            this.xtraTabPageRecipient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShippingAddress)).BeginInit();
            this.groupControlShippingAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courierDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnitFeature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConnectedServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlConnectedServices)).BeginInit();
            this.groupControlConnectedServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConnectedServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConnectedServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditConnectedQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectedUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectedTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditConnectedPrice)).BeginInit();
            this.xtraTabPagePrices.SuspendLayout();
            this.xtraTabPageAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateIssueDateEdit.Properties)).BeginInit();
            this.xtraTabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdatePricesWithShippedUnitsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentWay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl1.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl1.Controls.Add(this.dateIssueDateEdit);
            this.layoutControl1.Controls.Add(this.buttonEditRecipient);
            this.layoutControl1.Controls.Add(this.lookUpEditCurrency);
            this.layoutControl1.Controls.Add(this.searchLookUpEditOwner);
            this.layoutControl1.Controls.Add(this.lookUpEditProject);
            this.layoutControl1.Controls.Add(this.positionsGridGroupControl);
            this.layoutControl1.Controls.Add(this.groupControlConnectedServices);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 674);
            // 
            // positionsGridGroupControl
            // 
            this.positionsGridGroupControl.Controls.Add(this.layoutControl4);
            this.positionsGridGroupControl.Name = "positionsGridGroupControl";
            this.positionsGridGroupControl.Text = "Positions";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItemRecipient,
            this.layoutControlItem34,
            this.layoutControlItemOwner,
            this.layoutControlItem23,
            this.simpleSeparator2,
            this.layoutControlItem2,
            this.layoutControlItem28});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 674);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(880, 330);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // shippingDocumentDtoBindingSource
            // 
            this.shippingDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.positionsBindingSource;
            this.gridControl.MainView = this.gridViewPositions;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditMaterial,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemCalcEditPriceBeforeDiscount,
            this.repositoryItemTextEditPercent,
            this.repositoryItemCalcEditPrice,
            this.repositoryItemLookUpEditTax});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPositionOrder,
            this.colOrderPosition,
            this.colMaterial,
            this.colMaterialExternalReference,
            this.colPlannedQuantity,
            this.colUnit,
            this.colUnitPriceBeforeDiscount,
            this.colDiscountPercent,
            this.colSingleUnitPriceInCurrency,
            this.colTaxRate,
            this.colValueNetto,
            this.colTaxValue,
            this.colValueBrutto,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colRemarks});
            this.gridViewPositions.GridControl = this.gridControl;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPositions.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridViewOnCustomRowCellEdit);
            this.gridViewPositions.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewPositions_ValidatingEditor);
            // 
            // colPlannedQuantity
            // 
            this.colPlannedQuantity.Caption = "Quantity";
            this.colPlannedQuantity.ColumnEdit = this.repositoryItemTextEditQuantity;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.Visible = true;
            this.colPlannedQuantity.VisibleIndex = 2;
            // 
            // colMaterial
            // 
            this.colMaterial.Caption = "Material";
            this.colMaterial.ColumnEdit = this.repositoryItemButtonEditMaterial;
            this.colMaterial.FieldName = "Material";
            this.colMaterial.Name = "colMaterial";
            this.colMaterial.Visible = true;
            this.colMaterial.VisibleIndex = 0;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.panelControlGridButtons);
            this.layoutControl4.Controls.Add(this.gridControl);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(900, 306);
            // 
            // panelControlGridButtons
            // 
            this.panelControlGridButtons.Controls.Add(this.simpleButtonAdd);
            this.panelControlGridButtons.Controls.Add(this.removeSimpleButton);
            this.panelControlGridButtons.Controls.Add(this.simpleButtonMoveUp);
            this.panelControlGridButtons.Controls.Add(this.simpleButtonMoveDown);
            this.panelControlGridButtons.Controls.Add(this.simpleButtonImport);
            this.panelControlGridButtons.Controls.Add(this.checkButtonDiscounted);
            this.panelControlGridButtons.Name = "panelControlGridButtons";
            this.panelControlGridButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // removeSimpleButton
            // 
            this.removeSimpleButton.Location = new System.Drawing.Point(140, 4);
            this.removeSimpleButton.Name = "removeSimpleButton";
            this.removeSimpleButton.Size = new System.Drawing.Size(130, 26);
            this.removeSimpleButton.Text = "Remove";
            this.removeSimpleButton.Click += new System.EventHandler(this.SimpleButtonRemoveClick);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.simpleSeparator1,
            this.layoutControlItem13});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(900, 306);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.gridControl;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(880, 250);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 34);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(880, 2);
            this.simpleSeparator1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.panelControlGridButtons;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto);
            // 
            // colSingleUnitPriceInCurrency
            // 
            this.colSingleUnitPriceInCurrency.Caption = "Net unit price";
            this.colSingleUnitPriceInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Name = "colSingleUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Visible = true;
            this.colSingleUnitPriceInCurrency.VisibleIndex = 4;
            // 
            // mesurementUnitBindingSource
            // 
            this.mesurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // taxRateBindingSource
            // 
            this.taxRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            // 
            // colTaxRate
            // 
            this.colTaxRate.Caption = "Tax rate";
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTax;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.Visible = true;
            this.colTaxRate.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditUnit
            // 
            this.repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            this.repositoryItemLookUpEditUnit.DataSource = this.mesurementUnitBindingSource;
            this.repositoryItemLookUpEditUnit.DisplayMember = "Description";
            // 
            // repositoryItemTextEditQuantity
            // 
            this.repositoryItemTextEditQuantity.Name = "repositoryItemTextEditQuantity";
            // 
            // repositoryItemLookUpEditTax
            // 
            this.repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            this.repositoryItemLookUpEditTax.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEditTax.DisplayMember = "Name";
            // 
            // documentNumberTextEdit
            // 
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Number", true));
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl1;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.documentNumberTextEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem3.Text = "Number";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            // 
            // colValueNetto
            // 
            this.colValueNetto.Caption = "Net value";
            this.colValueNetto.FieldName = "colValueNetto";
            this.colValueNetto.Name = "colValueNetto";
            this.colValueNetto.Visible = true;
            this.colValueNetto.VisibleIndex = 6;
            this.colValueNetto.OptionsColumn.AllowEdit = false;
            this.colValueNetto.UnboundExpression = "[NetUnitPriceInCurrency] * [PlannedQuantity]";
            this.colValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxValue
            // 
            this.colTaxValue.Caption = "Tax value";
            this.colTaxValue.FieldName = "colTaxValue";
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.Visible = true;
            this.colTaxValue.VisibleIndex = 7;
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.UnboundExpression = "[colValueNetto] * [TaxRate.Value]";
            this.colTaxValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueBrutto
            // 
            this.colValueBrutto.Caption = "Gross value";
            this.colValueBrutto.FieldName = "colValueBrutto";
            this.colValueBrutto.Name = "colValueBrutto";
            this.colValueBrutto.Visible = true;
            this.colValueBrutto.VisibleIndex = 8;
            this.colValueBrutto.OptionsColumn.AllowEdit = false;
            this.colValueBrutto.UnboundExpression = "[colValueNetto] + [colTaxValue]";
            this.colValueBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // checkButtonDiscounted
            // 
            this.checkButtonDiscounted.Location = new System.Drawing.Point(680, 4);
            this.checkButtonDiscounted.Name = "checkButtonDiscounted";
            this.checkButtonDiscounted.Size = new System.Drawing.Size(130, 26);
            this.checkButtonDiscounted.Text = "Discount";
            this.checkButtonDiscounted.Click += new System.EventHandler(this.checkButtonDiscounted_Click);
            // 
            // colUnitPriceBeforeDiscount
            // 
            this.colUnitPriceBeforeDiscount.Caption = "Price before discount";
            this.colUnitPriceBeforeDiscount.ColumnEdit = this.repositoryItemCalcEditPriceBeforeDiscount;
            this.colUnitPriceBeforeDiscount.FieldName = "NetUnitPriceBeforeDiscount";
            this.colUnitPriceBeforeDiscount.Name = "colUnitPriceBeforeDiscount";
            this.colUnitPriceBeforeDiscount.Visible = false;
            // 
            // colDiscountPercent
            // 
            this.colDiscountPercent.Caption = "Discount %";
            this.colDiscountPercent.ColumnEdit = this.repositoryItemTextEditPercent;
            this.colDiscountPercent.FieldName = "DiscountPercent";
            this.colDiscountPercent.Name = "colDiscountPercent";
            this.colDiscountPercent.Visible = false;
            // 
            // repositoryItemTextEditPercent
            // 
            this.repositoryItemTextEditPercent.Name = "repositoryItemTextEditPercent";
            this.repositoryItemTextEditPercent.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditPercent_EditValueChanged);
            // 
            // ownerDtoBindingSource
            // 
            this.ownerDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);
            // 
            // simpleButtonNumeration
            // 
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl1;
            this.simpleButtonNumeration.Text = "Numeration";
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonNumeration;
            this.layoutControlItem6.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl1;
            this.simpleButtonRefresh.Text = "Refresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.SimpleButtonRefreshClick);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButtonRefresh;
            this.layoutControlItem7.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // repositoryItemCalcEditPrice
            // 
            this.repositoryItemCalcEditPrice.Name = "repositoryItemCalcEditPrice";
            this.repositoryItemCalcEditPrice.Leave += new System.EventHandler(this.RepositoryItemCalcEditPrice_Leave);
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControlMain.Size = new System.Drawing.Size(900, 700);
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageAdvanced,
            this.xtraTabPageRecipient,
            this.xtraTabPagePrices,
            this.xtraTabPageSettings,
            this.xtraTabPageAttachments});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            // 
            // xtraTabPageBasic
            // 
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            this.xtraTabPageBasic.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageBasic.Text = "Basic";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.xtraTabControlMain);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(900, 620);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(900, 620);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.xtraTabControlMain;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(880, 600);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // xtraTabPageAdvanced
            // 
            this.xtraTabPageAdvanced.Controls.Add(this.layoutControl5);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            this.xtraTabPageAdvanced.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAdvanced.Text = "Advanced";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.plannedDeliveryDateEdit);
            this.layoutControl5.Controls.Add(this.dateEdit1);
            this.layoutControl5.Controls.Add(this.textEdit3);
            this.layoutControl5.Controls.Add(this.textEdit4);
            this.layoutControl5.Controls.Add(this.textEdit5);
            this.layoutControl5.Controls.Add(this.textEdit6);
            this.layoutControl5.Controls.Add(this.textEdit7);
            this.layoutControl5.Controls.Add(this.textEdit8);
            this.layoutControl5.Controls.Add(this.textEdit9);
            this.layoutControl5.Controls.Add(this.textEdit10);
            this.layoutControl5.Controls.Add(this.searchLookUpEditRegion);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit1);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit2);
            this.layoutControl5.Controls.Add(this.searchLookUpEdit3);
            this.layoutControl5.Controls.Add(this.searchLookUpEditCourierDocument);
            this.layoutControl5.Controls.Add(this.lookUpEditPaymentWay);
            this.layoutControl5.Controls.Add(this.textEdit2);
            this.layoutControl5.Controls.Add(this.checkEditAllowExpired);
            this.layoutControl5.Controls.Add(this.textEdit1);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(900, 356);
            // 
            // checkEditAllowExpired
            // 
            this.checkEditAllowExpired.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "AllowExpiredMaterials", true));
            this.checkEditAllowExpired.Name = "checkEditAllowExpired";
            this.checkEditAllowExpired.Properties.Caption = "Allow expired materials";
            this.checkEditAllowExpired.StyleController = this.layoutControl5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem37,
            this.layoutControlItem41,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem1,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem35,
            this.layoutControlItem42,
            this.layoutControlItem25,
            this.layoutControlItemPaymentWay,
            this.layoutControlItemSumDiscount,
            this.layoutControlItemAllowExpired,
            this.layoutControlItem5});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(900, 356);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(880, 120);
            this.layoutControlItem5.Text = "Comment";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItemAllowExpired
            // 
            this.layoutControlItemAllowExpired.Control = this.checkEditAllowExpired;
            this.layoutControlItemAllowExpired.Location = new System.Drawing.Point(440, 192);
            this.layoutControlItemAllowExpired.Name = "layoutControlItemAllowExpired";
            this.layoutControlItemAllowExpired.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemAllowExpired.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAllowExpired.TextVisible = false;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "DocumentDiscount", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl5;
            // 
            // layoutControlItemSumDiscount
            // 
            this.layoutControlItemSumDiscount.Control = this.textEdit2;
            this.layoutControlItemSumDiscount.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemSumDiscount.Name = "layoutControlItemSumDiscount";
            this.layoutControlItemSumDiscount.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemSumDiscount.Text = "Document discount";
            this.layoutControlItemSumDiscount.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "UserComment", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl5;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "ExternalDocumentNumber", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl5;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "OrderNumber", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit3;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem9.Text = "Order number";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit4;
            this.layoutControlItem10.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem10.Text = "External document number";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "TrailerNumber", true));
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.StyleController = this.layoutControl5;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CarNumber", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.StyleController = this.layoutControl5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit5;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem11.Text = "Car number";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit6;
            this.layoutControlItem12.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem12.Text = "Trailer number";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Waybill", true));
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.StyleController = this.layoutControl5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit7;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem15.Text = "Waybill";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CustomerDocumentNumber", true));
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.StyleController = this.layoutControl5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit8;
            this.layoutControlItem16.Location = new System.Drawing.Point(440, 72);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem16.Text = "Customer document number";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(110, 16);
            // 
            // repositoryItemCalcEditPriceBeforeDiscount
            // 
            this.repositoryItemCalcEditPriceBeforeDiscount.Name = "repositoryItemCalcEditPriceBeforeDiscount";
            this.repositoryItemCalcEditPriceBeforeDiscount.EditValueChanged += new System.EventHandler(this.repositoryItemCalcEditPriceBeforeDiscount_EditValueChanged);
            // 
            // xtraTabPageRecipient
            // 
            this.xtraTabPageRecipient.Controls.Add(this.layoutControl6);
            this.xtraTabPageRecipient.Name = "xtraTabPageRecipient";
            this.xtraTabPageRecipient.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageRecipient.Text = "Recipient";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.memoEditRecipientDetails2);
            this.layoutControl6.Controls.Add(this.checkEditCod);
            this.layoutControl6.Controls.Add(this.textEditCodValue);
            this.layoutControl6.Controls.Add(this.panelControl2);
            this.layoutControl6.Controls.Add(this.groupControlShippingAddress);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(900, 458);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem22,
            this.layoutControlItem21});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(900, 458);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // textEditCodValue
            // 
            this.textEditCodValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CodValue", true));
            this.textEditCodValue.Name = "textEditCodValue";
            this.textEditCodValue.StyleController = this.layoutControl6;
            // 
            // checkEditCod
            // 
            this.checkEditCod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Cod", true));
            this.checkEditCod.Name = "checkEditCod";
            this.checkEditCod.Properties.Caption = "Cash on delivery";
            this.checkEditCod.StyleController = this.layoutControl6;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.checkEditCod;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEditCodValue;
            this.layoutControlItem18.Location = new System.Drawing.Point(440, 80);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem18.Text = "COD value";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(110, 16);
            // 
            // memoEditRecipientDetails2
            // 
            this.memoEditRecipientDetails2.Name = "memoEditRecipientDetails2";
            this.memoEditRecipientDetails2.Properties.ReadOnly = true;
            this.memoEditRecipientDetails2.StyleController = this.layoutControl6;
            this.memoEditRecipientDetails2.Click += new System.EventHandler(this.MemoEditRecipientDetailsClick);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.memoEditRecipientDetails2;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(880, 80);
            this.layoutControlItem20.Text = "Recipient";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(110, 16);
            // 
            // groupControlShippingAddress
            // 
            this.groupControlShippingAddress.Name = "groupControlShippingAddress";
            this.groupControlShippingAddress.Text = "Shipping address";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.groupControlShippingAddress;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(880, 300);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButtonGetAddressFromSupplier);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.panelControl2;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // simpleButtonGetAddressFromSupplier
            // 
            this.simpleButtonGetAddressFromSupplier.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonGetAddressFromSupplier.Name = "simpleButtonGetAddressFromSupplier";
            this.simpleButtonGetAddressFromSupplier.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonGetAddressFromSupplier.Text = "Address from recipient";
            this.simpleButtonGetAddressFromSupplier.Click += new System.EventHandler(this.SimpleButtonGetAddressFromRecipientOnClick);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lookUpEditProject;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem23.Text = "Project";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceProject
            // 
            this.bindingSourceProject.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ProjectDto);
            // 
            // colMaterialExternalReference
            // 
            this.colMaterialExternalReference.Caption = "External reference";
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            this.colMaterialExternalReference.Visible = true;
            this.colMaterialExternalReference.VisibleIndex = 1;
            // 
            // searchLookUpEditRegion
            // 
            this.searchLookUpEditRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Region", true));
            this.searchLookUpEditRegion.Name = "searchLookUpEditRegion";
            this.searchLookUpEditRegion.Properties.DataSource = this.bindingSourceRegion;
            this.searchLookUpEditRegion.Properties.DisplayMember = "Name";
            this.searchLookUpEditRegion.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditRegion.StyleController = this.layoutControl5;
            // 
            // bindingSourceRegion
            // 
            this.bindingSourceRegion.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.RegionDto);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference3,
            this.colName3});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference3
            // 
            this.colReference3.Caption = "Reference";
            this.colReference3.FieldName = "Reference";
            this.colReference3.Name = "colReference3";
            this.colReference3.Visible = true;
            this.colReference3.VisibleIndex = 0;
            // 
            // colName3
            // 
            this.colName3.Caption = "Name";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 1;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.searchLookUpEditRegion;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem24.Text = "Region";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Location = new System.Drawing.Point(545, 4);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonImport.Text = "Import";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonMoveUp
            // 
            this.simpleButtonMoveUp.Location = new System.Drawing.Point(275, 4);
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonMoveUp.Text = "Move up";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.simpleButtonMoveUp_Click);
            // 
            // simpleButtonMoveDown
            // 
            this.simpleButtonMoveDown.Location = new System.Drawing.Point(410, 4);
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonMoveDown.Text = "Move down";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.simpleButtonMoveDown_Click);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // searchLookUpEditCourierDocument
            // 
            this.searchLookUpEditCourierDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CourierDocumentItem", true));
            this.searchLookUpEditCourierDocument.Name = "searchLookUpEditCourierDocument";
            this.searchLookUpEditCourierDocument.Properties.DataSource = this.courierDocumentsBindingSource;
            this.searchLookUpEditCourierDocument.Properties.DisplayMember = "Number";
            this.searchLookUpEditCourierDocument.Properties.PopupView = this.gridView3;
            this.searchLookUpEditCourierDocument.StyleController = this.layoutControl5;
            // 
            // courierDocumentsBindingSource
            // 
            this.courierDocumentsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentDto);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colShippingAddress,
            this.colShippingAddress1,
            this.colShippingAddress2,
            this.colShippingAddress3});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colNumber
            // 
            this.colNumber.Caption = "Number";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            // 
            // colShippingAddress
            // 
            this.colShippingAddress.Caption = "Name";
            this.colShippingAddress.FieldName = "ShippingAddress.Name";
            this.colShippingAddress.Name = "colShippingAddress";
            this.colShippingAddress.Visible = true;
            this.colShippingAddress.VisibleIndex = 1;
            // 
            // colShippingAddress1
            // 
            this.colShippingAddress1.Caption = "Street";
            this.colShippingAddress1.FieldName = "ShippingAddress.Street";
            this.colShippingAddress1.Name = "colShippingAddress1";
            this.colShippingAddress1.Visible = true;
            this.colShippingAddress1.VisibleIndex = 2;
            // 
            // colShippingAddress2
            // 
            this.colShippingAddress2.Caption = "Postal code";
            this.colShippingAddress2.FieldName = "ShippingAddress.PostalCode";
            this.colShippingAddress2.Name = "colShippingAddress2";
            this.colShippingAddress2.Visible = true;
            this.colShippingAddress2.VisibleIndex = 3;
            // 
            // colShippingAddress3
            // 
            this.colShippingAddress3.Caption = "City";
            this.colShippingAddress3.FieldName = "ShippingAddress.City";
            this.colShippingAddress3.Name = "colShippingAddress3";
            this.colShippingAddress3.Visible = true;
            this.colShippingAddress3.VisibleIndex = 4;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.searchLookUpEditCourierDocument;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem25.Text = "Courier document";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit9
            // 
            this.textEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "ExternalInvoiceNumber", true));
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.StyleController = this.layoutControl5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEdit9;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem26.Text = "External invoice number";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(110, 16);
            // 
            // repositoryItemButtonEditMaterial
            // 
            this.repositoryItemButtonEditMaterial.Name = "repositoryItemButtonEditMaterial";
            this.repositoryItemButtonEditMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditMaterial_Click);
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "LogisticUnitFeature", true));
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.DataSource = this.bindingSourceLogisticUnitFeature;
            this.searchLookUpEdit1.Properties.DisplayMember = "Name";
            this.searchLookUpEdit1.Properties.PopupView = this.gridView4;
            this.searchLookUpEdit1.StyleController = this.layoutControl5;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference2,
            this.colName2});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.searchLookUpEdit1;
            this.layoutControlItem27.Location = new System.Drawing.Point(440, 120);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem27.Text = "Logistic unit feature";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceLogisticUnitFeature
            // 
            this.bindingSourceLogisticUnitFeature.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFeatureDto);
            // 
            // colReference2
            // 
            this.colReference2.Caption = "Reference";
            this.colReference2.FieldName = "Reference";
            this.colReference2.Name = "colReference2";
            this.colReference2.Visible = true;
            this.colReference2.VisibleIndex = 0;
            // 
            // colName2
            // 
            this.colName2.Caption = "Name";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 1;
            // 
            // bindingSourceConnectedServices
            // 
            this.bindingSourceConnectedServices.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentConnectedServiceDto);
            // 
            // groupControlConnectedServices
            // 
            this.groupControlConnectedServices.Controls.Add(this.layoutControl7);
            this.groupControlConnectedServices.Name = "groupControlConnectedServices";
            this.groupControlConnectedServices.Text = "Connected services";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.panelControl3);
            this.layoutControl7.Controls.Add(this.gridControlConnectedServices);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(900, 204);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.simpleButtonConnectedAdd);
            this.panelControl3.Controls.Add(this.simpleButtonConnectedRemove);
            this.panelControl3.Controls.Add(this.simpleButtonConnectedUp);
            this.panelControl3.Controls.Add(this.simpleButtonConnectedDown);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // simpleButtonConnectedUp
            // 
            this.simpleButtonConnectedUp.Location = new System.Drawing.Point(275, 4);
            this.simpleButtonConnectedUp.Name = "simpleButtonConnectedUp";
            this.simpleButtonConnectedUp.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonConnectedUp.Text = "Move up";
            this.simpleButtonConnectedUp.Click += new System.EventHandler(this.simpleButtonConnectedUp_Click);
            // 
            // simpleButtonConnectedDown
            // 
            this.simpleButtonConnectedDown.Location = new System.Drawing.Point(410, 4);
            this.simpleButtonConnectedDown.Name = "simpleButtonConnectedDown";
            this.simpleButtonConnectedDown.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonConnectedDown.Text = "Move down";
            this.simpleButtonConnectedDown.Click += new System.EventHandler(this.simpleButtonConnectedDown_Click);
            // 
            // simpleButtonConnectedRemove
            // 
            this.simpleButtonConnectedRemove.Location = new System.Drawing.Point(140, 4);
            this.simpleButtonConnectedRemove.Name = "simpleButtonConnectedRemove";
            this.simpleButtonConnectedRemove.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonConnectedRemove.Text = "Remove";
            this.simpleButtonConnectedRemove.Click += new System.EventHandler(this.simpleButtonConnectedRemove_Click);
            // 
            // simpleButtonConnectedAdd
            // 
            this.simpleButtonConnectedAdd.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonConnectedAdd.Name = "simpleButtonConnectedAdd";
            this.simpleButtonConnectedAdd.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonConnectedAdd.Text = "Add";
            this.simpleButtonConnectedAdd.Click += new System.EventHandler(this.simpleButtonConnectedAdd_Click);
            // 
            // gridControlConnectedServices
            // 
            this.gridControlConnectedServices.DataSource = this.bindingSourceConnectedServices;
            this.gridControlConnectedServices.MainView = this.gridViewConnectedServices;
            this.gridControlConnectedServices.Name = "gridControlConnectedServices";
            this.gridControlConnectedServices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditService,
            this.repositoryItemTextEditConnectedQuantity,
            this.repositoryItemLookUpEditConnectedUnit,
            this.repositoryItemCalcEditConnectedPrice,
            this.repositoryItemLookUpEditConnectedTaxRate});
            this.gridControlConnectedServices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConnectedServices});
            // 
            // gridViewConnectedServices
            // 
            this.gridViewConnectedServices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colPositionOrder1,
            this.colServicesServiceItem,
            this.colServicesQuantity,
            this.colServicesMeasurementUnit,
            this.colServicesSingleUnitPrice,
            this.colServicesTaxRate,
            this.colConnectedValueNetto,
            this.colConnectedTaxValue,
            this.colConnectedValueBrutto});
            this.gridViewConnectedServices.GridControl = this.gridControlConnectedServices;
            this.gridViewConnectedServices.Name = "gridViewConnectedServices";
            this.gridViewConnectedServices.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30,
            this.layoutControlItem29});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(900, 204);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.panelControl3;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.gridControlConnectedServices;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(880, 150);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.groupControlConnectedServices;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(880, 200);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // colServicesQuantity
            // 
            this.colServicesQuantity.Caption = "Quantity";
            this.colServicesQuantity.ColumnEdit = this.repositoryItemTextEditConnectedQuantity;
            this.colServicesQuantity.FieldName = "Quantity";
            this.colServicesQuantity.Name = "colServicesQuantity";
            this.colServicesQuantity.Visible = true;
            this.colServicesQuantity.VisibleIndex = 1;
            // 
            // colServicesSingleUnitPrice
            // 
            this.colServicesSingleUnitPrice.Caption = "Net unit price";
            this.colServicesSingleUnitPrice.ColumnEdit = this.repositoryItemCalcEditConnectedPrice;
            this.colServicesSingleUnitPrice.FieldName = "SingleUnitPrice";
            this.colServicesSingleUnitPrice.Name = "colServicesSingleUnitPrice";
            this.colServicesSingleUnitPrice.Visible = true;
            this.colServicesSingleUnitPrice.VisibleIndex = 3;
            // 
            // colServicesMeasurementUnit
            // 
            this.colServicesMeasurementUnit.Caption = "Unit";
            this.colServicesMeasurementUnit.ColumnEdit = this.repositoryItemLookUpEditConnectedUnit;
            this.colServicesMeasurementUnit.FieldName = "MeasurementUnit";
            this.colServicesMeasurementUnit.Name = "colServicesMeasurementUnit";
            this.colServicesMeasurementUnit.Visible = true;
            this.colServicesMeasurementUnit.VisibleIndex = 2;
            // 
            // colServicesTaxRate
            // 
            this.colServicesTaxRate.Caption = "Tax rate";
            this.colServicesTaxRate.ColumnEdit = this.repositoryItemLookUpEditConnectedTaxRate;
            this.colServicesTaxRate.FieldName = "TaxRate";
            this.colServicesTaxRate.Name = "colServicesTaxRate";
            this.colServicesTaxRate.Visible = true;
            this.colServicesTaxRate.VisibleIndex = 4;
            // 
            // colServicesServiceItem
            // 
            this.colServicesServiceItem.Caption = "Service";
            this.colServicesServiceItem.ColumnEdit = this.repositoryItemButtonEditService;
            this.colServicesServiceItem.FieldName = "ServiceItem";
            this.colServicesServiceItem.Name = "colServicesServiceItem";
            this.colServicesServiceItem.Visible = true;
            this.colServicesServiceItem.VisibleIndex = 0;
            // 
            // colId1
            // 
            this.colId1.Caption = "Id";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = false;
            // 
            // repositoryItemButtonEditService
            // 
            this.repositoryItemButtonEditService.Name = "repositoryItemButtonEditService";
            this.repositoryItemButtonEditService.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditService.Click += new System.EventHandler(this.repositoryItemButtonEditService_Click);
            // 
            // repositoryItemTextEditConnectedQuantity
            // 
            this.repositoryItemTextEditConnectedQuantity.Name = "repositoryItemTextEditConnectedQuantity";
            // 
            // repositoryItemLookUpEditConnectedUnit
            // 
            this.repositoryItemLookUpEditConnectedUnit.Name = "repositoryItemLookUpEditConnectedUnit";
            this.repositoryItemLookUpEditConnectedUnit.DataSource = this.mesurementUnitBindingSource;
            this.repositoryItemLookUpEditConnectedUnit.DisplayMember = "Description";
            // 
            // repositoryItemLookUpEditConnectedTaxRate
            // 
            this.repositoryItemLookUpEditConnectedTaxRate.Name = "repositoryItemLookUpEditConnectedTaxRate";
            this.repositoryItemLookUpEditConnectedTaxRate.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEditConnectedTaxRate.DisplayMember = "Name";
            // 
            // repositoryItemCalcEditConnectedPrice
            // 
            this.repositoryItemCalcEditConnectedPrice.Name = "repositoryItemCalcEditConnectedPrice";
            // 
            // colConnectedValueNetto
            // 
            this.colConnectedValueNetto.Caption = "Net value";
            this.colConnectedValueNetto.FieldName = "colConnectedValueNetto";
            this.colConnectedValueNetto.Name = "colConnectedValueNetto";
            this.colConnectedValueNetto.Visible = true;
            this.colConnectedValueNetto.VisibleIndex = 5;
            this.colConnectedValueNetto.OptionsColumn.AllowEdit = false;
            this.colConnectedValueNetto.UnboundExpression = "[SingleUnitPrice] * [Quantity]";
            this.colConnectedValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colConnectedTaxValue
            // 
            this.colConnectedTaxValue.Caption = "Tax value";
            this.colConnectedTaxValue.FieldName = "colConnectedTaxValue";
            this.colConnectedTaxValue.Name = "colConnectedTaxValue";
            this.colConnectedTaxValue.Visible = true;
            this.colConnectedTaxValue.VisibleIndex = 6;
            this.colConnectedTaxValue.OptionsColumn.AllowEdit = false;
            this.colConnectedTaxValue.UnboundExpression = "[colConnectedValueNetto] * [TaxRate.Value]";
            this.colConnectedTaxValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colConnectedValueBrutto
            // 
            this.colConnectedValueBrutto.Caption = "Gross value";
            this.colConnectedValueBrutto.FieldName = "colConnectedValueBrutto";
            this.colConnectedValueBrutto.Name = "colConnectedValueBrutto";
            this.colConnectedValueBrutto.Visible = true;
            this.colConnectedValueBrutto.VisibleIndex = 7;
            this.colConnectedValueBrutto.OptionsColumn.AllowEdit = false;
            this.colConnectedValueBrutto.UnboundExpression = "[colConnectedValueNetto] + [colConnectedTaxValue]";
            this.colConnectedValueBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // xtraTabPagePrices
            // 
            this.xtraTabPagePrices.Controls.Add(this.layoutControl8);
            this.xtraTabPagePrices.Name = "xtraTabPagePrices";
            this.xtraTabPagePrices.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPagePrices.Text = "Prices and currency";
            // 
            // xtraTabPageAttachments
            // 
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            this.xtraTabPageAttachments.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAttachments.Text = "Attachments";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.lookUpEditCurrency2);
            this.layoutControl8.Controls.Add(this.textEditExchangeRate);
            this.layoutControl8.Controls.Add(this.dateEditExchangeRateDate);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(900, 492);
            // 
            // dateEditExchangeRateDate
            // 
            this.dateEditExchangeRateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CurrencyExchangeRateDate", true));
            this.dateEditExchangeRateDate.Name = "dateEditExchangeRateDate";
            this.dateEditExchangeRateDate.StyleController = this.layoutControl8;
            this.dateEditExchangeRateDate.EditValueChanged += new System.EventHandler(this.CurrencyDateChanged);
            // 
            // textEditExchangeRate
            // 
            this.textEditExchangeRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CurrencyExchangeRate", true));
            this.textEditExchangeRate.Name = "textEditExchangeRate";
            this.textEditExchangeRate.StyleController = this.layoutControl8;
            // 
            // lookUpEditCurrency2
            // 
            this.lookUpEditCurrency2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Currency", true));
            this.lookUpEditCurrency2.Name = "lookUpEditCurrency2";
            this.lookUpEditCurrency2.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency2.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency2.StyleController = this.layoutControl8;
            this.lookUpEditCurrency2.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.emptySpaceItem1});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(900, 492);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lookUpEditCurrency2;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem31.Text = "Currency";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(110, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 400);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.textEditExchangeRate;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem32.Text = "Exchange rate";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dateEditExchangeRateDate;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem33.Text = "Exchange rate date";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lookUpEditCurrency
            // 
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Currency", true));
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency.StyleController = this.layoutControl1;
            this.lookUpEditCurrency.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // bindingSourceWarehouse
            // 
            this.bindingSourceWarehouse.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto);
            // 
            // searchLookUpEdit2
            // 
            this.searchLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "AdvisedWarehouse", true));
            this.searchLookUpEdit2.Name = "searchLookUpEdit2";
            this.searchLookUpEdit2.Properties.DataSource = this.bindingSourceWarehouse;
            this.searchLookUpEdit2.Properties.DisplayMember = "Name";
            this.searchLookUpEdit2.Properties.PopupView = this.searchLookUpEdit2View;
            this.searchLookUpEdit2.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference4,
            this.colName4});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference4
            // 
            this.colReference4.Caption = "Reference";
            this.colReference4.FieldName = "Reference";
            this.colReference4.Name = "colReference4";
            this.colReference4.Visible = true;
            this.colReference4.VisibleIndex = 0;
            // 
            // colName4
            // 
            this.colName4.Caption = "Name";
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            this.colName4.Visible = true;
            this.colName4.VisibleIndex = 1;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.searchLookUpEdit2;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem35.Text = "Warehouse";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // lookUpEditDefinition
            // 
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl1;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.lookUpEditDefinition;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem36.Text = "Numbering";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(110, 16);
            // 
            // plannedDeliveryDateEdit
            // 
            this.plannedDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "PlannedDate", true));
            this.plannedDeliveryDateEdit.Name = "plannedDeliveryDateEdit";
            this.plannedDeliveryDateEdit.StyleController = this.layoutControl5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.plannedDeliveryDateEdit;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem37.Text = "Planned date";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(110, 16);
            // 
            // dateIssueDateEdit
            // 
            this.dateIssueDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "IssueDate", true));
            this.dateIssueDateEdit.Name = "dateIssueDateEdit";
            this.dateIssueDateEdit.StyleController = this.layoutControl1;
            this.dateIssueDateEdit.EditValueChanged += new System.EventHandler(this.IssueDateChanged);
            // 
            // colLength
            // 
            this.colLength.Caption = "Length";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 9;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Width";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 10;
            // 
            // colPositionOrder
            // 
            this.colPositionOrder.Caption = "Position order";
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.Name = "colPositionOrder";
            this.colPositionOrder.Visible = false;
            // 
            // colPositionOrder1
            // 
            this.colPositionOrder1.Caption = "Position order";
            this.colPositionOrder1.FieldName = "PositionOrder";
            this.colPositionOrder1.Name = "colPositionOrder1";
            this.colPositionOrder1.Visible = false;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Height";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 11;
            // 
            // colOrderPosition
            // 
            this.colOrderPosition.Caption = "Order position";
            this.colOrderPosition.FieldName = "OrderPosition";
            this.colOrderPosition.Name = "colOrderPosition";
            this.colOrderPosition.Visible = false;
            // 
            // xtraTabPageSettings
            // 
            this.xtraTabPageSettings.Controls.Add(this.layoutControl9);
            this.xtraTabPageSettings.Name = "xtraTabPageSettings";
            this.xtraTabPageSettings.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageSettings.Text = "Settings";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.checkEdit8);
            this.layoutControl9.Controls.Add(this.checkEdit9);
            this.layoutControl9.Controls.Add(this.checkEdit10);
            this.layoutControl9.Controls.Add(this.checkEditUpdatePricesWithShippedUnitsValue);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.Root;
            this.layoutControl9.Size = new System.Drawing.Size(900, 492);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem43});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 492);
            this.Root.TextVisible = false;
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "SetParentInProgressAfterCreating", true));
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "Set parent in progress after creating";
            this.checkEdit10.StyleController = this.layoutControl9;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "CloseParentDocumentAfterClosing", true));
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "Close parent document after closing";
            this.checkEdit9.StyleController = this.layoutControl9;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "AllowEditingIfFromExternalSystem", true));
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Allow editing if from external system";
            this.checkEdit8.StyleController = this.layoutControl9;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.checkEdit8;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEdit9;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEdit10;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // searchLookUpEditOwner
            // 
            this.searchLookUpEditOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Owner", true));
            this.searchLookUpEditOwner.Name = "searchLookUpEditOwner";
            this.searchLookUpEditOwner.Properties.DataSource = this.ownerDtoBindingSource;
            this.searchLookUpEditOwner.Properties.DisplayMember = "Name";
            this.searchLookUpEditOwner.Properties.PopupView = this.gridView11;
            this.searchLookUpEditOwner.StyleController = this.layoutControl1;
            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference1,
            this.colName1,
            this.colNip1});
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // colReference1
            // 
            this.colReference1.Caption = "Reference";
            this.colReference1.FieldName = "Reference";
            this.colReference1.Name = "colReference1";
            this.colReference1.Visible = true;
            this.colReference1.VisibleIndex = 0;
            // 
            // colName1
            // 
            this.colName1.Caption = "Name";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            // 
            // colNip1
            // 
            this.colNip1.Caption = "NIP";
            this.colNip1.FieldName = "Nip";
            this.colNip1.Name = "colNip1";
            this.colNip1.Visible = true;
            this.colNip1.VisibleIndex = 2;
            // 
            // layoutControlItemOwner
            // 
            this.layoutControlItemOwner.Control = this.searchLookUpEditOwner;
            this.layoutControlItemOwner.Location = new System.Drawing.Point(440, 74);
            this.layoutControlItemOwner.Name = "layoutControlItemOwner";
            this.layoutControlItemOwner.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemOwner.Text = "Owner";
            this.layoutControlItemOwner.TextSize = new System.Drawing.Size(110, 16);
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "DateWarehouseLeave", true));
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.StyleController = this.layoutControl5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.dateEdit1;
            this.layoutControlItem41.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem41.Text = "Warehouse leave date";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "Remarks";
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 12;
            // 
            // searchLookUpEdit3
            // 
            this.searchLookUpEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "AdvisedUser", true));
            this.searchLookUpEdit3.Name = "searchLookUpEdit3";
            this.searchLookUpEdit3.Properties.DataSource = this.bindingSourceUsers;
            this.searchLookUpEdit3.Properties.DisplayMember = "Login";
            this.searchLookUpEdit3.Properties.PopupView = this.searchLookUpEdit3View;
            this.searchLookUpEdit3.StyleController = this.layoutControl5;
            // 
            // bindingSourceUsers
            // 
            this.bindingSourceUsers.DataSource = typeof(ZalmeMex.ServiceInterfaces.UserService.UserDto);
            // 
            // searchLookUpEdit3View
            // 
            this.searchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogin});
            this.searchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit3View.Name = "searchLookUpEdit3View";
            this.searchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.searchLookUpEdit3;
            this.layoutControlItem42.Location = new System.Drawing.Point(440, 144);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem42.Text = "Advised user";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colLogin
            // 
            this.colLogin.Caption = "Login";
            this.colLogin.FieldName = "Login";
            this.colLogin.Name = "colLogin";
            this.colLogin.Visible = true;
            this.colLogin.VisibleIndex = 0;
            // 
            // checkEditUpdatePricesWithShippedUnitsValue
            // 
            this.checkEditUpdatePricesWithShippedUnitsValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "UpdatePricesWithShippedUnitsValue", true));
            this.checkEditUpdatePricesWithShippedUnitsValue.Name = "checkEditUpdatePricesWithShippedUnitsValue";
            this.checkEditUpdatePricesWithShippedUnitsValue.Properties.Caption = "Update prices with shipped units value";
            this.checkEditUpdatePricesWithShippedUnitsValue.StyleController = this.layoutControl9;
            this.checkEditUpdatePricesWithShippedUnitsValue.CheckedChanged += new System.EventHandler(this.checkEditUpdatePricesWithShippedUnitsValue_CheckedChanged);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.checkEditUpdatePricesWithShippedUnitsValue;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // buttonEditRecipient
            // 
            this.buttonEditRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Recipient", true));
            this.buttonEditRecipient.Name = "buttonEditRecipient";
            this.buttonEditRecipient.StyleController = this.layoutControl1;
            this.buttonEditRecipient.Click += new System.EventHandler(this.buttonEditRecipient_Click);
            this.buttonEditRecipient.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRecipient_ButtonClick);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dateIssueDateEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(440, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem4.Text = "Issue date";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lookUpEditCurrency;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem34.Text = "Currency";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItemRecipient
            // 
            this.layoutControlItemRecipient.Control = this.buttonEditRecipient;
            this.layoutControlItemRecipient.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemRecipient.Name = "layoutControlItemRecipient";
            this.layoutControlItemRecipient.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItemRecipient.Text = "Recipient";
            this.layoutControlItemRecipient.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 122);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(880, 2);
            this.simpleSeparator2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lookUpEditProject
            // 
            this.lookUpEditProject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Project", true));
            this.lookUpEditProject.Name = "lookUpEditProject";
            this.lookUpEditProject.Properties.DataSource = this.bindingSourceProject;
            this.lookUpEditProject.Properties.DisplayMember = "Name";
            this.lookUpEditProject.Properties.PopupView = this.searchLookUpEdit4View;
            this.lookUpEditProject.StyleController = this.layoutControl1;
            // 
            // searchLookUpEdit4View
            // 
            this.searchLookUpEdit4View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colDocumentStatus});
            this.searchLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit4View.Name = "searchLookUpEdit4View";
            this.searchLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colDocumentStatus
            // 
            this.colDocumentStatus.Caption = "Removed";
            this.colDocumentStatus.FieldName = "Removed";
            this.colDocumentStatus.Name = "colDocumentStatus";
            this.colDocumentStatus.Visible = false;
            // 
            // lookUpEditPaymentWay
            // 
            this.lookUpEditPaymentWay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "PaymentWay", true));
            this.lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            this.lookUpEditPaymentWay.StyleController = this.layoutControl5;
            // 
            // layoutControlItemPaymentWay
            // 
            this.layoutControlItemPaymentWay.Control = this.lookUpEditPaymentWay;
            this.layoutControlItemPaymentWay.Location = new System.Drawing.Point(440, 168);
            this.layoutControlItemPaymentWay.Name = "layoutControlItemPaymentWay";
            this.layoutControlItemPaymentWay.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemPaymentWay.Text = "Payment way";
            this.layoutControlItemPaymentWay.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shippingDocumentDtoBindingSource, "Email", true));
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.StyleController = this.layoutControl5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit10;
            this.layoutControlItem1.Location = new System.Drawing.Point(440, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem1.Text = "E-mail";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(110, 16);
            // 
            // ShippingDocumentEditView
            // 
            this.Controls.Add(this.layoutControl3);
            this.Name = "ShippingDocumentEditView";
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).EndInit();
            this.positionsGridGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGridButtons)).EndInit();
            this.panelControlGridButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.xtraTabPageAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSumDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPriceBeforeDiscount)).EndInit();
            this.xtraTabPageRecipient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShippingAddress)).EndInit();
            this.groupControlShippingAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courierDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnitFeature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConnectedServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlConnectedServices)).EndInit();
            this.groupControlConnectedServices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConnectedServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConnectedServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditConnectedQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectedUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectedTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditConnectedPrice)).EndInit();
            this.xtraTabPagePrices.ResumeLayout(false);
            this.xtraTabPageAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateIssueDateEdit.Properties)).EndInit();
            this.xtraTabPageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUpdatePricesWithShippedUnitsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentWay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
