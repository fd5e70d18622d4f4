using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Delivery
{
    partial class InteriorIncomeDocumentCollectionView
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
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InteriorIncomeDocumentCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.positionsInGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.deliveryDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentPositionMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoinCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrecny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionsInItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsInGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsInItemsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsInGridView
            // 
            this.positionsInGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsInGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsInGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsInGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsInGridView, "positionsInGridView");
            this.positionsInGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.colPositionStatus,
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.colQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.colExternalReference,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn25,
            this.gridColumn26,
            this.Remarks});
            this.positionsInGridView.DetailHeight = 284;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition2.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseBorderColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Główna";
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "Zwrócona";
            this.positionsInGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2,
            styleFormatCondition1,
            styleFormatCondition3});
            this.positionsInGridView.GridControl = this.gridControl;
            this.positionsInGridView.Name = "positionsInGridView";
            this.positionsInGridView.OptionsBehavior.Editable = false;
            this.positionsInGridView.OptionsCustomization.AllowFilter = false;
            this.positionsInGridView.OptionsCustomization.AllowGroup = false;
            this.positionsInGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionsInGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.FieldName = "Id";
            this.gridColumn24.MinWidth = 25;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPositionStatus
            // 
            resources.ApplyResources(this.colPositionStatus, "colPositionStatus");
            this.colPositionStatus.FieldName = "Status";
            this.colPositionStatus.MinWidth = 17;
            this.colPositionStatus.Name = "colPositionStatus";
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
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n4";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.OptionsColumn.AllowEdit = false;
            this.colPlannedQuantity.OptionsColumn.ReadOnly = true;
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
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Unit.Description";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n4";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "NetUnitPrice";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TaxRate.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "Material.ExternalReference";
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.DisplayFormat.FormatString = "n4";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "Length";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.DisplayFormat.FormatString = "n4";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "Width";
            this.gridColumn17.MinWidth = 17;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.DisplayFormat.FormatString = "n4";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Height";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.FieldName = "PositionOrder";
            this.gridColumn25.MinWidth = 25;
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.DisplayFormat.FormatString = "n2";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "Weight";
            this.gridColumn26.MinWidth = 25;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // Remarks
            // 
            resources.ApplyResources(this.Remarks, "Remarks");
            this.Remarks.FieldName = "Remarks";
            this.Remarks.Name = "Remarks";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.deliveryDocumentDtoBindingSource;
            // 
            // 
            // 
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
            gridLevelNode1.LevelTemplate = this.positionsInGridView;
            gridLevelNode2.LevelTemplate = this.positionsInItemsGridView;
            gridLevelNode2.RelationName = "Level1";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.positionsInItemsGridView,
            this.positionsInGridView});
            // 
            // deliveryDocumentDtoBindingSource
            // 
            this.deliveryDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colStatus,
            this.colUserComment,
            this.colSumBrutto,
            this.colSumNetto,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.colProductionDocument,
            this.colProductReference,
            this.colProductName,
            this.colExternalDocumentNumber,
            this.colErrorMessage,
            this.colProject,
            this.colAuditDocument,
            this.colAvailableOnMobileDevices,
            this.colSource,
            this.colOrderConfirmed,
            this.colClosureDate,
            this.colCreateDate,
            this.colPlannedDate,
            this.colProductionDocumentPositionMaterialExternalReference,
            this.colAdvisedWarehouse,
            this.colDocumentNumber,
            this.colCreator,
            this.colIssueDate,
            this.colId,
            this.colOwner,
            this.colOwner1,
            this.colSumNettoInCurrency,
            this.colSumBruttoInCurrency,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colPlannedSumNettoinCurrency,
            this.colPlannedSumBruttoInCurrecny});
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
            this.documentsGridView.MasterRowEmpty += this.OnMasterRowEmpty;
            this.documentsGridView.MasterRowGetLevelDefaultView += this.OnMasterRowGetLevelDefaultView;
            this.documentsGridView.MasterRowGetChildList += this.OnMasterRowGetChildList;
            this.documentsGridView.MasterRowGetRelationName += this.OnMasterRowGetRelationName;
            this.documentsGridView.MasterRowGetRelationCount += this.OnMasterRowGetRelationCount;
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
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "DocumentStatus";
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
            // colProductionDocument
            // 
            resources.ApplyResources(this.colProductionDocument, "colProductionDocument");
            this.colProductionDocument.FieldName = "ProductionDocumentNumber";
            this.colProductionDocument.MinWidth = 17;
            this.colProductionDocument.Name = "colProductionDocument";
            // 
            // colProductReference
            // 
            resources.ApplyResources(this.colProductReference, "colProductReference");
            this.colProductReference.FieldName = "ProductionDocumentPositionMaterialReference";
            this.colProductReference.MinWidth = 17;
            this.colProductReference.Name = "colProductReference";
            // 
            // colProductName
            // 
            resources.ApplyResources(this.colProductName, "colProductName");
            this.colProductName.FieldName = "ProductionDocumentPositionMaterialName";
            this.colProductName.MinWidth = 17;
            this.colProductName.Name = "colProductName";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(this.colExternalDocumentNumber, "colExternalDocumentNumber");
            this.colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            this.colExternalDocumentNumber.MinWidth = 17;
            this.colExternalDocumentNumber.Name = "colExternalDocumentNumber";
            // 
            // colErrorMessage
            // 
            resources.ApplyResources(this.colErrorMessage, "colErrorMessage");
            this.colErrorMessage.FieldName = "ErrorMessage";
            this.colErrorMessage.MinWidth = 17;
            this.colErrorMessage.Name = "colErrorMessage";
            // 
            // colProject
            // 
            resources.ApplyResources(this.colProject, "colProject");
            this.colProject.FieldName = "Project.Reference";
            this.colProject.MinWidth = 17;
            this.colProject.Name = "colProject";
            // 
            // colAuditDocument
            // 
            resources.ApplyResources(this.colAuditDocument, "colAuditDocument");
            this.colAuditDocument.FieldName = "AuditDocument.Number";
            this.colAuditDocument.MinWidth = 17;
            this.colAuditDocument.Name = "colAuditDocument";
            // 
            // colAvailableOnMobileDevices
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevices, "colAvailableOnMobileDevices");
            this.colAvailableOnMobileDevices.FieldName = "AvailableOnMobileDevices";
            this.colAvailableOnMobileDevices.MinWidth = 17;
            this.colAvailableOnMobileDevices.Name = "colAvailableOnMobileDevices";
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            // 
            // colOrderConfirmed
            // 
            resources.ApplyResources(this.colOrderConfirmed, "colOrderConfirmed");
            this.colOrderConfirmed.FieldName = "OrderConfirmed";
            this.colOrderConfirmed.MinWidth = 17;
            this.colOrderConfirmed.Name = "colOrderConfirmed";
            // 
            // colClosureDate
            // 
            resources.ApplyResources(this.colClosureDate, "colClosureDate");
            this.colClosureDate.DisplayFormat.FormatString = "g";
            this.colClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosureDate.FieldName = "ClosureDate";
            this.colClosureDate.MinWidth = 17;
            this.colClosureDate.Name = "colClosureDate";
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
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.DisplayFormat.FormatString = "d";
            this.colPlannedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            // 
            // colProductionDocumentPositionMaterialExternalReference
            // 
            resources.ApplyResources(this.colProductionDocumentPositionMaterialExternalReference, "colProductionDocumentPositionMaterialExternalReference");
            this.colProductionDocumentPositionMaterialExternalReference.FieldName = "ProductionDocumentPositionMaterialExternalReference";
            this.colProductionDocumentPositionMaterialExternalReference.MinWidth = 17;
            this.colProductionDocumentPositionMaterialExternalReference.Name = "colProductionDocumentPositionMaterialExternalReference";
            // 
            // colAdvisedWarehouse
            // 
            resources.ApplyResources(this.colAdvisedWarehouse, "colAdvisedWarehouse");
            this.colAdvisedWarehouse.FieldName = "AdvisedWarehouse.Reference";
            this.colAdvisedWarehouse.MinWidth = 17;
            this.colAdvisedWarehouse.Name = "colAdvisedWarehouse";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 17;
            this.colCreator.Name = "colCreator";
            // 
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 25;
            this.colOwner.Name = "colOwner";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colSumNettoInCurrency
            // 
            resources.ApplyResources(this.colSumNettoInCurrency, "colSumNettoInCurrency");
            this.colSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrency.Name = "colSumNettoInCurrency";
            this.colSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            this.colSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Name";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCurrencyExchangeRate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRate, "colCurrencyExchangeRate");
            this.colCurrencyExchangeRate.FieldName = "CurrencyExchangeRate";
            this.colCurrencyExchangeRate.Name = "colCurrencyExchangeRate";
            this.colCurrencyExchangeRate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCurrencyExchangeRateDate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRateDate, "colCurrencyExchangeRateDate");
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatString = "d";
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlannedSumNettoinCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoinCurrency, "colPlannedSumNettoinCurrency");
            this.colPlannedSumNettoinCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoinCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoinCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoinCurrency.Name = "colPlannedSumNettoinCurrency";
            this.colPlannedSumNettoinCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlannedSumBruttoInCurrecny
            // 
            resources.ApplyResources(this.colPlannedSumBruttoInCurrecny, "colPlannedSumBruttoInCurrecny");
            this.colPlannedSumBruttoInCurrecny.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruttoInCurrecny.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruttoInCurrecny.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruttoInCurrecny.Name = "colPlannedSumBruttoInCurrecny";
            this.colPlannedSumBruttoInCurrecny.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // positionsInItemsGridView
            // 
            resources.ApplyResources(this.positionsInItemsGridView, "positionsInItemsGridView");
            this.positionsInItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn27});
            this.positionsInItemsGridView.DetailHeight = 284;
            this.positionsInItemsGridView.GridControl = this.gridControl;
            this.positionsInItemsGridView.Name = "positionsInItemsGridView";
            this.positionsInItemsGridView.OptionsBehavior.Editable = false;
            this.positionsInItemsGridView.OptionsCustomization.AllowFilter = false;
            this.positionsInItemsGridView.OptionsCustomization.AllowGroup = false;
            this.positionsInItemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "LogisticUnitReference";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "PlaceReference";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Quantity";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "MeasurementUnit";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "UserComment";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "LotTime";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "FeatureReference";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "LotNumber";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "LotProductionTime";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "LotDescription";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "LotExpirationTime";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "WeightNet";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "WeightTara";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "LotSupplier.Reference";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "Id";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "Length";
            this.gridColumn21.MinWidth = 25;
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "Width";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "Height";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn27
            // 
            resources.ApplyResources(this.gridColumn27, "gridColumn27");
            this.gridColumn27.FieldName = "Creator.Login";
            this.gridColumn27.MinWidth = 25;
            this.gridColumn27.Name = "gridColumn27";
            // 
            // InteriorIncomeDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "InteriorIncomeDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsInGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsInItemsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource deliveryDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsInGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colProductReference;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsInItemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevices;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentPositionMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn Remarks;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoinCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruttoInCurrecny;
    }
}
