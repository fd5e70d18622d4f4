using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryDocumentEditView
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
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.deliveryDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlGridButtons = new DevExpress.XtraEditors.PanelControl();
            this.removeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.basePositionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditSupplierDetails = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonTransactionHistory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemSupplierButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonLotManagement = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemCalcEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.bindingSourceOwner = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditComment = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceProjects = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditProject = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceAvailableLengths = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemButtonEditMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bindingSourceWarehouse = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditDocumentKind = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDocumentKind = new DevExpress.XtraLayout.LayoutControlItem();
            this.plannedDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEditOwner = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView21 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPagePricesAndCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditCurrency2 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.textEditExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditExchangeRateDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colSingleUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGridButtons)).BeginInit();
            this.panelControlGridButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basePositionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSupplierDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSupplierButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOwner)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAvailableLengths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwner)).BeginInit();
            this.xtraTabPagePricesAndCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.xtraTabPageAttachments.SuspendLayout();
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
            this.layoutControl1.Size = new System.Drawing.Size(900, 600);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.documentGroupControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 250);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 250);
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
            this.layoutControl2.Controls.Add(this.lookUpEditDocumentKind);
            this.layoutControl2.Controls.Add(this.plannedDeliveryDateEdit);
            this.layoutControl2.Controls.Add(this.dateEditClosureDate);
            this.layoutControl2.Controls.Add(this.searchLookUpEdit1);
            this.layoutControl2.Controls.Add(this.searchLookUpEditOwner);
            this.layoutControl2.Controls.Add(this.lookUpEditCurrency);
            this.layoutControl2.Controls.Add(this.memoEditSupplierDetails);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(900, 202);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItemDocumentKind,
            this.layoutControlItem17,
            this.layoutControlItemClosureDate,
            this.layoutControlItem15,
            this.layoutControlItemOwner,
            this.layoutControlItem20,
            this.layoutControlItemInformation,
            this.layoutControlItemSupplierButtons});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(900, 202);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // deliveryDocumentDtoBindingSource
            // 
            this.deliveryDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.basePositionsBindingSource;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditMaterial,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditPrice,
            this.repositoryItemCalcEditPrice,
            this.repositoryItemLookUpEditTax});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPositionOrder,
            this.colMaterial,
            this.colPlannedQuantity,
            this.colUnit,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colSingleUnitPriceInCurrency,
            this.colTaxRate,
            this.colValueNetto,
            this.colTaxValue,
            this.colValueBrutto,
            this.colRemarks});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridViewCustomDrawRowIndicator);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridViewOnCustomRowCellEdit);
            // 
            // colPlannedQuantity
            // 
            this.colPlannedQuantity.Caption = "Quantity";
            this.colPlannedQuantity.ColumnEdit = this.repositoryItemTextEditQuantity;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.Visible = true;
            this.colPlannedQuantity.VisibleIndex = 1;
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
            this.panelControlGridButtons.Controls.Add(this.simpleButtonLotManagement);
            this.panelControlGridButtons.Controls.Add(this.simpleButtonImport);
            this.panelControlGridButtons.Controls.Add(this.simpleButtonExport);
            this.panelControlGridButtons.Name = "panelControlGridButtons";
            this.panelControlGridButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // removeSimpleButton
            // 
            this.removeSimpleButton.Location = new System.Drawing.Point(140, 4);
            this.removeSimpleButton.Name = "removeSimpleButton";
            this.removeSimpleButton.Size = new System.Drawing.Size(130, 26);
            this.removeSimpleButton.Text = "Remove";
            this.removeSimpleButton.Click += new System.EventHandler(this.OnRemovePositionButtonClick);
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
            // basePositionsBindingSource
            // 
            this.basePositionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto);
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
            this.colUnit.VisibleIndex = 2;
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
            // repositoryItemLookUpEditTax
            // 
            this.repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            this.repositoryItemLookUpEditTax.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEditTax.DisplayMember = "Name";
            // 
            // documentNumberTextEdit
            // 
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "Number", true));
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl2;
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
            // memoEditSupplierDetails
            // 
            this.memoEditSupplierDetails.Name = "memoEditSupplierDetails";
            this.memoEditSupplierDetails.Properties.ReadOnly = true;
            this.memoEditSupplierDetails.StyleController = this.layoutControl2;
            this.memoEditSupplierDetails.Click += new System.EventHandler(this.MemoEditSupplierDetailsClick);
            // 
            // layoutControlItemInformation
            // 
            this.layoutControlItemInformation.Control = this.memoEditSupplierDetails;
            this.layoutControlItemInformation.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItemInformation.Name = "layoutControlItemInformation";
            this.layoutControlItemInformation.Size = new System.Drawing.Size(730, 60);
            this.layoutControlItemInformation.Text = "Supplier";
            this.layoutControlItemInformation.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colTaxRate
            // 
            this.colTaxRate.Caption = "Tax rate";
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTax;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.Visible = true;
            this.colTaxRate.VisibleIndex = 7;
            // 
            // colTaxValue
            // 
            this.colTaxValue.Caption = "Tax value";
            this.colTaxValue.FieldName = "colTaxValue";
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.Visible = true;
            this.colTaxValue.VisibleIndex = 9;
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.UnboundExpression = "[colValueNetto] * [TaxRate.Value]";
            this.colTaxValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueNetto
            // 
            this.colValueNetto.Caption = "Net value";
            this.colValueNetto.FieldName = "colValueNetto";
            this.colValueNetto.Name = "colValueNetto";
            this.colValueNetto.Visible = true;
            this.colValueNetto.VisibleIndex = 8;
            this.colValueNetto.OptionsColumn.AllowEdit = false;
            this.colValueNetto.UnboundExpression = "[NetUnitPriceInCurrency] * [PlannedQuantity]";
            this.colValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueBrutto
            // 
            this.colValueBrutto.Caption = "Gross value";
            this.colValueBrutto.FieldName = "colValueBrutto";
            this.colValueBrutto.Name = "colValueBrutto";
            this.colValueBrutto.Visible = true;
            this.colValueBrutto.VisibleIndex = 10;
            this.colValueBrutto.OptionsColumn.AllowEdit = false;
            this.colValueBrutto.UnboundExpression = "[colValueNetto] + [colTaxValue]";
            this.colValueBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButtonTransactionHistory);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // simpleButtonTransactionHistory
            // 
            this.simpleButtonTransactionHistory.Location = new System.Drawing.Point(5, 4);
            this.simpleButtonTransactionHistory.Name = "simpleButtonTransactionHistory";
            this.simpleButtonTransactionHistory.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonTransactionHistory.Text = "Transaction history";
            this.simpleButtonTransactionHistory.Click += new System.EventHandler(this.SimpleButtonTransactionHistoryClick);
            // 
            // layoutControlItemSupplierButtons
            // 
            this.layoutControlItemSupplierButtons.Control = this.panelControl1;
            this.layoutControlItemSupplierButtons.Location = new System.Drawing.Point(730, 122);
            this.layoutControlItemSupplierButtons.Name = "layoutControlItemSupplierButtons";
            this.layoutControlItemSupplierButtons.Size = new System.Drawing.Size(150, 60);
            this.layoutControlItemSupplierButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSupplierButtons.TextVisible = false;
            // 
            // dateEditClosureDate
            // 
            this.dateEditClosureDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "ClosureDate", true));
            this.dateEditClosureDate.Name = "dateEditClosureDate";
            this.dateEditClosureDate.StyleController = this.layoutControl2;
            // 
            // layoutControlItemClosureDate
            // 
            this.layoutControlItemClosureDate.Control = this.dateEditClosureDate;
            this.layoutControlItemClosureDate.Location = new System.Drawing.Point(440, 50);
            this.layoutControlItemClosureDate.Name = "layoutControlItemClosureDate";
            this.layoutControlItemClosureDate.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemClosureDate.Text = "Closure date";
            this.layoutControlItemClosureDate.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleButtonLotManagement
            // 
            this.simpleButtonLotManagement.Location = new System.Drawing.Point(545, 4);
            this.simpleButtonLotManagement.Name = "simpleButtonLotManagement";
            this.simpleButtonLotManagement.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonLotManagement.Text = "Lots";
            this.simpleButtonLotManagement.Click += new System.EventHandler(this.SimpleButtonLotManagementClick);
            // 
            // simpleButtonNumeration
            // 
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl2;
            this.simpleButtonNumeration.Text = "Numeration";
            this.simpleButtonNumeration.Click += new System.EventHandler(this.SimpleButtonNumerationClick);
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl2;
            this.simpleButtonRefresh.Text = "Refresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.SimpleButtonRefreshClick);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.simpleButtonRefresh;
            this.layoutControlItem6.Location = new System.Drawing.Point(660, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.simpleButtonNumeration;
            this.layoutControlItem7.Location = new System.Drawing.Point(770, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // repositoryItemCalcEditPrice
            // 
            this.repositoryItemCalcEditPrice.Name = "repositoryItemCalcEditPrice";
            // 
            // bindingSourceOwner
            // 
            this.bindingSourceOwner.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);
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
            this.xtraTabPagePricesAndCurrency,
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
            this.layoutControl5.Controls.Add(this.dateEditIssueDate);
            this.layoutControl5.Controls.Add(this.textEditInvoiceNumber);
            this.layoutControl5.Controls.Add(this.textEdit1);
            this.layoutControl5.Controls.Add(this.textEdit2);
            this.layoutControl5.Controls.Add(this.textEdit3);
            this.layoutControl5.Controls.Add(this.lookUpEditProject);
            this.layoutControl5.Controls.Add(this.textEditComment);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(900, 364);
            // 
            // textEditInvoiceNumber
            // 
            this.textEditInvoiceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "InvoiceNumber", true));
            this.textEditInvoiceNumber.Name = "textEditInvoiceNumber";
            this.textEditInvoiceNumber.StyleController = this.layoutControl5;
            // 
            // textEditComment
            // 
            this.textEditComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "UserComment", true));
            this.textEditComment.Name = "textEditComment";
            this.textEditComment.StyleController = this.layoutControl5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem4});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(900, 364);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditInvoiceNumber;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem5.Text = "Invoice number";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditComment;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(880, 200);
            this.layoutControlItem4.Text = "Comment";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "CarNumber", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl5;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "ExternalDocumentNumber", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem9.Text = "External document number";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem10.Text = "Car number";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "TrailerNumber", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit3;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem11.Text = "Trailer number";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceProjects
            // 
            this.bindingSourceProjects.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ProjectDto);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lookUpEditProject;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem12.Text = "Project";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lookUpEditProject
            // 
            this.lookUpEditProject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "Project", true));
            this.lookUpEditProject.Name = "lookUpEditProject";
            this.lookUpEditProject.Properties.DataSource = this.bindingSourceProjects;
            this.lookUpEditProject.Properties.DisplayMember = "Name";
            this.lookUpEditProject.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditProject.StyleController = this.layoutControl5;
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
            // colName3
            // 
            this.colName3.Caption = "Name";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 1;
            // 
            // colReference3
            // 
            this.colReference3.Caption = "Reference";
            this.colReference3.FieldName = "Reference";
            this.colReference3.Name = "colReference3";
            this.colReference3.Visible = true;
            this.colReference3.VisibleIndex = 0;
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Location = new System.Drawing.Point(680, 4);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonImport.Text = "Import";
            this.simpleButtonImport.Click += new System.EventHandler(this.SimpleButtonImportClick);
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
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colLength
            // 
            this.colLength.Caption = "Length";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 3;
            // 
            // bindingSourceAvailableLengths
            // 
            // 
            // repositoryItemButtonEditMaterial
            // 
            this.repositoryItemButtonEditMaterial.Name = "repositoryItemButtonEditMaterial";
            this.repositoryItemButtonEditMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditMaterial.Click += new System.EventHandler(this.RepositoryItemButtonEditMaterialClick);
            // 
            // bindingSourceWarehouse
            // 
            this.bindingSourceWarehouse.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.WarehouseDto);
            // 
            // searchLookUpEdit1
            // 
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "AdvisedWarehouse", true));
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.DataSource = this.bindingSourceWarehouse;
            this.searchLookUpEdit1.Properties.DisplayMember = "Name";
            this.searchLookUpEdit1.Properties.PopupView = this.gridView1;
            this.searchLookUpEdit1.StyleController = this.layoutControl2;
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
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.searchLookUpEdit1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem15.Text = "Warehouse";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // lookUpEditDefinition
            // 
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl2;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lookUpEditDefinition;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(660, 26);
            this.layoutControlItem16.Text = "Numbering";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lookUpEditDocumentKind
            // 
            this.lookUpEditDocumentKind.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "DeliveryKind", true));
            this.lookUpEditDocumentKind.Name = "lookUpEditDocumentKind";
            this.lookUpEditDocumentKind.StyleController = this.layoutControl2;
            // 
            // layoutControlItemDocumentKind
            // 
            this.layoutControlItemDocumentKind.Control = this.lookUpEditDocumentKind;
            this.layoutControlItemDocumentKind.Location = new System.Drawing.Point(440, 26);
            this.layoutControlItemDocumentKind.Name = "layoutControlItemDocumentKind";
            this.layoutControlItemDocumentKind.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemDocumentKind.Text = "Document kind";
            this.layoutControlItemDocumentKind.TextSize = new System.Drawing.Size(110, 16);
            // 
            // plannedDeliveryDateEdit
            // 
            this.plannedDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "PlannedDate", true));
            this.plannedDeliveryDateEdit.Name = "plannedDeliveryDateEdit";
            this.plannedDeliveryDateEdit.StyleController = this.layoutControl2;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.plannedDeliveryDateEdit;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem17.Text = "Planned delivery date";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(110, 16);
            // 
            // dateEditIssueDate
            // 
            this.dateEditIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "IssueDate", true));
            this.dateEditIssueDate.Name = "dateEditIssueDate";
            this.dateEditIssueDate.StyleController = this.layoutControl5;
            this.dateEditIssueDate.EditValueChanged += new System.EventHandler(this.IssueDateChanged);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dateEditIssueDate;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem18.Text = "Issue date";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colPositionOrder
            // 
            this.colPositionOrder.Caption = "Position order";
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.Name = "colPositionOrder";
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Width";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 4;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Height";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 5;
            // 
            // searchLookUpEditOwner
            // 
            this.searchLookUpEditOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "Owner", true));
            this.searchLookUpEditOwner.Name = "searchLookUpEditOwner";
            this.searchLookUpEditOwner.Properties.DataSource = this.bindingSourceOwner;
            this.searchLookUpEditOwner.Properties.DisplayMember = "Name";
            this.searchLookUpEditOwner.Properties.PopupView = this.gridView21;
            this.searchLookUpEditOwner.StyleController = this.layoutControl2;
            // 
            // gridView21
            // 
            this.gridView21.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference1,
            this.colName1,
            this.colNip1});
            this.gridView21.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView21.Name = "gridView21";
            this.gridView21.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView21.OptionsView.ShowGroupPanel = false;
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
            // colRemarks
            // 
            this.colRemarks.Caption = "Remarks";
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 11;
            // 
            // xtraTabPagePricesAndCurrency
            // 
            this.xtraTabPagePricesAndCurrency.Controls.Add(this.layoutControl6);
            this.xtraTabPagePricesAndCurrency.Name = "xtraTabPagePricesAndCurrency";
            this.xtraTabPagePricesAndCurrency.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPagePricesAndCurrency.Text = "Prices and currency";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.lookUpEditCurrency2);
            this.layoutControl6.Controls.Add(this.textEditExchangeRate);
            this.layoutControl6.Controls.Add(this.dateEditExchangeRateDate);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.Root;
            this.layoutControl6.Size = new System.Drawing.Size(900, 492);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(900, 492);
            this.Root.TextVisible = false;
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // lookUpEditCurrency
            // 
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "Currency", true));
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency.StyleController = this.layoutControl2;
            this.lookUpEditCurrency.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lookUpEditCurrency;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem20.Text = "Currency";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lookUpEditCurrency2
            // 
            this.lookUpEditCurrency2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "Currency", true));
            this.lookUpEditCurrency2.Name = "lookUpEditCurrency2";
            this.lookUpEditCurrency2.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency2.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency2.StyleController = this.layoutControl6;
            this.lookUpEditCurrency2.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lookUpEditCurrency2;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem19.Text = "Currency";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(110, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 400);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // textEditExchangeRate
            // 
            this.textEditExchangeRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "CurrencyExchangeRate", true));
            this.textEditExchangeRate.Name = "textEditExchangeRate";
            this.textEditExchangeRate.StyleController = this.layoutControl6;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.textEditExchangeRate;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem21.Text = "Exchange rate";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(110, 16);
            // 
            // dateEditExchangeRateDate
            // 
            this.dateEditExchangeRateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.deliveryDocumentDtoBindingSource, "CurrencyExchangeRateDate", true));
            this.dateEditExchangeRateDate.Name = "dateEditExchangeRateDate";
            this.dateEditExchangeRateDate.StyleController = this.layoutControl6;
            this.dateEditExchangeRateDate.EditValueChanged += new System.EventHandler(this.CurrencyDateChanged);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dateEditExchangeRateDate;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem22.Text = "Exchange rate date";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(110, 16);
            // 
            // colSingleUnitPriceInCurrency
            // 
            this.colSingleUnitPriceInCurrency.Caption = "Net unit price";
            this.colSingleUnitPriceInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Name = "colSingleUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Visible = true;
            this.colSingleUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.Location = new System.Drawing.Point(815, 4);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(130, 26);
            this.simpleButtonExport.Text = "Export";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // xtraTabPageAttachments
            // 
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            this.xtraTabPageAttachments.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageAttachments.Text = "Attachments";
            // 
            // DeliveryDocumentEditView
            // 
            this.Controls.Add(this.layoutControl3);
            this.Name = "DeliveryDocumentEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGridButtons)).EndInit();
            this.panelControlGridButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basePositionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSupplierDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSupplierButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOwner)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAvailableLengths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwner)).EndInit();
            this.xtraTabPagePricesAndCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.xtraTabPageAttachments.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
