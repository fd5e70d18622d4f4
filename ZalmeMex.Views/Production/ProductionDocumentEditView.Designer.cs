using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Production
{
    partial class ProductionDocumentEditView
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
            this.documentGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.positionsGridGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.plannedDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPlannedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.productionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.removeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.memoEditRecipientDetails = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditCustomerNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditCustomerDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrencyDto = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceExternalWarehouse = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemButtonEditMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageResources = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlExportSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlExportSettings = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupExportSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditExternalExport = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditExternalConfirmInDocument = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExternalInDocumentDefinition = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditExtWarIn = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditExternalConfirmOutDocument = new DevExpress.XtraEditors.CheckEdit();
            this.textEditExternalOutDocumentDefinition = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEditExtWarOut = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditExternalPriceGroup = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditPriceStrategy = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceChildNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditPriority = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.bindingSourceMovementDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceOutcomeOrderDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceIncomeDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceOutcomeDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditCreateIncomeOnMobileVisible = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEditIncomeDocumentDefinition = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditCreateOutcomeOnMobileVisible = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEditOutcomeDocumentDefinition = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditCreateOutcomeOrderOnMobileVisible = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEditOutcomeOrderDocumentDefinition = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditCreateMovementOnMobileVisible = new DevExpress.XtraEditors.CheckEdit();
            this.searchLookUpEditMovementDocumentDefinition = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit4View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditChildDefinition = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colRecipeVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditRecipe = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPlannedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditWeight = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lookupEditType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSimplifiedProduction = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).BeginInit();
            this.documentGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).BeginInit();
            this.positionsGridGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrencyDto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExternalWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.xtraTabPageAttachments.SuspendLayout();
            this.xtraTabPageResources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExportSettings)).BeginInit();
            this.groupControlExportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExportSettings)).BeginInit();
            this.layoutControlExportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExportSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalConfirmInDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalInDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditExtWarIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalConfirmOutDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalOutDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditExtWarOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalPriceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceStrategy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChildNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            this.xtraTabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMovementDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateIncomeOnMobileVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditIncomeDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateOutcomeOnMobileVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOutcomeDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateOutcomeOrderOnMobileVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOutcomeOrderDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateMovementOnMobileVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMovementDocumentDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditChildDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSimplifiedProduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.documentGroupControl);
            this.layoutControl1.Controls.Add(this.positionsGridGroupControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 610);
            // 
            // documentGroupControl
            // 
            this.documentGroupControl.Controls.Add(this.layoutControl2);
            this.documentGroupControl.Name = "documentGroupControl";
            this.documentGroupControl.Text = "Document";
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
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 610);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.documentGroupControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 260);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(880, 330);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl2.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl2.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl2.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl2.Controls.Add(this.lookupEditType);
            this.layoutControl2.Controls.Add(this.dateEditIssueDate);
            this.layoutControl2.Controls.Add(this.plannedDeliveryDateEdit);
            this.layoutControl2.Controls.Add(this.textEditCustomerNumber);
            this.layoutControl2.Controls.Add(this.dateEditCustomerDate);
            this.layoutControl2.Controls.Add(this.lookUpEditCurrency);
            this.layoutControl2.Controls.Add(this.lookUpEditPriority);
            this.layoutControl2.Controls.Add(this.checkEditSimplifiedProduction);
            this.layoutControl2.Controls.Add(this.memoEditRecipientDetails);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(900, 226);
            // 
            // plannedDeliveryDateEdit
            // 
            this.plannedDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "PlannedDate", true));
            this.plannedDeliveryDateEdit.Name = "plannedDeliveryDateEdit";
            this.plannedDeliveryDateEdit.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItemPlannedDate,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem27,
            this.layoutControlItem36,
            this.layoutControlItem4});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(900, 226);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemPlannedDate
            // 
            this.layoutControlItemPlannedDate.Control = this.plannedDeliveryDateEdit;
            this.layoutControlItemPlannedDate.Location = new System.Drawing.Point(440, 50);
            this.layoutControlItemPlannedDate.Name = "layoutControlItemPlannedDate";
            this.layoutControlItemPlannedDate.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemPlannedDate.Text = "Planned date";
            this.layoutControlItemPlannedDate.TextSize = new System.Drawing.Size(110, 16);
            // 
            // productionDocumentDtoBindingSource
            // 
            this.productionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentDto);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.positionsBindingSource;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditMaterial,
            this.repositoryItemButtonEditRecipe,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditWeight,
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEditPrice,
            this.repositoryItemTextEdit1});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPositionOrder,
            this.colMaterial,
            this.colRecipeVersion,
            this.colPlannedQuantity,
            this.colUnit,
            this.colPlannedWeight,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colPlannedDate,
            this.colSingleUnitPrice,
            this.colValueNetto,
            this.colUserComment});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridViewOnCustomRowCellEdit);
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
            this.layoutControl4.Controls.Add(this.panelControl3);
            this.layoutControl4.Controls.Add(this.gridControl);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(900, 306);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.simpleButtonAdd);
            this.panelControl3.Controls.Add(this.removeSimpleButton);
            this.panelControl3.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl3.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl3.Controls.Add(this.simpleButtonImport);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // removeSimpleButton
            // 
            this.removeSimpleButton.Location = new System.Drawing.Point(140, 4);
            this.removeSimpleButton.Name = "removeSimpleButton";
            this.removeSimpleButton.Size = new System.Drawing.Size(130, 26);
            this.removeSimpleButton.Text = "Remove";
            this.removeSimpleButton.Click += new System.EventHandler(this.OnButtonRemovePositionClick);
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
            this.layoutControlItem14.Control = this.panelControl3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(880, 34);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto);
            // 
            // mesurementUnitBindingSource
            // 
            this.mesurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // taxRateBindingSource
            // 
            this.taxRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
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
            // repositoryItemTextEditPrice
            // 
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            // 
            // documentNumberTextEdit
            // 
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "Number", true));
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl2;
            // 
            // memoEditRecipientDetails
            // 
            this.memoEditRecipientDetails.Name = "memoEditRecipientDetails";
            this.memoEditRecipientDetails.Properties.ReadOnly = true;
            this.memoEditRecipientDetails.StyleController = this.layoutControl2;
            this.memoEditRecipientDetails.Click += new System.EventHandler(this.MemoEditRecipientDetailsClick);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.memoEditRecipientDetails;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(880, 60);
            this.layoutControlItem4.Text = "Recipient";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 16);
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
            this.simpleButtonAdd.Click += new System.EventHandler(this.OnButtonAddClick);
            // 
            // colPlannedDate
            // 
            this.colPlannedDate.Caption = "Planned date";
            this.colPlannedDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.Name = "colPlannedDate";
            this.colPlannedDate.Visible = true;
            this.colPlannedDate.VisibleIndex = 8;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colUserComment
            // 
            this.colUserComment.Caption = "Comment";
            this.colUserComment.ColumnEdit = this.repositoryItemTextEdit1;
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.Visible = true;
            this.colUserComment.VisibleIndex = 11;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Unit";
            this.colUnit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.colUnit.FieldName = "MeasurementUnit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            // 
            // textEditCustomerNumber
            // 
            this.textEditCustomerNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CustomerNumber", true));
            this.textEditCustomerNumber.Name = "textEditCustomerNumber";
            this.textEditCustomerNumber.StyleController = this.layoutControl2;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditCustomerNumber;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem7.Text = "Customer number";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colSingleUnitPrice
            // 
            this.colSingleUnitPrice.Caption = "Net unit price";
            this.colSingleUnitPrice.ColumnEdit = this.repositoryItemTextEditPrice;
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            this.colSingleUnitPrice.Visible = true;
            this.colSingleUnitPrice.VisibleIndex = 9;
            // 
            // colValueNetto
            // 
            this.colValueNetto.Caption = "Net value";
            this.colValueNetto.FieldName = "colValueNetto";
            this.colValueNetto.Name = "colValueNetto";
            this.colValueNetto.Visible = true;
            this.colValueNetto.VisibleIndex = 10;
            this.colValueNetto.OptionsColumn.AllowEdit = false;
            this.colValueNetto.UnboundExpression = "[NetUnitPrice] * [PlannedQuantity]";
            this.colValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // dateEditCustomerDate
            // 
            this.dateEditCustomerDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CustomerDate", true));
            this.dateEditCustomerDate.Name = "dateEditCustomerDate";
            this.dateEditCustomerDate.StyleController = this.layoutControl2;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dateEditCustomerDate;
            this.layoutControlItem8.Location = new System.Drawing.Point(440, 74);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem8.Text = "Customer date";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(110, 16);
            // 
            // dateEditIssueDate
            // 
            this.dateEditIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "IssueDate", true));
            this.dateEditIssueDate.Name = "dateEditIssueDate";
            this.dateEditIssueDate.StyleController = this.layoutControl2;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dateEditIssueDate;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem9.Text = "Issue date";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lookUpEditCurrency
            // 
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "Currency", true));
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Properties.DataSource = this.bindingSourceCurrencyDto;
            this.lookUpEditCurrency.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency.StyleController = this.layoutControl2;
            // 
            // bindingSourceCurrencyDto
            // 
            this.bindingSourceCurrencyDto.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lookUpEditCurrency;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem10.Text = "Currency";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceExternalWarehouse
            // 
            this.bindingSourceExternalWarehouse.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.ExternalWarehouseDto);
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Location = new System.Drawing.Point(545, 4);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonImport.Text = "Import";
            this.simpleButtonImport.Click += new System.EventHandler(this.OnButtonImportClick);
            // 
            // repositoryItemButtonEditMaterial
            // 
            this.repositoryItemButtonEditMaterial.Name = "repositoryItemButtonEditMaterial";
            this.repositoryItemButtonEditMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditMaterial_Click);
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
            this.xtraTabPageSettings,
            this.xtraTabPageAttachments,
            this.xtraTabPageResources});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlMainSelectedPageChanged);
            // 
            // xtraTabPageBasic
            // 
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            this.xtraTabPageBasic.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageBasic.Text = "Basic";
            // 
            // xtraTabPageAdvanced
            // 
            this.xtraTabPageAdvanced.Controls.Add(this.layoutControl3);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            this.xtraTabPageAdvanced.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAdvanced.Text = "Advanced";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEdit1);
            this.layoutControl3.Controls.Add(this.groupControlExportSettings);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(900, 540);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "UserComment", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem25,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(900, 540);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 420);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 100);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(880, 120);
            this.layoutControlItem5.Text = "Comment";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl2;
            this.simpleButtonRefresh.Text = "Refresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.OnRefreshNumeration);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.simpleButtonRefresh;
            this.layoutControlItem15.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // simpleButtonNumeration
            // 
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl2;
            this.simpleButtonNumeration.Text = "Numeration";
            this.simpleButtonNumeration.Click += new System.EventHandler(this.OnNumerationSettings);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButtonNumeration;
            this.layoutControlItem16.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // lookUpEditDefinition
            // 
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl2;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lookUpEditDefinition;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem17.Text = "Numbering";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colLength
            // 
            this.colLength.Caption = "Length";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 5;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Width";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 6;
            // 
            // xtraTabPageAttachments
            // 
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            this.xtraTabPageAttachments.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAttachments.Text = "Attachments";
            // 
            // xtraTabPageResources
            // 
            this.xtraTabPageResources.Name = "xtraTabPageResources";
            this.xtraTabPageResources.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageResources.Text = "Resources";
            // 
            // simpleButtonMoveUp
            // 
            this.simpleButtonMoveUp.Location = new System.Drawing.Point(275, 4);
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonMoveUp.Text = "Move up";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.OnButtonMoveUpClick);
            // 
            // simpleButtonMoveDown
            // 
            this.simpleButtonMoveDown.Location = new System.Drawing.Point(410, 4);
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonMoveDown.Text = "Move down";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.OnButtonMoveDownClick);
            // 
            // colPositionOrder
            // 
            this.colPositionOrder.Caption = "Position order";
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.Name = "colPositionOrder";
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // groupControlExportSettings
            // 
            this.groupControlExportSettings.Controls.Add(this.layoutControlExportSettings);
            this.groupControlExportSettings.Name = "groupControlExportSettings";
            this.groupControlExportSettings.Text = "Export settings";
            // 
            // layoutControlExportSettings
            // 
            this.layoutControlExportSettings.Controls.Add(this.checkEditExternalExport);
            this.layoutControlExportSettings.Controls.Add(this.lookUpEditPriceStrategy);
            this.layoutControlExportSettings.Controls.Add(this.textEditExternalPriceGroup);
            this.layoutControlExportSettings.Controls.Add(this.checkEditExternalConfirmInDocument);
            this.layoutControlExportSettings.Controls.Add(this.textEditExternalInDocumentDefinition);
            this.layoutControlExportSettings.Controls.Add(this.searchLookUpEditExtWarIn);
            this.layoutControlExportSettings.Controls.Add(this.checkEditExternalConfirmOutDocument);
            this.layoutControlExportSettings.Controls.Add(this.textEditExternalOutDocumentDefinition);
            this.layoutControlExportSettings.Controls.Add(this.searchLookUpEditExtWarOut);
            this.layoutControlExportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlExportSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlExportSettings.Name = "layoutControlExportSettings";
            this.layoutControlExportSettings.Root = this.layoutControlGroupExportSettings;
            this.layoutControlExportSettings.Size = new System.Drawing.Size(900, 164);
            // 
            // layoutControlGroupExportSettings
            // 
            this.layoutControlGroupExportSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupExportSettings.GroupBordersVisible = false;
            this.layoutControlGroupExportSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem11,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem12,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroupExportSettings.Name = "layoutControlGroupExportSettings";
            this.layoutControlGroupExportSettings.Size = new System.Drawing.Size(900, 164);
            this.layoutControlGroupExportSettings.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.groupControlExportSettings;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(880, 300);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // checkEditExternalExport
            // 
            this.checkEditExternalExport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExportToExternal", true));
            this.checkEditExternalExport.Name = "checkEditExternalExport";
            this.checkEditExternalExport.Properties.Caption = "Export to external system";
            this.checkEditExternalExport.StyleController = this.layoutControlExportSettings;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.checkEditExternalExport;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // checkEditExternalConfirmInDocument
            // 
            this.checkEditExternalConfirmInDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalConfirmInDocument", true));
            this.checkEditExternalConfirmInDocument.Name = "checkEditExternalConfirmInDocument";
            this.checkEditExternalConfirmInDocument.Properties.Caption = "Confirm in document";
            this.checkEditExternalConfirmInDocument.StyleController = this.layoutControlExportSettings;
            // 
            // textEditExternalInDocumentDefinition
            // 
            this.textEditExternalInDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalInDocumentDefinition", true));
            this.textEditExternalInDocumentDefinition.Name = "textEditExternalInDocumentDefinition";
            this.textEditExternalInDocumentDefinition.StyleController = this.layoutControlExportSettings;
            // 
            // searchLookUpEditExtWarIn
            // 
            this.searchLookUpEditExtWarIn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalWarehouseIn", true));
            this.searchLookUpEditExtWarIn.Name = "searchLookUpEditExtWarIn";
            this.searchLookUpEditExtWarIn.Properties.DataSource = this.bindingSourceExternalWarehouse;
            this.searchLookUpEditExtWarIn.Properties.DisplayMember = "Name";
            this.searchLookUpEditExtWarIn.Properties.PopupView = this.searchLookUpEdit2View;
            this.searchLookUpEditExtWarIn.StyleController = this.layoutControlExportSettings;
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference3,
            this.colName3});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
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
            // checkEditExternalConfirmOutDocument
            // 
            this.checkEditExternalConfirmOutDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalConfirmOutDocument", true));
            this.checkEditExternalConfirmOutDocument.Name = "checkEditExternalConfirmOutDocument";
            this.checkEditExternalConfirmOutDocument.Properties.Caption = "Confirm out document";
            this.checkEditExternalConfirmOutDocument.StyleController = this.layoutControlExportSettings;
            // 
            // textEditExternalOutDocumentDefinition
            // 
            this.textEditExternalOutDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalOutDocumentDefinition", true));
            this.textEditExternalOutDocumentDefinition.Name = "textEditExternalOutDocumentDefinition";
            this.textEditExternalOutDocumentDefinition.StyleController = this.layoutControlExportSettings;
            // 
            // searchLookUpEditExtWarOut
            // 
            this.searchLookUpEditExtWarOut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalWarehouseOut", true));
            this.searchLookUpEditExtWarOut.Name = "searchLookUpEditExtWarOut";
            this.searchLookUpEditExtWarOut.Properties.DataSource = this.bindingSourceExternalWarehouse;
            this.searchLookUpEditExtWarOut.Properties.DisplayMember = "Name";
            this.searchLookUpEditExtWarOut.Properties.PopupView = this.gridView1;
            this.searchLookUpEditExtWarOut.StyleController = this.layoutControlExportSettings;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference2,
            this.colName2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // textEditExternalPriceGroup
            // 
            this.textEditExternalPriceGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalPriceGroup", true));
            this.textEditExternalPriceGroup.Name = "textEditExternalPriceGroup";
            this.textEditExternalPriceGroup.StyleController = this.layoutControlExportSettings;
            // 
            // lookUpEditPriceStrategy
            // 
            this.lookUpEditPriceStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ExternalProductionPriceStrategy", true));
            this.lookUpEditPriceStrategy.Name = "lookUpEditPriceStrategy";
            this.lookUpEditPriceStrategy.StyleController = this.layoutControlExportSettings;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUpEditPriceStrategy;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem19.Text = "Price strategy";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.textEditExternalPriceGroup;
            this.layoutControlItem20.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem20.Text = "Price group";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEditExternalConfirmInDocument;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEditExternalInDocumentDefinition;
            this.layoutControlItem21.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem21.Text = "In document definition";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.searchLookUpEditExtWarIn;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem22.Text = "In warehouse";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEditExternalConfirmOutDocument;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEditExternalOutDocumentDefinition;
            this.layoutControlItem23.Location = new System.Drawing.Point(440, 96);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem23.Text = "Out document definition";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.searchLookUpEditExtWarOut;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem24.Text = "Out warehouse";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceChildNumbers
            // 
            this.bindingSourceChildNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Height";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 7;
            // 
            // lookUpEditPriority
            // 
            this.lookUpEditPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "PriorityEnum", true));
            this.lookUpEditPriority.Name = "lookUpEditPriority";
            this.lookUpEditPriority.StyleController = this.layoutControl2;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.lookUpEditPriority;
            this.layoutControlItem27.Location = new System.Drawing.Point(440, 98);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem27.Text = "Priority";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(110, 16);
            // 
            // xtraTabPageSettings
            // 
            this.xtraTabPageSettings.Controls.Add(this.layoutControl5);
            this.xtraTabPageSettings.Name = "xtraTabPageSettings";
            this.xtraTabPageSettings.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageSettings.Text = "Settings";
            // 
            // bindingSourceMovementDocuments
            // 
            this.bindingSourceMovementDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // bindingSourceOutcomeOrderDocuments
            // 
            this.bindingSourceOutcomeOrderDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // bindingSourceIncomeDocuments
            // 
            this.bindingSourceIncomeDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // bindingSourceOutcomeDocuments
            // 
            this.bindingSourceOutcomeDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.searchLookUpEditChildDefinition);
            this.layoutControl5.Controls.Add(this.checkEditCreateOutcomeOrderOnMobileVisible);
            this.layoutControl5.Controls.Add(this.searchLookUpEditOutcomeOrderDocumentDefinition);
            this.layoutControl5.Controls.Add(this.checkEditCreateOutcomeOnMobileVisible);
            this.layoutControl5.Controls.Add(this.searchLookUpEditOutcomeDocumentDefinition);
            this.layoutControl5.Controls.Add(this.checkEditCreateMovementOnMobileVisible);
            this.layoutControl5.Controls.Add(this.searchLookUpEditMovementDocumentDefinition);
            this.layoutControl5.Controls.Add(this.checkEditCreateIncomeOnMobileVisible);
            this.layoutControl5.Controls.Add(this.searchLookUpEditIncomeDocumentDefinition);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(900, 516);
            // 
            // checkEditCreateIncomeOnMobileVisible
            // 
            this.checkEditCreateIncomeOnMobileVisible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CreateIncomeOnMobileVisible", true));
            this.checkEditCreateIncomeOnMobileVisible.Name = "checkEditCreateIncomeOnMobileVisible";
            this.checkEditCreateIncomeOnMobileVisible.Properties.Caption = "Create income on mobile";
            this.checkEditCreateIncomeOnMobileVisible.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditIncomeDocumentDefinition
            // 
            this.searchLookUpEditIncomeDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "IncomeDocumentDefinition", true));
            this.searchLookUpEditIncomeDocumentDefinition.Name = "searchLookUpEditIncomeDocumentDefinition";
            this.searchLookUpEditIncomeDocumentDefinition.Properties.DataSource = this.bindingSourceIncomeDocuments;
            this.searchLookUpEditIncomeDocumentDefinition.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditIncomeDocumentDefinition.Properties.PopupView = this.gridView4;
            this.searchLookUpEditIncomeDocumentDefinition.StyleController = this.layoutControl5;
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Name";
            this.gridColumn3.FieldName = "DisplayName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // checkEditCreateOutcomeOnMobileVisible
            // 
            this.checkEditCreateOutcomeOnMobileVisible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CreateOutcomeOnMobileVisible", true));
            this.checkEditCreateOutcomeOnMobileVisible.Name = "checkEditCreateOutcomeOnMobileVisible";
            this.checkEditCreateOutcomeOnMobileVisible.Properties.Caption = "Create outcome on mobile";
            this.checkEditCreateOutcomeOnMobileVisible.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditOutcomeDocumentDefinition
            // 
            this.searchLookUpEditOutcomeDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "OutcomeDocumentDefinition", true));
            this.searchLookUpEditOutcomeDocumentDefinition.Name = "searchLookUpEditOutcomeDocumentDefinition";
            this.searchLookUpEditOutcomeDocumentDefinition.Properties.DataSource = this.bindingSourceOutcomeDocuments;
            this.searchLookUpEditOutcomeDocumentDefinition.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditOutcomeDocumentDefinition.Properties.PopupView = this.gridView3;
            this.searchLookUpEditOutcomeDocumentDefinition.StyleController = this.layoutControl5;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "DisplayName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // checkEditCreateOutcomeOrderOnMobileVisible
            // 
            this.checkEditCreateOutcomeOrderOnMobileVisible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CreateOutcomeOrderOnMobileVisible", true));
            this.checkEditCreateOutcomeOrderOnMobileVisible.Name = "checkEditCreateOutcomeOrderOnMobileVisible";
            this.checkEditCreateOutcomeOrderOnMobileVisible.Properties.Caption = "Create outcome order on mobile";
            this.checkEditCreateOutcomeOrderOnMobileVisible.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditOutcomeOrderDocumentDefinition
            // 
            this.searchLookUpEditOutcomeOrderDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "OutcomeOrderDocumentDefinition", true));
            this.searchLookUpEditOutcomeOrderDocumentDefinition.Name = "searchLookUpEditOutcomeOrderDocumentDefinition";
            this.searchLookUpEditOutcomeOrderDocumentDefinition.Properties.DataSource = this.bindingSourceOutcomeOrderDocuments;
            this.searchLookUpEditOutcomeOrderDocumentDefinition.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditOutcomeOrderDocumentDefinition.Properties.PopupView = this.gridView2;
            this.searchLookUpEditOutcomeOrderDocumentDefinition.StyleController = this.layoutControl5;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "DisplayName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // checkEditCreateMovementOnMobileVisible
            // 
            this.checkEditCreateMovementOnMobileVisible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "CreateMovementOnMobileVisible", true));
            this.checkEditCreateMovementOnMobileVisible.Name = "checkEditCreateMovementOnMobileVisible";
            this.checkEditCreateMovementOnMobileVisible.Properties.Caption = "Create movement on mobile";
            this.checkEditCreateMovementOnMobileVisible.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditMovementDocumentDefinition
            // 
            this.searchLookUpEditMovementDocumentDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "MovementDocumentDefinition", true));
            this.searchLookUpEditMovementDocumentDefinition.Name = "searchLookUpEditMovementDocumentDefinition";
            this.searchLookUpEditMovementDocumentDefinition.Properties.DataSource = this.bindingSourceMovementDocuments;
            this.searchLookUpEditMovementDocumentDefinition.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditMovementDocumentDefinition.Properties.PopupView = this.searchLookUpEdit4View;
            this.searchLookUpEditMovementDocumentDefinition.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit4View
            // 
            this.searchLookUpEdit4View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName1});
            this.searchLookUpEdit4View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit4View.Name = "searchLookUpEdit4View";
            this.searchLookUpEdit4View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit4View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName1
            // 
            this.colDisplayName1.Caption = "Name";
            this.colDisplayName1.FieldName = "DisplayName";
            this.colDisplayName1.Name = "colDisplayName1";
            this.colDisplayName1.Visible = true;
            this.colDisplayName1.VisibleIndex = 0;
            // 
            // searchLookUpEditChildDefinition
            // 
            this.searchLookUpEditChildDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "ChildDefinition", true));
            this.searchLookUpEditChildDefinition.Name = "searchLookUpEditChildDefinition";
            this.searchLookUpEditChildDefinition.Properties.DataSource = this.bindingSourceChildNumbers;
            this.searchLookUpEditChildDefinition.Properties.DisplayMember = "DisplayName";
            this.searchLookUpEditChildDefinition.Properties.PopupView = this.searchLookUpEdit3View;
            this.searchLookUpEditChildDefinition.StyleController = this.layoutControl5;
            // 
            // searchLookUpEdit3View
            // 
            this.searchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName});
            this.searchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit3View.Name = "searchLookUpEdit3View";
            this.searchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            this.colDisplayName.Caption = "Name";
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(900, 516);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.searchLookUpEditChildDefinition;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem26.Text = "Consumption order";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEditCreateOutcomeOrderOnMobileVisible;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.searchLookUpEditOutcomeOrderDocumentDefinition;
            this.layoutControlItem29.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem29.Text = "Outcome order";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.checkEditCreateOutcomeOnMobileVisible;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.searchLookUpEditOutcomeDocumentDefinition;
            this.layoutControlItem31.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem31.Text = "Outcome";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEditCreateMovementOnMobileVisible;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.searchLookUpEditMovementDocumentDefinition;
            this.layoutControlItem33.Location = new System.Drawing.Point(440, 72);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem33.Text = "Movement";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.checkEditCreateIncomeOnMobileVisible;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(440, 400);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.searchLookUpEditIncomeDocumentDefinition;
            this.layoutControlItem35.Location = new System.Drawing.Point(440, 96);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(440, 400);
            this.layoutControlItem35.Text = "Income";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colRecipeVersion
            // 
            this.colRecipeVersion.Caption = "Recipe";
            this.colRecipeVersion.ColumnEdit = this.repositoryItemButtonEditRecipe;
            this.colRecipeVersion.FieldName = "RecipeVersion";
            this.colRecipeVersion.Name = "colRecipeVersion";
            this.colRecipeVersion.Visible = true;
            this.colRecipeVersion.VisibleIndex = 1;
            // 
            // repositoryItemButtonEditRecipe
            // 
            this.repositoryItemButtonEditRecipe.Name = "repositoryItemButtonEditRecipe";
            this.repositoryItemButtonEditRecipe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditRecipe.Click += new System.EventHandler(this.repositoryItemButtonEditRecipe_Click);
            // 
            // colPlannedWeight
            // 
            this.colPlannedWeight.Caption = "Weight";
            this.colPlannedWeight.ColumnEdit = this.repositoryItemTextEditWeight;
            this.colPlannedWeight.FieldName = "PlannedWeight";
            this.colPlannedWeight.Name = "colPlannedWeight";
            this.colPlannedWeight.Visible = true;
            this.colPlannedWeight.VisibleIndex = 4;
            // 
            // repositoryItemTextEditWeight
            // 
            this.repositoryItemTextEditWeight.Name = "repositoryItemTextEditWeight";
            // 
            // lookupEditType
            // 
            this.lookupEditType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "Kind", true));
            this.lookupEditType.Name = "lookupEditType";
            this.lookupEditType.StyleController = this.layoutControl2;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookupEditType;
            this.layoutControlItem6.Location = new System.Drawing.Point(440, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem6.Text = "Type";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(110, 16);
            // 
            // checkEditSimplifiedProduction
            // 
            this.checkEditSimplifiedProduction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productionDocumentDtoBindingSource, "SimplifiedProduction", true));
            this.checkEditSimplifiedProduction.Name = "checkEditSimplifiedProduction";
            this.checkEditSimplifiedProduction.Properties.Caption = "Simplified production";
            this.checkEditSimplifiedProduction.StyleController = this.layoutControl2;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkEditSimplifiedProduction;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // ProductionDocumentEditView
            // 
            this.Controls.Add(this.xtraTabControlMain);
            this.Name = "ProductionDocumentEditView";
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).EndInit();
            this.documentGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).EndInit();
            this.positionsGridGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrencyDto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExternalWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.xtraTabPageAttachments.ResumeLayout(false);
            this.xtraTabPageResources.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExportSettings)).EndInit();
            this.groupControlExportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExportSettings)).EndInit();
            this.layoutControlExportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExportSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalConfirmInDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalInDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditExtWarIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalConfirmOutDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalOutDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditExtWarOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalPriceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriceStrategy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChildNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            this.xtraTabPageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMovementDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateIncomeOnMobileVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditIncomeDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateOutcomeOnMobileVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOutcomeDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateOutcomeOrderOnMobileVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOutcomeOrderDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateMovementOnMobileVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMovementDocumentDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditChildDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSimplifiedProduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
