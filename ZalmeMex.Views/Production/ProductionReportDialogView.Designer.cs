namespace ZalmeMex.Views.Production
{
    partial class ProductionReportDialogView
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionReportDialogView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.positionMachineItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlMachines = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceMachines = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMachines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditProduct = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMachines = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageRawMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlRaw = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceShippingPositions = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRaw = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedUnitsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageRawLot = new DevExpress.XtraTab.XtraTabPage();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlRawLot = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceShippingItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRawLot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceDeliveryItems = new System.Windows.Forms.BindingSource(this.components);
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightNet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageProducts = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlProd = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDeliveryPositions = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewProd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageProductsLot = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlProdLot = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdLot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotSupplier1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnitReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightNet1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditProductionDocument = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachineItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageMachines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtraTabPageRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.xtraTabPageRawLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRawLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRawLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPageProductsLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductionDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // positionMachineItemsGridView
            // 
            resources.ApplyResources(this.positionMachineItemsGridView, "positionMachineItemsGridView");
            this.positionMachineItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn26,
            this.gridColumn38});
            this.positionMachineItemsGridView.GridControl = this.gridControlMachines;
            this.positionMachineItemsGridView.Name = "positionMachineItemsGridView";
            this.positionMachineItemsGridView.OptionsBehavior.Editable = false;
            this.positionMachineItemsGridView.OptionsBehavior.ReadOnly = true;
            this.positionMachineItemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.DisplayFormat.FormatString = "g";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn19.FieldName = "StartTime";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.DisplayFormat.FormatString = "g";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn22.FieldName = "EndTime";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "RealTime";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "Worker.Login";
            this.gridColumn26.MinWidth = 25;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn38
            // 
            resources.ApplyResources(this.gridColumn38, "gridColumn38");
            this.gridColumn38.DisplayFormat.FormatString = "n4";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn38.FieldName = "Quantity";
            this.gridColumn38.MinWidth = 25;
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gridControlMachines
            // 
            resources.ApplyResources(this.gridControlMachines, "gridControlMachines");
            this.gridControlMachines.DataSource = this.bindingSourceMachines;
            // 
            // 
            // 
            this.gridControlMachines.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMachines.EmbeddedNavigator.AccessibleDescription");
            this.gridControlMachines.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMachines.EmbeddedNavigator.AccessibleName");
            this.gridControlMachines.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMachines.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMachines.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMachines.EmbeddedNavigator.Anchor")));
            this.gridControlMachines.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMachines.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMachines.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMachines.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMachines.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMachines.EmbeddedNavigator.ImeMode")));
            this.gridControlMachines.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMachines.EmbeddedNavigator.Margin")));
            this.gridControlMachines.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMachines.EmbeddedNavigator.MaximumSize")));
            this.gridControlMachines.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMachines.EmbeddedNavigator.TextLocation")));
            this.gridControlMachines.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMachines.EmbeddedNavigator.ToolTip");
            this.gridControlMachines.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMachines.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMachines.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMachines.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.positionMachineItemsGridView;
            gridLevelNode1.RelationName = "PositionItems";
            this.gridControlMachines.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlMachines.MainView = this.gridViewMachines;
            this.gridControlMachines.Name = "gridControlMachines";
            this.gridControlMachines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMachines,
            this.positionMachineItemsGridView});
            // 
            // bindingSourceMachines
            // 
            this.bindingSourceMachines.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionPositionMachineDto);
            // 
            // gridViewMachines
            // 
            resources.ApplyResources(this.gridViewMachines, "gridViewMachines");
            this.gridViewMachines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderItem,
            this.colPlannedTime,
            this.colRealTime,
            this.colWorker,
            this.colStartTime,
            this.colEndTime,
            this.colMachine,
            this.colQuantity,
            this.colId});
            this.gridViewMachines.DetailHeight = 431;
            this.gridViewMachines.GridControl = this.gridControlMachines;
            this.gridViewMachines.Name = "gridViewMachines";
            this.gridViewMachines.OptionsBehavior.Editable = false;
            this.gridViewMachines.OptionsBehavior.ReadOnly = true;
            this.gridViewMachines.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewMachines.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMachines.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderItem
            // 
            resources.ApplyResources(this.colOrderItem, "colOrderItem");
            this.colOrderItem.FieldName = "OrderItem";
            this.colOrderItem.MinWidth = 23;
            this.colOrderItem.Name = "colOrderItem";
            // 
            // colPlannedTime
            // 
            resources.ApplyResources(this.colPlannedTime, "colPlannedTime");
            this.colPlannedTime.FieldName = "PlannedTime";
            this.colPlannedTime.MinWidth = 23;
            this.colPlannedTime.Name = "colPlannedTime";
            // 
            // colRealTime
            // 
            resources.ApplyResources(this.colRealTime, "colRealTime");
            this.colRealTime.FieldName = "RealTime";
            this.colRealTime.MinWidth = 23;
            this.colRealTime.Name = "colRealTime";
            // 
            // colWorker
            // 
            resources.ApplyResources(this.colWorker, "colWorker");
            this.colWorker.FieldName = "Worker.Login";
            this.colWorker.MinWidth = 23;
            this.colWorker.Name = "colWorker";
            // 
            // colStartTime
            // 
            resources.ApplyResources(this.colStartTime, "colStartTime");
            this.colStartTime.DisplayFormat.FormatString = "g";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.MinWidth = 23;
            this.colStartTime.Name = "colStartTime";
            // 
            // colEndTime
            // 
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.DisplayFormat.FormatString = "g";
            this.colEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.MinWidth = 23;
            this.colEndTime.Name = "colEndTime";
            // 
            // colMachine
            // 
            resources.ApplyResources(this.colMachine, "colMachine");
            this.colMachine.FieldName = "Machine.Reference";
            this.colMachine.MinWidth = 23;
            this.colMachine.Name = "colMachine";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 23;
            this.colQuantity.Name = "colQuantity";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.textEditProduct);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.textEditProductionDocument);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // textEditProduct
            // 
            resources.ApplyResources(this.textEditProduct, "textEditProduct");
            this.textEditProduct.Name = "textEditProduct";
            this.textEditProduct.Properties.ReadOnly = true;
            this.textEditProduct.StyleController = this.layoutControl1;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageMachines;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMachines,
            this.xtraTabPageRawMaterials,
            this.xtraTabPageRawLot,
            this.xtraTabPageProducts,
            this.xtraTabPageProductsLot});
            // 
            // xtraTabPageMachines
            // 
            resources.ApplyResources(this.xtraTabPageMachines, "xtraTabPageMachines");
            this.xtraTabPageMachines.Controls.Add(this.layoutControl3);
            this.xtraTabPageMachines.Name = "xtraTabPageMachines";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.gridControlMachines);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.gridControlMachines;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtraTabPageRawMaterials
            // 
            resources.ApplyResources(this.xtraTabPageRawMaterials, "xtraTabPageRawMaterials");
            this.xtraTabPageRawMaterials.Controls.Add(this.layoutControl2);
            this.xtraTabPageRawMaterials.Name = "xtraTabPageRawMaterials";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.gridControlRaw);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // gridControlRaw
            // 
            resources.ApplyResources(this.gridControlRaw, "gridControlRaw");
            this.gridControlRaw.DataSource = this.bindingSourceShippingPositions;
            // 
            // 
            // 
            this.gridControlRaw.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlRaw.EmbeddedNavigator.AccessibleDescription");
            this.gridControlRaw.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlRaw.EmbeddedNavigator.AccessibleName");
            this.gridControlRaw.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlRaw.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlRaw.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlRaw.EmbeddedNavigator.Anchor")));
            this.gridControlRaw.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlRaw.EmbeddedNavigator.BackgroundImage")));
            this.gridControlRaw.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlRaw.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlRaw.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlRaw.EmbeddedNavigator.ImeMode")));
            this.gridControlRaw.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlRaw.EmbeddedNavigator.Margin")));
            this.gridControlRaw.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlRaw.EmbeddedNavigator.MaximumSize")));
            this.gridControlRaw.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlRaw.EmbeddedNavigator.TextLocation")));
            this.gridControlRaw.EmbeddedNavigator.ToolTip = resources.GetString("gridControlRaw.EmbeddedNavigator.ToolTip");
            this.gridControlRaw.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlRaw.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlRaw.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlRaw.EmbeddedNavigator.ToolTipTitle");
            this.gridControlRaw.MainView = this.gridViewRaw;
            this.gridControlRaw.Name = "gridControlRaw";
            this.gridControlRaw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRaw});
            // 
            // bindingSourceShippingPositions
            // 
            this.bindingSourceShippingPositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto);
            // 
            // gridViewRaw
            // 
            resources.ApplyResources(this.gridViewRaw, "gridViewRaw");
            this.gridViewRaw.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity1,
            this.colPlannedQuantity,
            this.colMaterial,
            this.colUnit,
            this.colStatus,
            this.colMaterial1,
            this.colMaterial2,
            this.colShippedUnitsValue,
            this.colSingleUnitPrice1,
            this.colUserComment1});
            this.gridViewRaw.DetailHeight = 431;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Rese" +
    "rvation] + [InOrder]) < [RequiredQuantity])";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Wheat;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Rese" +
    "rvation] + [InOrder]) >= [RequiredQuantity])";
            this.gridViewRaw.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridViewRaw.GridControl = this.gridControlRaw;
            this.gridViewRaw.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewRaw.GroupSummary"))), resources.GetString("gridViewRaw.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewRaw.GroupSummary2"))), resources.GetString("gridViewRaw.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewRaw.GroupSummary4"))), resources.GetString("gridViewRaw.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewRaw.GroupSummary6"))), resources.GetString("gridViewRaw.GroupSummary7"))});
            this.gridViewRaw.Name = "gridViewRaw";
            this.gridViewRaw.OptionsBehavior.Editable = false;
            this.gridViewRaw.OptionsBehavior.ReadOnly = true;
            this.gridViewRaw.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRaw.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewRaw.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewRaw.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRaw.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRaw.OptionsView.ShowGroupPanel = false;
            // 
            // colQuantity1
            // 
            resources.ApplyResources(this.colQuantity1, "colQuantity1");
            this.colQuantity1.DisplayFormat.FormatString = "n5";
            this.colQuantity1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.MinWidth = 23;
            this.colQuantity1.Name = "colQuantity1";
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n5";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 23;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            // 
            // colMaterial
            // 
            resources.ApplyResources(this.colMaterial, "colMaterial");
            this.colMaterial.FieldName = "Material.Reference";
            this.colMaterial.MinWidth = 23;
            this.colMaterial.Name = "colMaterial";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit.Description";
            this.colUnit.MinWidth = 23;
            this.colUnit.Name = "colUnit";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            // 
            // colMaterial1
            // 
            resources.ApplyResources(this.colMaterial1, "colMaterial1");
            this.colMaterial1.FieldName = "Material.ExternalReference";
            this.colMaterial1.MinWidth = 23;
            this.colMaterial1.Name = "colMaterial1";
            // 
            // colMaterial2
            // 
            resources.ApplyResources(this.colMaterial2, "colMaterial2");
            this.colMaterial2.FieldName = "Material.Name";
            this.colMaterial2.MinWidth = 23;
            this.colMaterial2.Name = "colMaterial2";
            // 
            // colShippedUnitsValue
            // 
            resources.ApplyResources(this.colShippedUnitsValue, "colShippedUnitsValue");
            this.colShippedUnitsValue.DisplayFormat.FormatString = "n2";
            this.colShippedUnitsValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShippedUnitsValue.FieldName = "ShippedUnitsValue";
            this.colShippedUnitsValue.MinWidth = 25;
            this.colShippedUnitsValue.Name = "colShippedUnitsValue";
            // 
            // colSingleUnitPrice1
            // 
            resources.ApplyResources(this.colSingleUnitPrice1, "colSingleUnitPrice1");
            this.colSingleUnitPrice1.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice1.FieldName = "SingleUnitPrice";
            this.colSingleUnitPrice1.MinWidth = 25;
            this.colSingleUnitPrice1.Name = "colSingleUnitPrice1";
            // 
            // colUserComment1
            // 
            resources.ApplyResources(this.colUserComment1, "colUserComment1");
            this.colUserComment1.FieldName = "UserComment";
            this.colUserComment1.MinWidth = 25;
            this.colUserComment1.Name = "colUserComment1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.gridControlRaw;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // xtraTabPageRawLot
            // 
            resources.ApplyResources(this.xtraTabPageRawLot, "xtraTabPageRawLot");
            this.xtraTabPageRawLot.Controls.Add(this.gridControlRawLot);
            this.xtraTabPageRawLot.Name = "xtraTabPageRawLot";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "SingleUnitPrice";
            this.colSingleUnitPrice.MinWidth = 25;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 25;
            this.colUserComment.Name = "colUserComment";
            // 
            // gridControlRawLot
            // 
            resources.ApplyResources(this.gridControlRawLot, "gridControlRawLot");
            this.gridControlRawLot.DataSource = this.bindingSourceShippingItems;
            // 
            // 
            // 
            this.gridControlRawLot.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlRawLot.EmbeddedNavigator.AccessibleDescription");
            this.gridControlRawLot.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlRawLot.EmbeddedNavigator.AccessibleName");
            this.gridControlRawLot.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlRawLot.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.Anchor")));
            this.gridControlRawLot.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.BackgroundImage")));
            this.gridControlRawLot.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlRawLot.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.ImeMode")));
            this.gridControlRawLot.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.Margin")));
            this.gridControlRawLot.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.MaximumSize")));
            this.gridControlRawLot.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.TextLocation")));
            this.gridControlRawLot.EmbeddedNavigator.ToolTip = resources.GetString("gridControlRawLot.EmbeddedNavigator.ToolTip");
            this.gridControlRawLot.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlRawLot.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlRawLot.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlRawLot.EmbeddedNavigator.ToolTipTitle");
            this.gridControlRawLot.MainView = this.gridViewRawLot;
            this.gridControlRawLot.Name = "gridControlRawLot";
            this.gridControlRawLot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRawLot});
            // 
            // bindingSourceShippingItems
            // 
            this.bindingSourceShippingItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPositionItemDto);
            // 
            // gridViewRawLot
            // 
            resources.ApplyResources(this.gridViewRawLot, "gridViewRawLot");
            this.gridViewRawLot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10,
            this.colId1,
            this.colFeatureReference,
            this.colLogisticUnitReference,
            this.colLotDescription,
            this.colLotExpirationTime,
            this.colLotNumber,
            this.colLotProductionTime,
            this.colLotSupplier,
            this.colLotTime,
            this.colMixUnitReference,
            this.colOwner,
            this.colPlaceReference,
            this.colWeightNet,
            this.colWeightTara,
            this.colLength1,
            this.colWidth1,
            this.colHeight});
            this.gridViewRawLot.DetailHeight = 431;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Rese" +
    "rvation] + [InOrder]) < [RequiredQuantity])";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.Wheat;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Rese" +
    "rvation] + [InOrder]) >= [RequiredQuantity])";
            this.gridViewRawLot.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gridViewRawLot.GridControl = this.gridControlRawLot;
            this.gridViewRawLot.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewRawLot.GroupSummary"))), resources.GetString("gridViewRawLot.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewRawLot.GroupSummary2"))), resources.GetString("gridViewRawLot.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewRawLot.GroupSummary4"))), resources.GetString("gridViewRawLot.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewRawLot.GroupSummary6"))), resources.GetString("gridViewRawLot.GroupSummary7"))});
            this.gridViewRawLot.Name = "gridViewRawLot";
            this.gridViewRawLot.OptionsBehavior.Editable = false;
            this.gridViewRawLot.OptionsBehavior.ReadOnly = true;
            this.gridViewRawLot.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRawLot.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewRawLot.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewRawLot.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRawLot.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRawLot.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.DisplayFormat.FormatString = "n5";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Quantity";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "ShippingDocumentPosition.Material.Reference";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "MeasurementUnit.Description";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ShippingDocumentPosition.Material.ExternalReference";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "ShippingDocumentPosition.Material.Name";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.DisplayFormat.FormatString = "n2";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "SingleUnitPrice";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "UserComment";
            this.gridColumn10.MinWidth = 25;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // bindingSourceDeliveryItems
            // 
            this.bindingSourceDeliveryItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemDto);
            // 
            // colId1
            // 
            resources.ApplyResources(this.colId1, "colId1");
            this.colId1.FieldName = "Id";
            this.colId1.MinWidth = 25;
            this.colId1.Name = "colId1";
            // 
            // colFeatureReference
            // 
            resources.ApplyResources(this.colFeatureReference, "colFeatureReference");
            this.colFeatureReference.FieldName = "FeatureReference";
            this.colFeatureReference.MinWidth = 25;
            this.colFeatureReference.Name = "colFeatureReference";
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(this.colLogisticUnitReference, "colLogisticUnitReference");
            this.colLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference.MinWidth = 25;
            this.colLogisticUnitReference.Name = "colLogisticUnitReference";
            // 
            // colLotDescription
            // 
            resources.ApplyResources(this.colLotDescription, "colLotDescription");
            this.colLotDescription.FieldName = "LotDescription";
            this.colLotDescription.MinWidth = 25;
            this.colLotDescription.Name = "colLotDescription";
            // 
            // colLotExpirationTime
            // 
            resources.ApplyResources(this.colLotExpirationTime, "colLotExpirationTime");
            this.colLotExpirationTime.FieldName = "LotExpirationTime";
            this.colLotExpirationTime.MinWidth = 25;
            this.colLotExpirationTime.Name = "colLotExpirationTime";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(this.colLotNumber, "colLotNumber");
            this.colLotNumber.FieldName = "LotNumber";
            this.colLotNumber.MinWidth = 25;
            this.colLotNumber.Name = "colLotNumber";
            // 
            // colLotProductionTime
            // 
            resources.ApplyResources(this.colLotProductionTime, "colLotProductionTime");
            this.colLotProductionTime.FieldName = "LotProductionTime";
            this.colLotProductionTime.MinWidth = 25;
            this.colLotProductionTime.Name = "colLotProductionTime";
            // 
            // colLotSupplier
            // 
            resources.ApplyResources(this.colLotSupplier, "colLotSupplier");
            this.colLotSupplier.FieldName = "LotSupplier.Reference";
            this.colLotSupplier.MinWidth = 25;
            this.colLotSupplier.Name = "colLotSupplier";
            // 
            // colLotTime
            // 
            resources.ApplyResources(this.colLotTime, "colLotTime");
            this.colLotTime.FieldName = "LotTime";
            this.colLotTime.MinWidth = 25;
            this.colLotTime.Name = "colLotTime";
            // 
            // colMixUnitReference
            // 
            resources.ApplyResources(this.colMixUnitReference, "colMixUnitReference");
            this.colMixUnitReference.FieldName = "MixUnitReference";
            this.colMixUnitReference.MinWidth = 25;
            this.colMixUnitReference.Name = "colMixUnitReference";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner";
            this.colOwner.MinWidth = 25;
            this.colOwner.Name = "colOwner";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 25;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colWeightNet
            // 
            resources.ApplyResources(this.colWeightNet, "colWeightNet");
            this.colWeightNet.FieldName = "WeightNet";
            this.colWeightNet.MinWidth = 25;
            this.colWeightNet.Name = "colWeightNet";
            // 
            // colWeightTara
            // 
            resources.ApplyResources(this.colWeightTara, "colWeightTara");
            this.colWeightTara.FieldName = "WeightTara";
            this.colWeightTara.MinWidth = 25;
            this.colWeightTara.Name = "colWeightTara";
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControlProd;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "n5";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Quantity";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PlannedQuantity";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Material.Reference";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "Unit.Description";
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Status";
            this.gridColumn12.MinWidth = 23;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Orgin";
            this.gridColumn13.MinWidth = 23;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Material.ExternalReference";
            this.gridColumn14.MinWidth = 23;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "Material.Name";
            this.gridColumn15.MinWidth = 23;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.DisplayFormat.FormatString = "n2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "SingleUnitPrice";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "UserComment";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // colLength1
            // 
            resources.ApplyResources(this.colLength1, "colLength1");
            this.colLength1.FieldName = "Length";
            this.colLength1.MinWidth = 25;
            this.colLength1.Name = "colLength1";
            // 
            // colWidth1
            // 
            resources.ApplyResources(this.colWidth1, "colWidth1");
            this.colWidth1.FieldName = "Width";
            this.colWidth1.MinWidth = 25;
            this.colWidth1.Name = "colWidth1";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 25;
            this.colHeight.Name = "colHeight";
            // 
            // xtraTabPageProducts
            // 
            resources.ApplyResources(this.xtraTabPageProducts, "xtraTabPageProducts");
            this.xtraTabPageProducts.Controls.Add(this.layoutControl4);
            this.xtraTabPageProducts.Name = "xtraTabPageProducts";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Controls.Add(this.gridControlProd);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // gridControlProd
            // 
            resources.ApplyResources(this.gridControlProd, "gridControlProd");
            this.gridControlProd.DataSource = this.bindingSourceDeliveryPositions;
            // 
            // 
            // 
            this.gridControlProd.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlProd.EmbeddedNavigator.AccessibleDescription");
            this.gridControlProd.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlProd.EmbeddedNavigator.AccessibleName");
            this.gridControlProd.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlProd.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlProd.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlProd.EmbeddedNavigator.Anchor")));
            this.gridControlProd.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlProd.EmbeddedNavigator.BackgroundImage")));
            this.gridControlProd.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlProd.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlProd.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlProd.EmbeddedNavigator.ImeMode")));
            this.gridControlProd.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlProd.EmbeddedNavigator.Margin")));
            this.gridControlProd.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlProd.EmbeddedNavigator.MaximumSize")));
            this.gridControlProd.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlProd.EmbeddedNavigator.TextLocation")));
            this.gridControlProd.EmbeddedNavigator.ToolTip = resources.GetString("gridControlProd.EmbeddedNavigator.ToolTip");
            this.gridControlProd.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlProd.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlProd.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlProd.EmbeddedNavigator.ToolTipTitle");
            this.gridControlProd.MainView = this.gridViewProd;
            this.gridControlProd.Name = "gridControlProd";
            this.gridControlProd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProd,
            this.gridView1});
            // 
            // bindingSourceDeliveryPositions
            // 
            this.bindingSourceDeliveryPositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto);
            // 
            // gridViewProd
            // 
            resources.ApplyResources(this.gridViewProd, "gridViewProd");
            this.gridViewProd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantity2,
            this.colPlannedQuantity1,
            this.colMaterial3,
            this.colUnit1,
            this.colStatus1,
            this.colOrgin,
            this.colMaterial4,
            this.colMaterial5,
            this.colSingleUnitPrice,
            this.colUserComment});
            this.gridViewProd.DetailHeight = 431;
            this.gridViewProd.GridControl = this.gridControlProd;
            this.gridViewProd.Name = "gridViewProd";
            this.gridViewProd.OptionsBehavior.Editable = false;
            this.gridViewProd.OptionsBehavior.ReadOnly = true;
            this.gridViewProd.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProd.OptionsView.ShowGroupPanel = false;
            // 
            // colQuantity2
            // 
            resources.ApplyResources(this.colQuantity2, "colQuantity2");
            this.colQuantity2.DisplayFormat.FormatString = "n5";
            this.colQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.MinWidth = 23;
            this.colQuantity2.Name = "colQuantity2";
            // 
            // colPlannedQuantity1
            // 
            resources.ApplyResources(this.colPlannedQuantity1, "colPlannedQuantity1");
            this.colPlannedQuantity1.FieldName = "PlannedQuantity";
            this.colPlannedQuantity1.MinWidth = 23;
            this.colPlannedQuantity1.Name = "colPlannedQuantity1";
            // 
            // colMaterial3
            // 
            resources.ApplyResources(this.colMaterial3, "colMaterial3");
            this.colMaterial3.FieldName = "Material.Reference";
            this.colMaterial3.MinWidth = 23;
            this.colMaterial3.Name = "colMaterial3";
            // 
            // colUnit1
            // 
            resources.ApplyResources(this.colUnit1, "colUnit1");
            this.colUnit1.FieldName = "Unit.Description";
            this.colUnit1.MinWidth = 23;
            this.colUnit1.Name = "colUnit1";
            // 
            // colStatus1
            // 
            resources.ApplyResources(this.colStatus1, "colStatus1");
            this.colStatus1.FieldName = "Status";
            this.colStatus1.MinWidth = 23;
            this.colStatus1.Name = "colStatus1";
            // 
            // colOrgin
            // 
            resources.ApplyResources(this.colOrgin, "colOrgin");
            this.colOrgin.FieldName = "Orgin";
            this.colOrgin.MinWidth = 23;
            this.colOrgin.Name = "colOrgin";
            // 
            // colMaterial4
            // 
            resources.ApplyResources(this.colMaterial4, "colMaterial4");
            this.colMaterial4.FieldName = "Material.ExternalReference";
            this.colMaterial4.MinWidth = 23;
            this.colMaterial4.Name = "colMaterial4";
            // 
            // colMaterial5
            // 
            resources.ApplyResources(this.colMaterial5, "colMaterial5");
            this.colMaterial5.FieldName = "Material.Name";
            this.colMaterial5.MinWidth = 23;
            this.colMaterial5.Name = "colMaterial5";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.gridControlProd;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1135, 612);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtraTabPageProductsLot
            // 
            resources.ApplyResources(this.xtraTabPageProductsLot, "xtraTabPageProductsLot");
            this.xtraTabPageProductsLot.Controls.Add(this.gridControlProdLot);
            this.xtraTabPageProductsLot.Name = "xtraTabPageProductsLot";
            // 
            // gridControlProdLot
            // 
            resources.ApplyResources(this.gridControlProdLot, "gridControlProdLot");
            this.gridControlProdLot.DataSource = this.bindingSourceDeliveryItems;
            // 
            // 
            // 
            this.gridControlProdLot.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlProdLot.EmbeddedNavigator.AccessibleDescription");
            this.gridControlProdLot.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlProdLot.EmbeddedNavigator.AccessibleName");
            this.gridControlProdLot.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlProdLot.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.Anchor")));
            this.gridControlProdLot.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.BackgroundImage")));
            this.gridControlProdLot.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlProdLot.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.ImeMode")));
            this.gridControlProdLot.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.Margin")));
            this.gridControlProdLot.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.MaximumSize")));
            this.gridControlProdLot.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.TextLocation")));
            this.gridControlProdLot.EmbeddedNavigator.ToolTip = resources.GetString("gridControlProdLot.EmbeddedNavigator.ToolTip");
            this.gridControlProdLot.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlProdLot.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlProdLot.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlProdLot.EmbeddedNavigator.ToolTipTitle");
            this.gridControlProdLot.MainView = this.gridViewProdLot;
            this.gridControlProdLot.Name = "gridControlProdLot";
            this.gridControlProdLot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdLot,
            this.gridView3});
            // 
            // gridViewProdLot
            // 
            resources.ApplyResources(this.gridViewProdLot, "gridViewProdLot");
            this.gridViewProdLot.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn27,
            this.colFeatureReference1,
            this.colLength,
            this.colLogisticUnitReference1,
            this.colLotDescription1,
            this.colLotExpirationTime1,
            this.colLotNumber1,
            this.colLotProductionTime1,
            this.colLotSupplier1,
            this.colLotTime1,
            this.colMixUnitReference1,
            this.colPackageMaterial,
            this.colWeightNet1,
            this.colWeightTara1,
            this.colWidth,
            this.colPlaceReference1,
            this.colHeight1});
            this.gridViewProdLot.DetailHeight = 431;
            this.gridViewProdLot.GridControl = this.gridControlProdLot;
            this.gridViewProdLot.Name = "gridViewProdLot";
            this.gridViewProdLot.OptionsBehavior.Editable = false;
            this.gridViewProdLot.OptionsBehavior.ReadOnly = true;
            this.gridViewProdLot.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProdLot.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.DisplayFormat.FormatString = "n5";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Quantity";
            this.gridColumn18.MinWidth = 23;
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "DeliveryDocumentPosition.Material.Reference";
            this.gridColumn20.MinWidth = 23;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "MeasurementUnit.Description";
            this.gridColumn21.MinWidth = 23;
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "DeliveryDocumentPosition.Material.ExternalReference";
            this.gridColumn24.MinWidth = 23;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "DeliveryDocumentPosition.Material.Name";
            this.gridColumn25.MinWidth = 23;
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "UserComment";
            this.gridColumn27.MinWidth = 25;
            this.gridColumn27.Name = "gridColumn27";
            // 
            // colFeatureReference1
            // 
            resources.ApplyResources(this.colFeatureReference1, "colFeatureReference1");
            this.colFeatureReference1.FieldName = "FeatureReference";
            this.colFeatureReference1.MinWidth = 25;
            this.colFeatureReference1.Name = "colFeatureReference1";
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.FieldName = "Length";
            this.colLength.MinWidth = 25;
            this.colLength.Name = "colLength";
            // 
            // colLogisticUnitReference1
            // 
            resources.ApplyResources(this.colLogisticUnitReference1, "colLogisticUnitReference1");
            this.colLogisticUnitReference1.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference1.MinWidth = 25;
            this.colLogisticUnitReference1.Name = "colLogisticUnitReference1";
            // 
            // colLotDescription1
            // 
            resources.ApplyResources(this.colLotDescription1, "colLotDescription1");
            this.colLotDescription1.FieldName = "LotDescription";
            this.colLotDescription1.MinWidth = 25;
            this.colLotDescription1.Name = "colLotDescription1";
            // 
            // colLotExpirationTime1
            // 
            resources.ApplyResources(this.colLotExpirationTime1, "colLotExpirationTime1");
            this.colLotExpirationTime1.FieldName = "LotExpirationTime";
            this.colLotExpirationTime1.MinWidth = 25;
            this.colLotExpirationTime1.Name = "colLotExpirationTime1";
            // 
            // colLotNumber1
            // 
            resources.ApplyResources(this.colLotNumber1, "colLotNumber1");
            this.colLotNumber1.FieldName = "LotNumber";
            this.colLotNumber1.MinWidth = 25;
            this.colLotNumber1.Name = "colLotNumber1";
            // 
            // colLotProductionTime1
            // 
            resources.ApplyResources(this.colLotProductionTime1, "colLotProductionTime1");
            this.colLotProductionTime1.FieldName = "LotProductionTime";
            this.colLotProductionTime1.MinWidth = 25;
            this.colLotProductionTime1.Name = "colLotProductionTime1";
            // 
            // colLotSupplier1
            // 
            resources.ApplyResources(this.colLotSupplier1, "colLotSupplier1");
            this.colLotSupplier1.FieldName = "LotSupplier.Reference";
            this.colLotSupplier1.MinWidth = 25;
            this.colLotSupplier1.Name = "colLotSupplier1";
            // 
            // colLotTime1
            // 
            resources.ApplyResources(this.colLotTime1, "colLotTime1");
            this.colLotTime1.FieldName = "LotTime";
            this.colLotTime1.MinWidth = 25;
            this.colLotTime1.Name = "colLotTime1";
            // 
            // colMixUnitReference1
            // 
            resources.ApplyResources(this.colMixUnitReference1, "colMixUnitReference1");
            this.colMixUnitReference1.FieldName = "MixUnitReference";
            this.colMixUnitReference1.MinWidth = 25;
            this.colMixUnitReference1.Name = "colMixUnitReference1";
            // 
            // colPackageMaterial
            // 
            resources.ApplyResources(this.colPackageMaterial, "colPackageMaterial");
            this.colPackageMaterial.FieldName = "PackageMaterial";
            this.colPackageMaterial.MinWidth = 25;
            this.colPackageMaterial.Name = "colPackageMaterial";
            // 
            // colWeightNet1
            // 
            resources.ApplyResources(this.colWeightNet1, "colWeightNet1");
            this.colWeightNet1.FieldName = "WeightNet";
            this.colWeightNet1.MinWidth = 25;
            this.colWeightNet1.Name = "colWeightNet1";
            // 
            // colWeightTara1
            // 
            resources.ApplyResources(this.colWeightTara1, "colWeightTara1");
            this.colWeightTara1.FieldName = "WeightTara";
            this.colWeightTara1.MinWidth = 25;
            this.colWeightTara1.Name = "colWeightTara1";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 25;
            this.colWidth.Name = "colWidth";
            // 
            // colPlaceReference1
            // 
            resources.ApplyResources(this.colPlaceReference1, "colPlaceReference1");
            this.colPlaceReference1.FieldName = "PlaceReference";
            this.colPlaceReference1.MinWidth = 25;
            this.colPlaceReference1.Name = "colPlaceReference1";
            // 
            // colHeight1
            // 
            resources.ApplyResources(this.colHeight1, "colHeight1");
            this.colHeight1.FieldName = "Height";
            this.colHeight1.MinWidth = 25;
            this.colHeight1.Name = "colHeight1";
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37});
            this.gridView3.DetailHeight = 431;
            this.gridView3.GridControl = this.gridControlProdLot;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.ReadOnly = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn28
            // 
            resources.ApplyResources(this.gridColumn28, "gridColumn28");
            this.gridColumn28.DisplayFormat.FormatString = "n5";
            this.gridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn28.FieldName = "Quantity";
            this.gridColumn28.MinWidth = 23;
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            resources.ApplyResources(this.gridColumn29, "gridColumn29");
            this.gridColumn29.FieldName = "PlannedQuantity";
            this.gridColumn29.MinWidth = 23;
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            resources.ApplyResources(this.gridColumn30, "gridColumn30");
            this.gridColumn30.FieldName = "Material.Reference";
            this.gridColumn30.MinWidth = 23;
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            resources.ApplyResources(this.gridColumn31, "gridColumn31");
            this.gridColumn31.FieldName = "Unit.Description";
            this.gridColumn31.MinWidth = 23;
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            resources.ApplyResources(this.gridColumn32, "gridColumn32");
            this.gridColumn32.FieldName = "Status";
            this.gridColumn32.MinWidth = 23;
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            resources.ApplyResources(this.gridColumn33, "gridColumn33");
            this.gridColumn33.FieldName = "Orgin";
            this.gridColumn33.MinWidth = 23;
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            resources.ApplyResources(this.gridColumn34, "gridColumn34");
            this.gridColumn34.FieldName = "Material.ExternalReference";
            this.gridColumn34.MinWidth = 23;
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            resources.ApplyResources(this.gridColumn35, "gridColumn35");
            this.gridColumn35.FieldName = "Material.Name";
            this.gridColumn35.MinWidth = 23;
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            resources.ApplyResources(this.gridColumn36, "gridColumn36");
            this.gridColumn36.DisplayFormat.FormatString = "n2";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn36.FieldName = "SingleUnitPrice";
            this.gridColumn36.MinWidth = 25;
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gridColumn37
            // 
            resources.ApplyResources(this.gridColumn37, "gridColumn37");
            this.gridColumn37.FieldName = "UserComment";
            this.gridColumn37.MinWidth = 25;
            this.gridColumn37.Name = "gridColumn37";
            // 
            // textEditProductionDocument
            // 
            resources.ApplyResources(this.textEditProductionDocument, "textEditProductionDocument");
            this.textEditProductionDocument.Name = "textEditProductionDocument";
            this.textEditProductionDocument.Properties.AllowFocused = false;
            this.textEditProductionDocument.Properties.ReadOnly = true;
            this.textEditProductionDocument.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1166, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.textEditProductionDocument;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(572, 30);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(120, 16);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1146, 650);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.textEditProduct;
            this.layoutControlItem5.Location = new System.Drawing.Point(572, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(574, 30);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(120, 16);
            // 
            // ProductionReportDialogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProductionReportDialogView";
            ((System.ComponentModel.ISupportInitialize)(this.positionMachineItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageMachines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtraTabPageRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.xtraTabPageRawLot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRawLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRawLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPageProductsLot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductionDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRawMaterials;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit textEditProductionDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceShippingPositions;
        private DevExpress.XtraGrid.GridControl gridControlRaw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRaw;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMachines;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProducts;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlMachines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMachines;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource bindingSourceMachines;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTime;
        private DevExpress.XtraGrid.Columns.GridColumn colWorker;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMachine;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.TextEdit textEditProduct;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlProd;
        private System.Windows.Forms.BindingSource bindingSourceDeliveryPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProd;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial3;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgin;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial4;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedUnitsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRawLot;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProductsLot;
        private DevExpress.XtraGrid.GridControl gridControlRawLot;
        private System.Windows.Forms.BindingSource bindingSourceShippingItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRawLot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.BindingSource bindingSourceDeliveryItems;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLotProductionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMixUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightNet;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.GridControl gridControlProdLot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdLot;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotProductionTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotSupplier1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colMixUnitReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightNet1;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara1;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colLength1;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth1;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight1;
        private DevExpress.XtraGrid.Views.Grid.GridView positionMachineItemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
    }
}
