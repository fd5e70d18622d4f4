using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Recipient
{
    partial class RecipientEditView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.recipientDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditNameLine2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNameLine1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.groupControlCompanyDetails = new DevExpress.XtraEditors.GroupControl();
            this.groupControlAddress = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonNumeratian = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageShippingAddreses = new DevExpress.XtraTab.XtraTabPage();
            this.bindingSourceShippingAddress = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewShippingAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.removeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStreet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditShippingAddress = new DevExpress.XtraEditors.SimpleButton();
            this.colMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageAdditional = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlnIln = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePricelist = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemovePlnSell = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddPlnSell = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSell = new DevExpress.XtraGrid.GridControl();
            this.gridViewSell = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPriceNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPriceNetto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPriceBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPriceBrutto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceMaterialRecipientSell = new System.Windows.Forms.BindingSource(this.components);
            this.colPlnSellMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceTaxRate = new System.Windows.Forms.BindingSource(this.components);
            this.groupControlEdi = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceCountry = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEditCountry = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsoAlfaReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageMaterialReferences = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlMaterialRecipientReferences = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialRecipientReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecipientReferencesMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemoveMaterialRecipientReference = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddMaterialRecipientReference = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSourceMaterialRecipientReferences = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEditPriceGroup = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourcePriceGroup = new System.Windows.Forms.BindingSource(this.components);
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownButtonExportPrices = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonImportPrices = new DevExpress.XtraEditors.SimpleButton();
            this.barButtonItemPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCsv = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonPricesRewriteFromPriceGroup = new DevExpress.XtraEditors.SimpleButton();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonDeleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemButtonEditRecipientReferencesMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditPlnSellMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.groupControlNotifications = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabPageCooperation = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditPaymentWay = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.searchLookUpEditCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.searchLookUpEditRegion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialRecipientReferencesButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialRecipientReferences = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceRegion = new System.Windows.Forms.BindingSource(this.components);
            this.taxProcedureCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.TaxProcedurelayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageCrm = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditType = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceType = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlCrm = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceStatus = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.recipientDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCompanyDetails)).BeginInit();
            this.groupControlCompanyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAddress)).BeginInit();
            this.groupControlAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageShippingAddreses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.xtraTabPageAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).BeginInit();
            this.xtraTabPagePricelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialRecipientSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEdi)).BeginInit();
            this.groupControlEdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.xtraTabPageMaterialReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialRecipientReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialRecipientReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialRecipientReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPriceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRecipientReferencesMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlnSellMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNotifications)).BeginInit();
            this.groupControlNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCurrency)).BeginInit();
            this.xtraTabPageCooperation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedurelayoutControlItem)).BeginInit();
            this.xtraTabPageCrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCrm)).BeginInit();
            this.panelControlCrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            this.SuspendLayout();
            // 
            // recipientDtoBindingSource
            // 
            this.recipientDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditReference);
            this.layoutControl1.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeratian);
            this.layoutControl1.Controls.Add(this.textEditNameLine1);
            this.layoutControl1.Controls.Add(this.textEditNameLine2);
            this.layoutControl1.Controls.Add(this.groupControlAddress);
            this.layoutControl1.Controls.Add(this.groupControlCompanyDetails);
            this.layoutControl1.Controls.Add(this.searchLookUpEditCountry);
            this.layoutControl1.Controls.Add(this.searchLookUpEditRegion);
            this.layoutControl1.Controls.Add(this.searchLookUpEditPriceGroup);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.textEditEmail);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 714);
            // 
            // textEditNameLine2
            // 
            this.textEditNameLine2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "NameLine2", true));
            this.textEditNameLine2.Name = "textEditNameLine2";
            this.textEditNameLine2.StyleController = this.layoutControl1;
            // 
            // textEditNameLine1
            // 
            this.textEditNameLine1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "NameLine1", true));
            this.textEditNameLine1.Name = "textEditNameLine1";
            this.textEditNameLine1.StyleController = this.layoutControl1;
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl1;
            this.textEditReference.EditValueChanged += new System.EventHandler(this.TextEditReferenceOnEditValueChanged);
            // 
            // groupControlCompanyDetails
            // 
            this.groupControlCompanyDetails.Name = "groupControlCompanyDetails";
            this.groupControlCompanyDetails.Text = "Company details";
            // 
            // groupControlAddress
            // 
            this.groupControlAddress.Name = "groupControlAddress";
            this.groupControlAddress.Text = "Address";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem20,
            this.layoutControlItem30,
            this.layoutControlItem21,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItemRemoved});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 714);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlAddress;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(880, 230);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControlCompanyDetails;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(880, 270);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditReference;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem4.Text = "Reference";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditNameLine1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem5.Text = "Name line 1";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditNameLine2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem6.Text = "Name line 2";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "PersonOnDocuments", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl1;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 622);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem7.Text = "Person on documents";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditEmail
            // 
            this.textEditEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Mail", true));
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.StyleController = this.layoutControl1;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditEmail;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 646);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem8.Text = "E-mail";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleButtonNumeratian
            // 
            this.simpleButtonNumeratian.Name = "simpleButtonNumeratian";
            this.simpleButtonNumeratian.StyleController = this.layoutControl1;
            this.simpleButtonNumeratian.Text = "Numeration";
            this.simpleButtonNumeratian.Click += new System.EventHandler(this.SimpleButtonNumerationOnClick);
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl1;
            this.simpleButtonRefresh.Text = "Refresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonRefresh;
            this.layoutControlItem1.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.simpleButtonNumeratian;
            this.layoutControlItem10.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControl.Size = new System.Drawing.Size(900, 700);
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageShippingAddreses,
            this.xtraTabPageAdditional,
            this.xtraTabPagePricelist,
            this.xtraTabPageMaterialReferences,
            this.xtraTabPageCooperation,
            this.xtraTabPageCrm});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabControlOnSelectedPageChanged);
            // 
            // xtraTabPageBasic
            // 
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            this.xtraTabPageBasic.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageBasic.Text = "Basic";
            // 
            // xtraTabPageShippingAddreses
            // 
            this.xtraTabPageShippingAddreses.Controls.Add(this.layoutControl2);
            this.xtraTabPageShippingAddreses.Name = "xtraTabPageShippingAddreses";
            this.xtraTabPageShippingAddreses.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageShippingAddreses.Text = "Shipping addresses";
            // 
            // bindingSourceShippingAddress
            // 
            this.bindingSourceShippingAddress.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(900, 454);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonAdd);
            this.panelControl1.Controls.Add(this.simpleButtonEditShippingAddress);
            this.panelControl1.Controls.Add(this.removeSimpleButton);
            this.panelControl1.Controls.Add(this.simpleButtonImport);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceShippingAddress;
            this.gridControl1.MainView = this.gridViewShippingAddress;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShippingAddress});
            // 
            // gridViewShippingAddress
            // 
            this.gridViewShippingAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colExternalReference,
            this.colGlnIln,
            this.colName,
            this.colStreet,
            this.colPostalCode,
            this.colCity,
            this.colCountry,
            this.colRegion,
            this.colContactPerson,
            this.colPhoneNumber,
            this.colMail,
            this.colUserComment});
            this.gridViewShippingAddress.GridControl = this.gridControl1;
            this.gridViewShippingAddress.Name = "gridViewShippingAddress";
            this.gridViewShippingAddress.OptionsView.ShowGroupPanel = false;
            this.gridViewShippingAddress.OptionsBehavior.Editable = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(900, 454);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // removeSimpleButton
            // 
            this.removeSimpleButton.Location = new System.Drawing.Point(275, 4);
            this.removeSimpleButton.Name = "removeSimpleButton";
            this.removeSimpleButton.Size = new System.Drawing.Size(130, 26);
            this.removeSimpleButton.Text = "Remove";
            this.removeSimpleButton.Click += new System.EventHandler(this.removeSimpleButton_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonAdd.Text = "Add";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            // 
            // colStreet
            // 
            this.colStreet.Caption = "Street";
            this.colStreet.FieldName = "Street";
            this.colStreet.Name = "colStreet";
            this.colStreet.Visible = true;
            this.colStreet.VisibleIndex = 4;
            // 
            // colPostalCode
            // 
            this.colPostalCode.Caption = "Postal code";
            this.colPostalCode.FieldName = "PostalCode";
            this.colPostalCode.Name = "colPostalCode";
            this.colPostalCode.Visible = true;
            this.colPostalCode.VisibleIndex = 5;
            // 
            // colCity
            // 
            this.colCity.Caption = "City";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 6;
            // 
            // colCountry
            // 
            this.colCountry.Caption = "Country";
            this.colCountry.FieldName = "CountryName";
            this.colCountry.Name = "colCountry";
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 7;
            // 
            // colContactPerson
            // 
            this.colContactPerson.Caption = "Contact person";
            this.colContactPerson.FieldName = "ContactPerson";
            this.colContactPerson.Name = "colContactPerson";
            this.colContactPerson.Visible = true;
            this.colContactPerson.VisibleIndex = 9;
            // 
            // colPhoneNumber
            // 
            this.colPhoneNumber.Caption = "Phone number";
            this.colPhoneNumber.FieldName = "PhoneNumber";
            this.colPhoneNumber.Name = "colPhoneNumber";
            this.colPhoneNumber.Visible = true;
            this.colPhoneNumber.VisibleIndex = 10;
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Location = new System.Drawing.Point(410, 4);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonImport.Text = "Copy from recipient";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonEditShippingAddress
            // 
            this.simpleButtonEditShippingAddress.Location = new System.Drawing.Point(140, 4);
            this.simpleButtonEditShippingAddress.Name = "simpleButtonEditShippingAddress";
            this.simpleButtonEditShippingAddress.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonEditShippingAddress.Text = "Edit";
            this.simpleButtonEditShippingAddress.Click += new System.EventHandler(this.simpleButtonEditShippingAddress_Click);
            // 
            // colMail
            // 
            this.colMail.Caption = "E-mail";
            this.colMail.FieldName = "Email";
            this.colMail.Name = "colMail";
            this.colMail.Visible = true;
            this.colMail.VisibleIndex = 11;
            // 
            // xtraTabPageAdditional
            // 
            this.xtraTabPageAdditional.Controls.Add(this.layoutControl3);
            this.xtraTabPageAdditional.Name = "xtraTabPageAdditional";
            this.xtraTabPageAdditional.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAdditional.Text = "Additional";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEdit2);
            this.layoutControl3.Controls.Add(this.textEdit3);
            this.layoutControl3.Controls.Add(this.textEdit4);
            this.layoutControl3.Controls.Add(this.textEdit7);
            this.layoutControl3.Controls.Add(this.taxProcedureCheckedComboBoxEdit);
            this.layoutControl3.Controls.Add(this.memoEdit1);
            this.layoutControl3.Controls.Add(this.groupControlEdi);
            this.layoutControl3.Controls.Add(this.groupControlNotifications);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(900, 490);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem9,
            this.layoutControlItem19,
            this.layoutControlItem35,
            this.TaxProcedurelayoutControlItem,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.layoutControlItem22});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(900, 490);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "UserComment", true));
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.StyleController = this.layoutControl3;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "ExternalReference", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl3;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.memoEdit1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(880, 80);
            this.layoutControlItem13.Text = "Comment";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit2;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem14.Text = "External reference";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "GlnIln", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl3;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Login", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl3;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit3;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem9.Text = "GLN/ILN";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 16);
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Removed", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Removed";
            this.checkEdit1.StyleController = this.layoutControl1;
            // 
            // layoutControlItemRemoved
            // 
            this.layoutControlItemRemoved.Control = this.checkEdit1;
            this.layoutControlItemRemoved.Location = new System.Drawing.Point(0, 670);
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItemRemoved.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // colReference
            // 
            this.colReference.Caption = "Reference";
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 0;
            // 
            // colExternalReference
            // 
            this.colExternalReference.Caption = "External reference";
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.Name = "colExternalReference";
            this.colExternalReference.Visible = true;
            this.colExternalReference.VisibleIndex = 1;
            // 
            // colGlnIln
            // 
            this.colGlnIln.Caption = "GLN/ILN";
            this.colGlnIln.FieldName = "GlnIln";
            this.colGlnIln.Name = "colGlnIln";
            this.colGlnIln.Visible = true;
            this.colGlnIln.VisibleIndex = 2;
            // 
            // colUserComment
            // 
            this.colUserComment.Caption = "Comment";
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.Visible = true;
            this.colUserComment.VisibleIndex = 12;
            // 
            // colRegion
            // 
            this.colRegion.Caption = "Region";
            this.colRegion.FieldName = "Region";
            this.colRegion.Name = "colRegion";
            this.colRegion.Visible = true;
            this.colRegion.VisibleIndex = 8;
            // 
            // colRegion1
            // 
            this.colRegion1.Caption = "Name";
            this.colRegion1.FieldName = "Name";
            this.colRegion1.Name = "colRegion1";
            this.colRegion1.Visible = true;
            this.colRegion1.VisibleIndex = 0;
            // 
            // xtraTabPagePricelist
            // 
            this.xtraTabPagePricelist.Controls.Add(this.layoutControl4);
            this.xtraTabPagePricelist.Name = "xtraTabPagePricelist";
            this.xtraTabPagePricelist.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPagePricelist.Text = "Price list";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.panelControl2);
            this.layoutControl4.Controls.Add(this.gridControlSell);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(900, 454);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(900, 454);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButtonAddPlnSell);
            this.panelControl2.Controls.Add(this.simpleButtonRemovePlnSell);
            this.panelControl2.Controls.Add(this.simpleButtonDeleteAll);
            this.panelControl2.Controls.Add(this.simpleButtonPricesRewriteFromPriceGroup);
            this.panelControl2.Controls.Add(this.simpleButtonImportPrices);
            this.panelControl2.Controls.Add(this.dropDownButtonExportPrices);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // simpleButtonRemovePlnSell
            // 
            this.simpleButtonRemovePlnSell.Location = new System.Drawing.Point(140, 4);
            this.simpleButtonRemovePlnSell.Name = "simpleButtonRemovePlnSell";
            this.simpleButtonRemovePlnSell.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonRemovePlnSell.Text = "Remove";
            this.simpleButtonRemovePlnSell.Click += new System.EventHandler(this.simpleButtonRemovePlnSell_Click);
            // 
            // simpleButtonAddPlnSell
            // 
            this.simpleButtonAddPlnSell.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonAddPlnSell.Name = "simpleButtonAddPlnSell";
            this.simpleButtonAddPlnSell.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonAddPlnSell.Text = "Add";
            this.simpleButtonAddPlnSell.Click += new System.EventHandler(this.simpleButtonAddPlnSell_Click);
            // 
            // gridControlSell
            // 
            this.gridControlSell.DataSource = this.bindingSourceMaterialRecipientSell;
            this.gridControlSell.MainView = this.gridViewSell;
            this.gridControlSell.Name = "gridControlSell";
            this.gridControlSell.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditPlnSellMaterial,
            this.repositoryItemLookUpEditTaxRate,
            this.repositoryItemTextEditPriceNetto,
            this.repositoryItemTextEditPriceBrutto,
            this.repositoryItemLookUpEditCurrency});
            this.gridControlSell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSell});
            // 
            // gridViewSell
            // 
            this.gridViewSell.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlnSellMaterial,
            this.colMaterial,
            this.colMaterialExternalReference,
            this.colTaxRate,
            this.colPriceNetto,
            this.colPriceBrutto,
            this.colCurrency});
            this.gridViewSell.GridControl = this.gridControlSell;
            this.gridViewSell.Name = "gridViewSell";
            this.gridViewSell.OptionsView.ShowGroupPanel = false;
            // 
            // colTaxRate
            // 
            this.colTaxRate.Caption = "Tax rate";
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTaxRate;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.Visible = true;
            this.colTaxRate.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditTaxRate
            // 
            this.repositoryItemLookUpEditTaxRate.Name = "repositoryItemLookUpEditTaxRate";
            this.repositoryItemLookUpEditTaxRate.DataSource = this.bindingSourceTaxRate;
            this.repositoryItemLookUpEditTaxRate.DisplayMember = "Name";
            // 
            // colPriceNetto
            // 
            this.colPriceNetto.Caption = "Net price";
            this.colPriceNetto.ColumnEdit = this.repositoryItemTextEditPriceNetto;
            this.colPriceNetto.FieldName = "PriceNetto";
            this.colPriceNetto.Name = "colPriceNetto";
            this.colPriceNetto.Visible = true;
            this.colPriceNetto.VisibleIndex = 4;
            // 
            // repositoryItemTextEditPriceNetto
            // 
            this.repositoryItemTextEditPriceNetto.Name = "repositoryItemTextEditPriceNetto";
            // 
            // colPriceBrutto
            // 
            this.colPriceBrutto.Caption = "Gross price";
            this.colPriceBrutto.ColumnEdit = this.repositoryItemTextEditPriceBrutto;
            this.colPriceBrutto.FieldName = "PriceBrutto";
            this.colPriceBrutto.Name = "colPriceBrutto";
            this.colPriceBrutto.Visible = true;
            this.colPriceBrutto.VisibleIndex = 5;
            // 
            // repositoryItemTextEditPriceBrutto
            // 
            this.repositoryItemTextEditPriceBrutto.Name = "repositoryItemTextEditPriceBrutto";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.panelControl2;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gridControlSell;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // bindingSourceMaterialRecipientSell
            // 
            this.bindingSourceMaterialRecipientSell.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientPriceDto);
            // 
            // colPlnSellMaterial
            // 
            this.colPlnSellMaterial.Caption = "Material";
            this.colPlnSellMaterial.ColumnEdit = this.repositoryItemButtonEditPlnSellMaterial;
            this.colPlnSellMaterial.FieldName = "Material";
            this.colPlnSellMaterial.Name = "colPlnSellMaterial";
            this.colPlnSellMaterial.Visible = true;
            this.colPlnSellMaterial.VisibleIndex = 0;
            // 
            // bindingSourceTaxRate
            // 
            this.bindingSourceTaxRate.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // groupControlEdi
            // 
            this.groupControlEdi.Controls.Add(this.layoutControl5);
            this.groupControlEdi.Name = "groupControlEdi";
            this.groupControlEdi.Text = "EDI";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.checkEdit2);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(900, 44);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(900, 44);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.groupControlEdi;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(880, 70);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.checkEdit2;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "MultiplyQuantityWhileImportEdi", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Multiply quantity while importing EDI";
            this.checkEdit2.StyleController = this.layoutControl5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit4;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem19.Text = "Login";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceCountry
            // 
            this.bindingSourceCountry.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.CountryDto);
            // 
            // searchLookUpEditCountry
            // 
            this.searchLookUpEditCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Country", true));
            this.searchLookUpEditCountry.Name = "searchLookUpEditCountry";
            this.searchLookUpEditCountry.Properties.DataSource = this.bindingSourceCountry;
            this.searchLookUpEditCountry.Properties.DisplayMember = "Name";
            this.searchLookUpEditCountry.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditCountry.StyleController = this.layoutControl1;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName2,
            this.colIsoAlfaReference});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colName2
            // 
            this.colName2.Caption = "Name";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 0;
            // 
            // colIsoAlfaReference
            // 
            this.colIsoAlfaReference.Caption = "ISO code";
            this.colIsoAlfaReference.FieldName = "IsoAlfaReference";
            this.colIsoAlfaReference.Name = "colIsoAlfaReference";
            this.colIsoAlfaReference.Visible = true;
            this.colIsoAlfaReference.VisibleIndex = 1;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.searchLookUpEditCountry;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 574);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem20.Text = "Country";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(110, 16);
            // 
            // xtraTabPageMaterialReferences
            // 
            this.xtraTabPageMaterialReferences.Controls.Add(this.layoutControl11);
            this.xtraTabPageMaterialReferences.Name = "xtraTabPageMaterialReferences";
            this.xtraTabPageMaterialReferences.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageMaterialReferences.Text = "Material references";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.panelControl6);
            this.layoutControl11.Controls.Add(this.gridControlMaterialRecipientReferences);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(900, 454);
            // 
            // gridControlMaterialRecipientReferences
            // 
            this.gridControlMaterialRecipientReferences.DataSource = this.bindingSourceMaterialRecipientReferences;
            this.gridControlMaterialRecipientReferences.MainView = this.gridViewMaterialRecipientReferences;
            this.gridControlMaterialRecipientReferences.Name = "gridControlMaterialRecipientReferences";
            this.gridControlMaterialRecipientReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditRecipientReferencesMaterial,
            this.repositoryItemTextEdit3});
            this.gridControlMaterialRecipientReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialRecipientReferences});
            // 
            // gridViewMaterialRecipientReferences
            // 
            this.gridViewMaterialRecipientReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecipientReferencesMaterial,
            this.colMaterial1,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridViewMaterialRecipientReferences.GridControl = this.gridControlMaterialRecipientReferences;
            this.gridViewMaterialRecipientReferences.Name = "gridViewMaterialRecipientReferences";
            this.gridViewMaterialRecipientReferences.OptionsView.ShowGroupPanel = false;
            // 
            // colRecipientReferencesMaterial
            // 
            this.colRecipientReferencesMaterial.Caption = "Material";
            this.colRecipientReferencesMaterial.ColumnEdit = this.repositoryItemButtonEditRecipientReferencesMaterial;
            this.colRecipientReferencesMaterial.FieldName = "Material";
            this.colRecipientReferencesMaterial.Name = "colRecipientReferencesMaterial";
            this.colRecipientReferencesMaterial.Visible = true;
            this.colRecipientReferencesMaterial.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Reference";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumn6.FieldName = "Reference";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Name";
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Description";
            this.gridColumn8.FieldName = "Description";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.simpleButtonAddMaterialRecipientReference);
            this.panelControl6.Controls.Add(this.simpleButtonRemoveMaterialRecipientReference);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // simpleButtonRemoveMaterialRecipientReference
            // 
            this.simpleButtonRemoveMaterialRecipientReference.Location = new System.Drawing.Point(140, 4);
            this.simpleButtonRemoveMaterialRecipientReference.Name = "simpleButtonRemoveMaterialRecipientReference";
            this.simpleButtonRemoveMaterialRecipientReference.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonRemoveMaterialRecipientReference.Text = "Remove";
            this.simpleButtonRemoveMaterialRecipientReference.Click += new System.EventHandler(this.simpleButtonRemoveMaterialRecipientReference_Click);
            // 
            // simpleButtonAddMaterialRecipientReference
            // 
            this.simpleButtonAddMaterialRecipientReference.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonAddMaterialRecipientReference.Name = "simpleButtonAddMaterialRecipientReference";
            this.simpleButtonAddMaterialRecipientReference.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonAddMaterialRecipientReference.Text = "Add";
            this.simpleButtonAddMaterialRecipientReference.Click += new System.EventHandler(this.simpleButtonAddMaterialRecipientReference_Click);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialRecipientReferencesButtons,
            this.layoutControlItemMaterialRecipientReferences});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(900, 454);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // bindingSourceMaterialRecipientReferences
            // 
            this.bindingSourceMaterialRecipientReferences.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto);
            // 
            // searchLookUpEditPriceGroup
            // 
            this.searchLookUpEditPriceGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "PriceGroup", true));
            this.searchLookUpEditPriceGroup.Name = "searchLookUpEditPriceGroup";
            this.searchLookUpEditPriceGroup.Properties.DataSource = this.bindingSourcePriceGroup;
            this.searchLookUpEditPriceGroup.Properties.DisplayMember = "Name";
            this.searchLookUpEditPriceGroup.Properties.PopupView = this.gridView1;
            this.searchLookUpEditPriceGroup.StyleController = this.layoutControl1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference2,
            this.colName3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.searchLookUpEditPriceGroup;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem21.Text = "Price group";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourcePriceGroup
            // 
            this.bindingSourcePriceGroup.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.PriceGroupDto);
            // 
            // colReference2
            // 
            this.colReference2.Caption = "Reference";
            this.colReference2.FieldName = "Reference";
            this.colReference2.Name = "colReference2";
            this.colReference2.Visible = true;
            this.colReference2.VisibleIndex = 0;
            // 
            // colName3
            // 
            this.colName3.Caption = "Name";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 1;
            // 
            // dropDownButtonExportPrices
            // 
            this.dropDownButtonExportPrices.Location = new System.Drawing.Point(680, 4);
            this.dropDownButtonExportPrices.Name = "dropDownButtonExportPrices";
            this.dropDownButtonExportPrices.DropDownControl = this.popupMenuExport;
            this.dropDownButtonExportPrices.Size = new System.Drawing.Size(130, 26);
            this.dropDownButtonExportPrices.Text = "Export";
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.Name = "popupMenuExport";
            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXls, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXlsx),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCsv)});
            this.popupMenuExport.Manager = this.barManager1;
            // 
            // barButtonItemXls
            // 
            this.barButtonItemXls.Name = "barButtonItemXls";
            this.barButtonItemXls.Caption = "XLS";
            this.barButtonItemXls.Id = 0;
            this.barButtonItemXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXls_ItemClick);
            // 
            // barButtonItemXlsx
            // 
            this.barButtonItemXlsx.Name = "barButtonItemXlsx";
            this.barButtonItemXlsx.Caption = "XLSX";
            this.barButtonItemXlsx.Id = 1;
            this.barButtonItemXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXlsx_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemXls,
            this.barButtonItemXlsx,
            this.barButtonItemPDF,
            this.barButtonItemCsv});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // simpleButtonImportPrices
            // 
            this.simpleButtonImportPrices.Location = new System.Drawing.Point(545, 4);
            this.simpleButtonImportPrices.Name = "simpleButtonImportPrices";
            this.simpleButtonImportPrices.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonImportPrices.Text = "Import";
            this.simpleButtonImportPrices.Click += new System.EventHandler(this.simpleButtonImportPrices_Click);
            // 
            // barButtonItemPDF
            // 
            this.barButtonItemPDF.Name = "barButtonItemPDF";
            this.barButtonItemPDF.Caption = "PDF";
            this.barButtonItemPDF.Id = 2;
            this.barButtonItemPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPDF_ItemClick);
            // 
            // barButtonItemCsv
            // 
            this.barButtonItemCsv.Name = "barButtonItemCsv";
            this.barButtonItemCsv.Caption = "CSV";
            this.barButtonItemCsv.Id = 3;
            this.barButtonItemCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCsv_ItemClick);
            // 
            // simpleButtonPricesRewriteFromPriceGroup
            // 
            this.simpleButtonPricesRewriteFromPriceGroup.Location = new System.Drawing.Point(410, 4);
            this.simpleButtonPricesRewriteFromPriceGroup.Name = "simpleButtonPricesRewriteFromPriceGroup";
            this.simpleButtonPricesRewriteFromPriceGroup.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonPricesRewriteFromPriceGroup.Text = "From price group";
            this.simpleButtonPricesRewriteFromPriceGroup.Click += new System.EventHandler(this.simpleButtonPricesRewriteFromPriceGroup_Click);
            // 
            // colMaterialExternalReference
            // 
            this.colMaterialExternalReference.Caption = "External reference";
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            this.colMaterialExternalReference.Visible = true;
            this.colMaterialExternalReference.VisibleIndex = 2;
            // 
            // simpleButtonDeleteAll
            // 
            this.simpleButtonDeleteAll.Location = new System.Drawing.Point(275, 4);
            this.simpleButtonDeleteAll.Name = "simpleButtonDeleteAll";
            this.simpleButtonDeleteAll.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonDeleteAll.Text = "Delete all";
            this.simpleButtonDeleteAll.Click += new System.EventHandler(this.simpleButtonDeleteAll_Click);
            // 
            // repositoryItemButtonEditRecipientReferencesMaterial
            // 
            this.repositoryItemButtonEditRecipientReferencesMaterial.Name = "repositoryItemButtonEditRecipientReferencesMaterial";
            this.repositoryItemButtonEditRecipientReferencesMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditRecipientReferencesMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditRecipientReferencesMaterial_Click);
            // 
            // repositoryItemButtonEditPlnSellMaterial
            // 
            this.repositoryItemButtonEditPlnSellMaterial.Name = "repositoryItemButtonEditPlnSellMaterial";
            this.repositoryItemButtonEditPlnSellMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditPlnSellMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditPlnSellMaterial_Click);
            // 
            // groupControlNotifications
            // 
            this.groupControlNotifications.Name = "groupControlNotifications";
            this.groupControlNotifications.Text = "Notifications";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.groupControlNotifications;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(880, 200);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "Currency";
            this.colCurrency.ColumnEdit = this.repositoryItemLookUpEditCurrency;
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEditCurrency
            // 
            this.repositoryItemLookUpEditCurrency.Name = "repositoryItemLookUpEditCurrency";
            this.repositoryItemLookUpEditCurrency.DataSource = this.bindingSourceCurrency;
            this.repositoryItemLookUpEditCurrency.DisplayMember = "Name";
            // 
            // xtraTabPageCooperation
            // 
            this.xtraTabPageCooperation.Controls.Add(this.layoutControl6);
            this.xtraTabPageCooperation.Name = "xtraTabPageCooperation";
            this.xtraTabPageCooperation.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCooperation.Text = "Cooperation";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.lookUpEditPaymentWay);
            this.layoutControl6.Controls.Add(this.textEdit5);
            this.layoutControl6.Controls.Add(this.searchLookUpEditCurrency);
            this.layoutControl6.Controls.Add(this.separatorControl1);
            this.layoutControl6.Controls.Add(this.checkEdit3);
            this.layoutControl6.Controls.Add(this.checkEdit4);
            this.layoutControl6.Controls.Add(this.textEdit6);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(900, 428);
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "PaymentDays", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.StyleController = this.layoutControl6;
            // 
            // lookUpEditPaymentWay
            // 
            this.lookUpEditPaymentWay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "PaymentWay", true));
            this.lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            this.lookUpEditPaymentWay.StyleController = this.layoutControl6;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem23,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.emptySpaceItem1});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(900, 428);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lookUpEditPaymentWay;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem24.Text = "Payment way";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(110, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 300);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit5;
            this.layoutControlItem25.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem25.Text = "Payment days";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "CreditLimitAmout", true));
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.StyleController = this.layoutControl6;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "CreditLimit", true));
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Credit limit";
            this.checkEdit4.StyleController = this.layoutControl6;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "SalesBlockade", true));
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Sales blockade";
            this.checkEdit3.StyleController = this.layoutControl6;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Name = "separatorControl1";
            // 
            // searchLookUpEditCurrency
            // 
            this.searchLookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Currency", true));
            this.searchLookUpEditCurrency.Name = "searchLookUpEditCurrency";
            this.searchLookUpEditCurrency.Properties.DataSource = this.bindingSourceCurrency;
            this.searchLookUpEditCurrency.Properties.DisplayMember = "Name";
            this.searchLookUpEditCurrency.Properties.PopupView = this.gridView2;
            this.searchLookUpEditCurrency.StyleController = this.layoutControl6;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Symbol";
            this.gridColumn1.FieldName = "Symbol";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.searchLookUpEditCurrency;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem23.Text = "Currency";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.separatorControl1;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(880, 12);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkEdit3;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEdit4;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEdit6;
            this.layoutControlItem29.Location = new System.Drawing.Point(440, 84);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem29.Text = "Credit limit amount";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(110, 16);
            // 
            // searchLookUpEditRegion
            // 
            this.searchLookUpEditRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Region", true));
            this.searchLookUpEditRegion.Name = "searchLookUpEditRegion";
            this.searchLookUpEditRegion.Properties.DataSource = this.bindingSourceRegion;
            this.searchLookUpEditRegion.Properties.DisplayMember = "Name";
            this.searchLookUpEditRegion.Properties.PopupView = this.gridView3;
            this.searchLookUpEditRegion.StyleController = this.layoutControl1;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegion1});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.searchLookUpEditRegion;
            this.layoutControlItem30.Location = new System.Drawing.Point(440, 574);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem30.Text = "Region";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.panelControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControl1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferencesButtons
            // 
            this.layoutControlItemMaterialRecipientReferencesButtons.Control = this.panelControl6;
            this.layoutControlItemMaterialRecipientReferencesButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.Name = "layoutControlItemMaterialRecipientReferencesButtons";
            this.layoutControlItemMaterialRecipientReferencesButtons.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferences
            // 
            this.layoutControlItemMaterialRecipientReferences.Control = this.gridControlMaterialRecipientReferences;
            this.layoutControlItemMaterialRecipientReferences.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemMaterialRecipientReferences.Name = "layoutControlItemMaterialRecipientReferences";
            this.layoutControlItemMaterialRecipientReferences.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItemMaterialRecipientReferences.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferences.TextVisible = false;
            // 
            // bindingSourceRegion
            // 
            this.bindingSourceRegion.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.RegionDto);
            // 
            // taxProcedureCheckedComboBoxEdit
            // 
            this.taxProcedureCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "TaxProcedures", true));
            this.taxProcedureCheckedComboBoxEdit.Name = "taxProcedureCheckedComboBoxEdit";
            this.taxProcedureCheckedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.taxProcedureCheckedComboBoxEdit.StyleController = this.layoutControl3;
            // 
            // TaxProcedurelayoutControlItem
            // 
            this.TaxProcedurelayoutControlItem.Control = this.taxProcedureCheckedComboBoxEdit;
            this.TaxProcedurelayoutControlItem.Location = new System.Drawing.Point(0, 96);
            this.TaxProcedurelayoutControlItem.Name = "TaxProcedurelayoutControlItem";
            this.TaxProcedurelayoutControlItem.Size = new System.Drawing.Size(880, 24);
            this.TaxProcedurelayoutControlItem.Text = "Tax procedures";
            this.TaxProcedurelayoutControlItem.TextSize = new System.Drawing.Size(110, 16);
            // 
            // xtraTabPageCrm
            // 
            this.xtraTabPageCrm.Controls.Add(this.layoutControl7);
            this.xtraTabPageCrm.Name = "xtraTabPageCrm";
            this.xtraTabPageCrm.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCrm.Text = "CRM";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.lookUpEditType);
            this.layoutControl7.Controls.Add(this.lookUpEditStatus);
            this.layoutControl7.Controls.Add(this.checkEdit5);
            this.layoutControl7.Controls.Add(this.panelControlCrm);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.Root;
            this.layoutControl7.Size = new System.Drawing.Size(900, 468);
            // 
            // lookUpEditType
            // 
            this.lookUpEditType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Type", true));
            this.lookUpEditType.Name = "lookUpEditType";
            this.lookUpEditType.Properties.DataSource = this.bindingSourceType;
            this.lookUpEditType.Properties.DisplayMember = "Name";
            this.lookUpEditType.StyleController = this.layoutControl7;
            this.lookUpEditType.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditType_CustomDisplayText);
            // 
            // bindingSourceType
            // 
            this.bindingSourceType.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientTypeDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem34,
            this.layoutControlItem33,
            this.layoutControlItem32});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 468);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lookUpEditType;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem31.Text = "Type";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(110, 16);
            // 
            // panelControlCrm
            // 
            this.panelControlCrm.Name = "panelControlCrm";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.panelControlCrm;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "AllowMailing", true));
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Allow mailing";
            this.checkEdit5.StyleController = this.layoutControl7;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.checkEdit5;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // lookUpEditStatus
            // 
            this.lookUpEditStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "Status", true));
            this.lookUpEditStatus.Name = "lookUpEditStatus";
            this.lookUpEditStatus.Properties.DataSource = this.bindingSourceStatus;
            this.lookUpEditStatus.Properties.DisplayMember = "Name";
            this.lookUpEditStatus.StyleController = this.layoutControl7;
            this.lookUpEditStatus.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditStatus_CustomDisplayText);
            // 
            // bindingSourceStatus
            // 
            this.bindingSourceStatus.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientStatusDto);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.lookUpEditStatus;
            this.layoutControlItem34.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem34.Text = "Status";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colMaterial
            // 
            this.colMaterial.Caption = "Material name";
            this.colMaterial.FieldName = "Material.Name";
            this.colMaterial.Name = "colMaterial";
            this.colMaterial.Visible = true;
            this.colMaterial.VisibleIndex = 1;
            // 
            // colMaterial1
            // 
            this.colMaterial1.Caption = "Material name";
            this.colMaterial1.FieldName = "Material.Name";
            this.colMaterial1.Name = "colMaterial1";
            this.colMaterial1.Visible = true;
            this.colMaterial1.VisibleIndex = 1;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientDtoBindingSource, "PrestaB2BId", true));
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.StyleController = this.layoutControl3;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEdit7;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem35.Text = "PrestaShop B2B id";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(110, 16);
            // 
            // RecipientEditView
            // 
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.xtraTabControl);
            this.Name = "RecipientEditView";
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.ISupportInitialize)(this.recipientDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCompanyDetails)).EndInit();
            this.groupControlCompanyDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAddress)).EndInit();
            this.groupControlAddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageShippingAddreses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.xtraTabPageAdditional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            this.xtraTabPagePricelist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialRecipientSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEdi)).EndInit();
            this.groupControlEdi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.xtraTabPageMaterialReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialRecipientReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialRecipientReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialRecipientReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditPriceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRecipientReferencesMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlnSellMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNotifications)).EndInit();
            this.groupControlNotifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCurrency)).EndInit();
            this.xtraTabPageCooperation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedurelayoutControlItem)).EndInit();
            this.xtraTabPageCrm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCrm)).EndInit();
            this.panelControlCrm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
