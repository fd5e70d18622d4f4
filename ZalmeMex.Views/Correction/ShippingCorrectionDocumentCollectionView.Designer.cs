using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.ServiceInterfaces.CorrectionService;
namespace ZalmeMex.Views.Correction
{
    partial class ShippingCorrectionDocumentCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingCorrectionDocumentCollectionView));
            StyleFormatCondition styleFormatCondition1 = new StyleFormatCondition();
            StyleFormatCondition styleFormatCondition2 = new StyleFormatCondition();
            StyleFormatCondition styleFormatCondition3 = new StyleFormatCondition();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            GridLevelNode gridLevelNode5 = new GridLevelNode();
            GridLevelNode gridLevelNode6 = new GridLevelNode();
            GridLevelNode gridLevelNode7 = new GridLevelNode();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNettoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.correctionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shippingPositionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deliveryPositionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedUnitsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedUnitsValueBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevicesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoBeforeInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoBeforeInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCorrection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPositionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPositionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialName,
            this.colQuantity,
            this.colMeasurementUnit,
            this.colValue,
            this.colQuantityBefore,
            this.colTaxRate,
            this.colSingleUnitPriceBefore,
            this.colValueNettoBefore,
            this.colValueNetto,
            this.colPlannedQuantity,
            this.gridColumn15,
            this.gridColumn16});
            this.positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Główna";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "Zwrócona";
            this.positionsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.positionsGridView.GridControl = this.gridControl;
            this.positionsGridView.Name = "positionsGridView";
            this.positionsGridView.OptionsBehavior.Editable = false;
            this.positionsGridView.OptionsCustomization.AllowFilter = false;
            this.positionsGridView.OptionsCustomization.AllowGroup = false;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // colMeasurementUnit
            // 
            resources.ApplyResources(this.colMeasurementUnit, "colMeasurementUnit");
            this.colMeasurementUnit.FieldName = "MeasurementUnit.Description";
            this.colMeasurementUnit.MinWidth = 17;
            this.colMeasurementUnit.Name = "colMeasurementUnit";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "NetUnitPrice";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.MinWidth = 17;
            this.colQuantityBefore.Name = "colQuantityBefore";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "TaxRate.Name";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";
            // 
            // colSingleUnitPriceBefore
            // 
            resources.ApplyResources(this.colSingleUnitPriceBefore, "colSingleUnitPriceBefore");
            this.colSingleUnitPriceBefore.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBefore.FieldName = "NetUnitPriceBefore";
            this.colSingleUnitPriceBefore.MinWidth = 17;
            this.colSingleUnitPriceBefore.Name = "colSingleUnitPriceBefore";
            // 
            // colValueNettoBefore
            // 
            resources.ApplyResources(this.colValueNettoBefore, "colValueNettoBefore");
            this.colValueNettoBefore.DisplayFormat.FormatString = "n2";
            this.colValueNettoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNettoBefore.FieldName = "colValueNettoBefore";
            this.colValueNettoBefore.MinWidth = 17;
            this.colValueNettoBefore.Name = "colValueNettoBefore";
            this.colValueNettoBefore.UnboundExpression = "[NetUnitPriceBefore] * [QuantityBefore]";
            this.colValueNettoBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueNetto
            // 
            resources.ApplyResources(this.colValueNetto, "colValueNetto");
            this.colValueNetto.DisplayFormat.FormatString = "n2";
            this.colValueNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetto.FieldName = "colValueNetto";
            this.colValueNetto.MinWidth = 17;
            this.colValueNetto.Name = "colValueNetto";
            this.colValueNetto.UnboundExpression = "[NetUnitPrice] * [Quantity]";
            this.colValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n2";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "NetUnitPriceInCurrency";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.DisplayFormat.FormatString = "n2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "NetUnitPriceBeforeInCurrency";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.correctionDocumentDtoBindingSource;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode1.RelationName = "Positions";
            gridLevelNode5.LevelTemplate = this.shippingPositionsGridView;
            gridLevelNode6.LevelTemplate = this.itemsGridView;
            gridLevelNode6.RelationName = "Items";
            gridLevelNode5.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            gridLevelNode5.RelationName = "ToShip";
            gridLevelNode7.LevelTemplate = this.deliveryPositionsGridView;
            gridLevelNode2.LevelTemplate = this.itemsGridView;
            gridLevelNode2.RelationName = "Items";
            gridLevelNode7.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode7.RelationName = "ToDeliver";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode5,
            gridLevelNode7});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shippingPositionsGridView,
            this.itemsGridView,
            this.deliveryPositionsGridView,
            this.documentsGridView,
            this.positionsGridView});
            // 
            // correctionDocumentDtoBindingSource
            // 
            this.correctionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto);
            // 
            // shippingPositionsGridView
            // 
            resources.ApplyResources(this.shippingPositionsGridView, "shippingPositionsGridView");
            this.shippingPositionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn6});
            this.shippingPositionsGridView.DetailHeight = 284;
            this.shippingPositionsGridView.GridControl = this.gridControl;
            this.shippingPositionsGridView.Name = "shippingPositionsGridView";
            this.shippingPositionsGridView.OptionsBehavior.Editable = false;
            this.shippingPositionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.shippingPositionsGridView.OptionsView.ShowGroupPanel = false;
            this.shippingPositionsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnSubRowEmpty);
            this.shippingPositionsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.OnSubRowGetLevelDefaultView);
            this.shippingPositionsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnShipRowGetChildList);
            this.shippingPositionsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnSubRowGetRelationName);
            this.shippingPositionsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnSubRowGetRelationCount);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Material.Reference";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Material.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "n4";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "PlannedQuantity";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "n4";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Quantity";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Unit";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Material.ExternalReference";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ShippingDocument.Number";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // itemsGridView
            // 
            resources.ApplyResources(this.itemsGridView, "itemsGridView");
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemId,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36});
            this.itemsGridView.GridControl = this.gridControl;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.Editable = false;
            this.itemsGridView.OptionsCustomization.AllowFilter = false;
            this.itemsGridView.OptionsCustomization.AllowGroup = false;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnItemId
            // 
            resources.ApplyResources(this.gridColumnItemId, "gridColumnItemId");
            this.gridColumnItemId.FieldName = "Id";
            this.gridColumnItemId.MinWidth = 17;
            this.gridColumnItemId.Name = "gridColumnItemId";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "Creator.Login";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "LogisticUnitReference";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "PlaceReference";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.DisplayFormat.FormatString = "n4";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Quantity";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "MeasurementUnit";
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "ShippingPackageReference";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "ShippingPackageId";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "LotNumber";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.FieldName = "LotExpirationTime";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "IsMain";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn28
            // 
            resources.ApplyResources(this.gridColumn28, "gridColumn28");
            this.gridColumn28.FieldName = "UserComment";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            resources.ApplyResources(this.gridColumn29, "gridColumn29");
            this.gridColumn29.FieldName = "LotTime";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            resources.ApplyResources(this.gridColumn30, "gridColumn30");
            this.gridColumn30.FieldName = "FeatureReference";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gridColumn31
            // 
            resources.ApplyResources(this.gridColumn31, "gridColumn31");
            this.gridColumn31.FieldName = "MixUnitReference";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            resources.ApplyResources(this.gridColumn32, "gridColumn32");
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn32.FieldName = "WeightNet";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gridColumn33
            // 
            resources.ApplyResources(this.gridColumn33, "gridColumn33");
            this.gridColumn33.DisplayFormat.FormatString = "n2";
            this.gridColumn33.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn33.FieldName = "WeightTara";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            resources.ApplyResources(this.gridColumn34, "gridColumn34");
            this.gridColumn34.FieldName = "LotSupplier.Reference";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gridColumn35
            // 
            resources.ApplyResources(this.gridColumn35, "gridColumn35");
            this.gridColumn35.FieldName = "Owner.Reference";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            resources.ApplyResources(this.gridColumn36, "gridColumn36");
            this.gridColumn36.FieldName = "Owner.Reference";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // deliveryPositionsGridView
            // 
            resources.ApplyResources(this.deliveryPositionsGridView, "deliveryPositionsGridView");
            this.deliveryPositionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.deliveryPositionsGridView.DetailHeight = 284;
            this.deliveryPositionsGridView.GridControl = this.gridControl;
            this.deliveryPositionsGridView.Name = "deliveryPositionsGridView";
            this.deliveryPositionsGridView.OptionsBehavior.Editable = false;
            this.deliveryPositionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.deliveryPositionsGridView.OptionsView.ShowGroupPanel = false;
            this.deliveryPositionsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnSubRowEmpty);
            this.deliveryPositionsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.OnSubRowGetLevelDefaultView);
            this.deliveryPositionsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnDeliverRowGetChildList);
            this.deliveryPositionsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnSubRowGetRelationName);
            this.deliveryPositionsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnSubRowGetRelationCount);
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Material.Reference";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Material.ExternalReference";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Material.Name";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.DisplayFormat.FormatString = "n4";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "PlannedQuantity";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Quantity";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Unit.Description";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "DeliveryDocument.Number";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRecipientReference,
            this.colShippingDocument,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colIssueDate,
            this.colSupplierName,
            this.colSumBrutto,
            this.colSumNetto,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.colSumBruttoBefore,
            this.colSumNettoBefore,
            this.colShippedUnitsValue,
            this.colShippedUnitsValueBefore,
            this.colProfitBefore,
            this.colProfit,
            this.colCorrectionNetto,
            this.colCorrectionBrutto,
            this.colCorrectionProfit,
            this.colAvailableOnMobileDevices,
            this.colAvailableOnMobileDevicesDate,
            this.colCreateDate,
            this.colExportErrorMessage,
            this.colExternalOutcomeNumber,
            this.colExternalDocumentNumber,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colSumNettoInCurrency,
            this.colSumNettoBeforeInCurrency,
            this.colSumBruttoInCurrency,
            this.colSumBruttoBeforeInCurrency,
            this.colPlannedSumBruttoInCurrency,
            this.colPlannedSumNettoInCurrency,
            this.colDocumentNumber,
            this.colClosureDate,
            this.colId,
            this.colInvoiceCorrection,
            this.colCreator});
            this.documentsGridView.DetailHeight = 284;
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsGridView.OptionsSelection.MultiSelect = true;
            this.documentsGridView.OptionsView.ShowAutoFilterRow = true;
            this.documentsGridView.OptionsView.ShowFooter = true;
            this.documentsGridView.OptionsView.ShowGroupPanel = false;
            this.documentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.documentsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnMasterRowEmpty);
            this.documentsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.OnMasterRowGetLevelDefaultView);
            this.documentsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnMasterRowGetChildList);
            this.documentsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnMasterRowGetRelationName);
            this.documentsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnMasterRowGetRelationCount);
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "Recipient.Reference";
            this.colRecipientReference.MinWidth = 17;
            this.colRecipientReference.Name = "colRecipientReference";
            // 
            // colShippingDocument
            // 
            resources.ApplyResources(this.colShippingDocument, "colShippingDocument");
            this.colShippingDocument.FieldName = "ShippingDocument.Number";
            this.colShippingDocument.MinWidth = 17;
            this.colShippingDocument.Name = "colShippingDocument";
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            this.colPlannedDate.OptionsColumn.AllowEdit = false;
            this.colPlannedDate.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.OptionsColumn.AllowEdit = false;
            this.colUserComment.OptionsColumn.ReadOnly = true;
            // 
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "Supplier.Name";
            this.colSupplierName.MinWidth = 17;
            this.colSupplierName.Name = "colSupplierName";
            // 
            // colSumBrutto
            // 
            resources.ApplyResources(this.colSumBrutto, "colSumBrutto");
            this.colSumBrutto.DisplayFormat.FormatString = "n2";
            this.colSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBrutto.FieldName = "GrossValue";
            this.colSumBrutto.MinWidth = 17;
            this.colSumBrutto.Name = "colSumBrutto";
            this.colSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBrutto.Summary"))), resources.GetString("colSumBrutto.Summary1"), resources.GetString("colSumBrutto.Summary2"))});
            // 
            // colSumNetto
            // 
            resources.ApplyResources(this.colSumNetto, "colSumNetto");
            this.colSumNetto.DisplayFormat.FormatString = "n2";
            this.colSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNetto.FieldName = "NetValue";
            this.colSumNetto.MinWidth = 17;
            this.colSumNetto.Name = "colSumNetto";
            this.colSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNetto.Summary"))), resources.GetString("colSumNetto.Summary1"), resources.GetString("colSumNetto.Summary2"))});
            // 
            // colPlannedSumBrutto
            // 
            resources.ApplyResources(this.colPlannedSumBrutto, "colPlannedSumBrutto");
            this.colPlannedSumBrutto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBrutto.FieldName = "PlannedGrossValue";
            this.colPlannedSumBrutto.MinWidth = 17;
            this.colPlannedSumBrutto.Name = "colPlannedSumBrutto";
            this.colPlannedSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBrutto.Summary"))), resources.GetString("colPlannedSumBrutto.Summary1"), resources.GetString("colPlannedSumBrutto.Summary2"))});
            // 
            // colPlannedSumNetto
            // 
            resources.ApplyResources(this.colPlannedSumNetto, "colPlannedSumNetto");
            this.colPlannedSumNetto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNetto.FieldName = "PlannedNetValue";
            this.colPlannedSumNetto.MinWidth = 17;
            this.colPlannedSumNetto.Name = "colPlannedSumNetto";
            this.colPlannedSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNetto.Summary"))), resources.GetString("colPlannedSumNetto.Summary1"), resources.GetString("colPlannedSumNetto.Summary2"))});
            // 
            // colSumBruttoBefore
            // 
            resources.ApplyResources(this.colSumBruttoBefore, "colSumBruttoBefore");
            this.colSumBruttoBefore.DisplayFormat.FormatString = "n2";
            this.colSumBruttoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoBefore.FieldName = "GrossValueBefore";
            this.colSumBruttoBefore.MinWidth = 17;
            this.colSumBruttoBefore.Name = "colSumBruttoBefore";
            this.colSumBruttoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoBefore.Summary"))), resources.GetString("colSumBruttoBefore.Summary1"), resources.GetString("colSumBruttoBefore.Summary2"))});
            // 
            // colSumNettoBefore
            // 
            resources.ApplyResources(this.colSumNettoBefore, "colSumNettoBefore");
            this.colSumNettoBefore.DisplayFormat.FormatString = "n2";
            this.colSumNettoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoBefore.FieldName = "NetValueBefore";
            this.colSumNettoBefore.MinWidth = 17;
            this.colSumNettoBefore.Name = "colSumNettoBefore";
            this.colSumNettoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoBefore.Summary"))), resources.GetString("colSumNettoBefore.Summary1"), resources.GetString("colSumNettoBefore.Summary2"))});
            // 
            // colShippedUnitsValue
            // 
            resources.ApplyResources(this.colShippedUnitsValue, "colShippedUnitsValue");
            this.colShippedUnitsValue.DisplayFormat.FormatString = "n2";
            this.colShippedUnitsValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShippedUnitsValue.FieldName = "ShippedUnitsValue";
            this.colShippedUnitsValue.MinWidth = 17;
            this.colShippedUnitsValue.Name = "colShippedUnitsValue";
            this.colShippedUnitsValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colShippedUnitsValue.Summary"))), resources.GetString("colShippedUnitsValue.Summary1"), resources.GetString("colShippedUnitsValue.Summary2"))});
            // 
            // colShippedUnitsValueBefore
            // 
            resources.ApplyResources(this.colShippedUnitsValueBefore, "colShippedUnitsValueBefore");
            this.colShippedUnitsValueBefore.DisplayFormat.FormatString = "n2";
            this.colShippedUnitsValueBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShippedUnitsValueBefore.FieldName = "ShippedUnitsValueBefore";
            this.colShippedUnitsValueBefore.MinWidth = 17;
            this.colShippedUnitsValueBefore.Name = "colShippedUnitsValueBefore";
            this.colShippedUnitsValueBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colShippedUnitsValueBefore.Summary"))), resources.GetString("colShippedUnitsValueBefore.Summary1"), resources.GetString("colShippedUnitsValueBefore.Summary2"))});
            // 
            // colProfitBefore
            // 
            resources.ApplyResources(this.colProfitBefore, "colProfitBefore");
            this.colProfitBefore.DisplayFormat.FormatString = "n2";
            this.colProfitBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfitBefore.FieldName = "colProfitBefore";
            this.colProfitBefore.MinWidth = 17;
            this.colProfitBefore.Name = "colProfitBefore";
            this.colProfitBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colProfitBefore.Summary"))), resources.GetString("colProfitBefore.Summary1"), resources.GetString("colProfitBefore.Summary2"))});
            this.colProfitBefore.UnboundExpression = "[NetValueBefore] - [ShippedUnitsValueBefore]";
            this.colProfitBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colProfit
            // 
            resources.ApplyResources(this.colProfit, "colProfit");
            this.colProfit.DisplayFormat.FormatString = "n2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "colProfit";
            this.colProfit.MinWidth = 17;
            this.colProfit.Name = "colProfit";
            this.colProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colProfit.Summary"))), resources.GetString("colProfit.Summary1"), resources.GetString("colProfit.Summary2"))});
            this.colProfit.UnboundExpression = "[NetValue] - [ShippedUnitsValue]";
            this.colProfit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colCorrectionNetto
            // 
            resources.ApplyResources(this.colCorrectionNetto, "colCorrectionNetto");
            this.colCorrectionNetto.DisplayFormat.FormatString = "n2";
            this.colCorrectionNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCorrectionNetto.FieldName = "colCorrectionNetto";
            this.colCorrectionNetto.MinWidth = 17;
            this.colCorrectionNetto.Name = "colCorrectionNetto";
            this.colCorrectionNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colCorrectionNetto.Summary"))), resources.GetString("colCorrectionNetto.Summary1"), resources.GetString("colCorrectionNetto.Summary2"))});
            this.colCorrectionNetto.UnboundExpression = "[NetValue] - [NetValueBefore]";
            this.colCorrectionNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colCorrectionBrutto
            // 
            resources.ApplyResources(this.colCorrectionBrutto, "colCorrectionBrutto");
            this.colCorrectionBrutto.DisplayFormat.FormatString = "n2";
            this.colCorrectionBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCorrectionBrutto.FieldName = "colCorrectionBrutto";
            this.colCorrectionBrutto.MinWidth = 17;
            this.colCorrectionBrutto.Name = "colCorrectionBrutto";
            this.colCorrectionBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colCorrectionBrutto.Summary"))), resources.GetString("colCorrectionBrutto.Summary1"), resources.GetString("colCorrectionBrutto.Summary2"))});
            this.colCorrectionBrutto.UnboundExpression = "[GrossValue] - [GrossValueBefore]";
            this.colCorrectionBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colCorrectionProfit
            // 
            resources.ApplyResources(this.colCorrectionProfit, "colCorrectionProfit");
            this.colCorrectionProfit.DisplayFormat.FormatString = "n2";
            this.colCorrectionProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCorrectionProfit.FieldName = "colCorrectionProfit";
            this.colCorrectionProfit.MinWidth = 17;
            this.colCorrectionProfit.Name = "colCorrectionProfit";
            this.colCorrectionProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colCorrectionProfit.Summary"))), resources.GetString("colCorrectionProfit.Summary1"), resources.GetString("colCorrectionProfit.Summary2"))});
            this.colCorrectionProfit.UnboundExpression = "[colProfit] - [colProfitBefore]";
            this.colCorrectionProfit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colAvailableOnMobileDevices
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevices, "colAvailableOnMobileDevices");
            this.colAvailableOnMobileDevices.FieldName = "AvailableOnMobileDevices";
            this.colAvailableOnMobileDevices.MinWidth = 17;
            this.colAvailableOnMobileDevices.Name = "colAvailableOnMobileDevices";
            // 
            // colAvailableOnMobileDevicesDate
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevicesDate, "colAvailableOnMobileDevicesDate");
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatString = "g";
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAvailableOnMobileDevicesDate.FieldName = "AvailableOnMobileDevicesDate";
            this.colAvailableOnMobileDevicesDate.MinWidth = 17;
            this.colAvailableOnMobileDevicesDate.Name = "colAvailableOnMobileDevicesDate";
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colExportErrorMessage
            // 
            resources.ApplyResources(this.colExportErrorMessage, "colExportErrorMessage");
            this.colExportErrorMessage.FieldName = "ExportErrorMessage";
            this.colExportErrorMessage.MinWidth = 17;
            this.colExportErrorMessage.Name = "colExportErrorMessage";
            // 
            // colExternalOutcomeNumber
            // 
            resources.ApplyResources(this.colExternalOutcomeNumber, "colExternalOutcomeNumber");
            this.colExternalOutcomeNumber.FieldName = "ExternalOutcomeNumber";
            this.colExternalOutcomeNumber.MinWidth = 17;
            this.colExternalOutcomeNumber.Name = "colExternalOutcomeNumber";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(this.colExternalDocumentNumber, "colExternalDocumentNumber");
            this.colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            this.colExternalDocumentNumber.MinWidth = 17;
            this.colExternalDocumentNumber.Name = "colExternalDocumentNumber";
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Symbol";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";
            // 
            // colCurrencyExchangeRate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRate, "colCurrencyExchangeRate");
            this.colCurrencyExchangeRate.DisplayFormat.FormatString = "n4";
            this.colCurrencyExchangeRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrencyExchangeRate.FieldName = "CurrencyExchangeRate";
            this.colCurrencyExchangeRate.MinWidth = 17;
            this.colCurrencyExchangeRate.Name = "colCurrencyExchangeRate";
            // 
            // colCurrencyExchangeRateDate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRateDate, "colCurrencyExchangeRateDate");
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatString = "d";
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.MinWidth = 17;
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
            // 
            // colSumNettoInCurrency
            // 
            resources.ApplyResources(this.colSumNettoInCurrency, "colSumNettoInCurrency");
            this.colSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrency.MinWidth = 17;
            this.colSumNettoInCurrency.Name = "colSumNettoInCurrency";
            this.colSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoInCurrency.Summary"))), resources.GetString("colSumNettoInCurrency.Summary1"), resources.GetString("colSumNettoInCurrency.Summary2"))});
            // 
            // colSumNettoBeforeInCurrency
            // 
            resources.ApplyResources(this.colSumNettoBeforeInCurrency, "colSumNettoBeforeInCurrency");
            this.colSumNettoBeforeInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoBeforeInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoBeforeInCurrency.FieldName = "NetValueBeforeInCurrency";
            this.colSumNettoBeforeInCurrency.MinWidth = 17;
            this.colSumNettoBeforeInCurrency.Name = "colSumNettoBeforeInCurrency";
            this.colSumNettoBeforeInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoBeforeInCurrency.Summary"))), resources.GetString("colSumNettoBeforeInCurrency.Summary1"), resources.GetString("colSumNettoBeforeInCurrency.Summary2"))});
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.MinWidth = 17;
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            this.colSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoInCurrency.Summary"))), resources.GetString("colSumBruttoInCurrency.Summary1"), resources.GetString("colSumBruttoInCurrency.Summary2"))});
            // 
            // colSumBruttoBeforeInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoBeforeInCurrency, "colSumBruttoBeforeInCurrency");
            this.colSumBruttoBeforeInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoBeforeInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoBeforeInCurrency.FieldName = "GrossValueBeforeInCurrency";
            this.colSumBruttoBeforeInCurrency.MinWidth = 17;
            this.colSumBruttoBeforeInCurrency.Name = "colSumBruttoBeforeInCurrency";
            this.colSumBruttoBeforeInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoBeforeInCurrency.Summary"))), resources.GetString("colSumBruttoBeforeInCurrency.Summary1"), resources.GetString("colSumBruttoBeforeInCurrency.Summary2"))});
            // 
            // colPlannedSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumBruttoInCurrency, "colPlannedSumBruttoInCurrency");
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruttoInCurrency.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruttoInCurrency.MinWidth = 17;
            this.colPlannedSumBruttoInCurrency.Name = "colPlannedSumBruttoInCurrency";
            this.colPlannedSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBruttoInCurrency.Summary"))), resources.GetString("colPlannedSumBruttoInCurrency.Summary1"), resources.GetString("colPlannedSumBruttoInCurrency.Summary2"))});
            // 
            // colPlannedSumNettoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoInCurrency, "colPlannedSumNettoInCurrency");
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoInCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoInCurrency.MinWidth = 17;
            this.colPlannedSumNettoInCurrency.Name = "colPlannedSumNettoInCurrency";
            this.colPlannedSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNettoInCurrency.Summary"))), resources.GetString("colPlannedSumNettoInCurrency.Summary1"), resources.GetString("colPlannedSumNettoInCurrency.Summary2"))});
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colClosureDate
            // 
            resources.ApplyResources(this.colClosureDate, "colClosureDate");
            this.colClosureDate.DisplayFormat.FormatString = "g";
            this.colClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClosureDate.FieldName = "ClosureDate";
            this.colClosureDate.MinWidth = 17;
            this.colClosureDate.Name = "colClosureDate";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colInvoiceCorrection
            // 
            resources.ApplyResources(this.colInvoiceCorrection, "colInvoiceCorrection");
            this.colInvoiceCorrection.FieldName = "InvoiceCorrection.Number";
            this.colInvoiceCorrection.Name = "colInvoiceCorrection";
            this.colInvoiceCorrection.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 21;
            this.colCreator.Name = "colCreator";
            // 
            // ShippingCorrectionDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ShippingCorrectionDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPositionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPositionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridControl gridControl;
        private System.Windows.Forms.BindingSource correctionDocumentDtoBindingSource;
        private GridView documentsGridView;
        private GridColumn colNumber;
        private GridColumn colPlannedDate;
        private GridColumn colUserComment;
        private GridView positionsGridView;
        private GridColumn colMaterialReference;
        private GridColumn colValue;
        private GridColumn colMeasurementUnit;
        private GridColumn colTaxRate;
        private GridColumn colStatus;
        private GridColumn colQuantity;
        private GridColumn colIssueDate;
        private GridColumn colMaterialName;
        private GridColumn colSupplierName;
        private GridColumn colSumBrutto;
        private GridColumn colSumNetto;
        private GridColumn colRecipientReference;
        private GridColumn colShippingDocument;
        private GridColumn colQuantityBefore;
        private GridColumn colSingleUnitPriceBefore;
        private GridColumn colValueNettoBefore;
        private GridColumn colValueNetto;
        private GridColumn colPlannedQuantity;
        private GridColumn colPlannedSumBrutto;
        private GridColumn colPlannedSumNetto;
        private GridView shippingPositionsGridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn6;
        private GridView deliveryPositionsGridView;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn colSumBruttoBefore;
        private GridColumn colSumNettoBefore;
        private GridColumn colShippedUnitsValue;
        private GridColumn colShippedUnitsValueBefore;
        private GridColumn colProfitBefore;
        private GridColumn colProfit;
        private GridColumn colCorrectionNetto;
        private GridColumn colCorrectionBrutto;
        private GridColumn colCorrectionProfit;
        private GridColumn colAvailableOnMobileDevices;
        private GridColumn colAvailableOnMobileDevicesDate;
        private GridColumn colCreateDate;
        private GridColumn colExportErrorMessage;
        private GridColumn colExternalOutcomeNumber;
        private GridColumn colExternalDocumentNumber;
        private GridColumn colCurrency;
        private GridColumn colCurrencyExchangeRate;
        private GridColumn colCurrencyExchangeRateDate;
        private GridColumn colSumNettoInCurrency;
        private GridColumn colSumNettoBeforeInCurrency;
        private GridColumn colSumBruttoInCurrency;
        private GridColumn colSumBruttoBeforeInCurrency;
        private GridColumn colPlannedSumBruttoInCurrency;
        private GridColumn colPlannedSumNettoInCurrency;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn colDocumentNumber;
        private GridColumn colClosureDate;
        private GridColumn colCreator;
        private GridView itemsGridView;
        private GridColumn gridColumnItemId;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn colId;
        private GridColumn colInvoiceCorrection;
    }
}
