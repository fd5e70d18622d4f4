namespace ZalmeMex.Views.Analysis
{
    partial class OutcomeOrderAnalysisView
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutcomeOrderAnalysisView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceOutcomeOrderAnalysisPositions = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinimalStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaximalStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLenght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemandBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemandNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactorRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInOrders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityToOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditToOrder = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencialQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityToMove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditMove = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderAnalysisPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMove)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceOutcomeOrderAnalysisPositions;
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
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditToOrder,
            this.repositoryItemTextEditMove});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.bindingSourceOutcomeOrderAnalysisPositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder.OutcomeOrderAnalysisPositionDto);
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialExternalReference,
            this.colMaterialName,
            this.colQuantityInWarehouse,
            this.colMinimalStock,
            this.colMaximalStock,
            this.colInformationStock,
            this.colSupplierReference,
            this.colGroupReference,
            this.colLenght,
            this.colDemandBrutto,
            this.colDemandNetto,
            this.colFactorRate,
            this.colQuantityInOrders,
            this.colQuantityToOrder,
            this.colMeasurementUnit,
            this.colMoq,
            this.colReferencialQuantity,
            this.colQuantityToMove});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(611, 435, 0, 150);
            this.gridView.DetailHeight = 284;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.FontSizeDelta = ((int)(resources.GetObject("resource.FontSizeDelta")));
            formatConditionRuleExpression1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta")));
            formatConditionRuleExpression1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("resource.GradientMode")));
            formatConditionRuleExpression1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[ExternalQuantity] <> null And [ExternalQuantity] <> [QuantityInWarehouse]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialReference.ImageOptions.ImageIndex")));
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialExternalReference.ImageOptions.ImageIndex")));
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            this.colMaterialExternalReference.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialName.ImageOptions.ImageIndex")));
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            this.colMaterialName.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantityInWarehouse, "colQuantityInWarehouse");
            this.colQuantityInWarehouse.DisplayFormat.FormatString = "n2";
            this.colQuantityInWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityInWarehouse.FieldName = "QuantityInWarehouse";
            this.colQuantityInWarehouse.ImageOptions.ImageIndex = ((int)(resources.GetObject("colQuantityInWarehouse.ImageOptions.ImageIndex")));
            this.colQuantityInWarehouse.MinWidth = 17;
            this.colQuantityInWarehouse.Name = "colQuantityInWarehouse";
            this.colQuantityInWarehouse.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMinimalStock, "colMinimalStock");
            this.colMinimalStock.DisplayFormat.FormatString = "n2";
            this.colMinimalStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinimalStock.FieldName = "MinimalStock";
            this.colMinimalStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMinimalStock.ImageOptions.ImageIndex")));
            this.colMinimalStock.MinWidth = 17;
            this.colMinimalStock.Name = "colMinimalStock";
            this.colMinimalStock.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMaximalStock, "colMaximalStock");
            this.colMaximalStock.DisplayFormat.FormatString = "n2";
            this.colMaximalStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaximalStock.FieldName = "MaximalStock";
            this.colMaximalStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaximalStock.ImageOptions.ImageIndex")));
            this.colMaximalStock.MinWidth = 17;
            this.colMaximalStock.Name = "colMaximalStock";
            this.colMaximalStock.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colInformationStock, "colInformationStock");
            this.colInformationStock.DisplayFormat.FormatString = "n2";
            this.colInformationStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInformationStock.FieldName = "InformationStock";
            this.colInformationStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colInformationStock.ImageOptions.ImageIndex")));
            this.colInformationStock.MinWidth = 17;
            this.colInformationStock.Name = "colInformationStock";
            this.colInformationStock.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colSupplierReference, "colSupplierReference");
            this.colSupplierReference.FieldName = "SupplierReference";
            this.colSupplierReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colSupplierReference.ImageOptions.ImageIndex")));
            this.colSupplierReference.MinWidth = 17;
            this.colSupplierReference.Name = "colSupplierReference";
            this.colSupplierReference.OptionsColumn.AllowEdit = false;
            this.colSupplierReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "GroupReference";
            this.colGroupReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colGroupReference.ImageOptions.ImageIndex")));
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            this.colGroupReference.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLenght, "colLenght");
            this.colLenght.DisplayFormat.FormatString = "n2";
            this.colLenght.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLenght.FieldName = "Lenght";
            this.colLenght.ImageOptions.ImageIndex = ((int)(resources.GetObject("colLenght.ImageOptions.ImageIndex")));
            this.colLenght.MinWidth = 17;
            this.colLenght.Name = "colLenght";
            this.colLenght.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colDemandBrutto, "colDemandBrutto");
            this.colDemandBrutto.DisplayFormat.FormatString = "n2";
            this.colDemandBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDemandBrutto.FieldName = "DemandBrutto";
            this.colDemandBrutto.ImageOptions.ImageIndex = ((int)(resources.GetObject("colDemandBrutto.ImageOptions.ImageIndex")));
            this.colDemandBrutto.MinWidth = 17;
            this.colDemandBrutto.Name = "colDemandBrutto";
            this.colDemandBrutto.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colDemandNetto, "colDemandNetto");
            this.colDemandNetto.DisplayFormat.FormatString = "n2";
            this.colDemandNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDemandNetto.FieldName = "DemandNetto";
            this.colDemandNetto.ImageOptions.ImageIndex = ((int)(resources.GetObject("colDemandNetto.ImageOptions.ImageIndex")));
            this.colDemandNetto.MinWidth = 17;
            this.colDemandNetto.Name = "colDemandNetto";
            this.colDemandNetto.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colFactorRate, "colFactorRate");
            this.colFactorRate.DisplayFormat.FormatString = "n2";
            this.colFactorRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFactorRate.FieldName = "FactorRate";
            this.colFactorRate.ImageOptions.ImageIndex = ((int)(resources.GetObject("colFactorRate.ImageOptions.ImageIndex")));
            this.colFactorRate.MinWidth = 17;
            this.colFactorRate.Name = "colFactorRate";
            this.colFactorRate.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantityInOrders, "colQuantityInOrders");
            this.colQuantityInOrders.DisplayFormat.FormatString = "n2";
            this.colQuantityInOrders.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityInOrders.FieldName = "QuantityInOrders";
            this.colQuantityInOrders.ImageOptions.ImageIndex = ((int)(resources.GetObject("colQuantityInOrders.ImageOptions.ImageIndex")));
            this.colQuantityInOrders.MinWidth = 17;
            this.colQuantityInOrders.Name = "colQuantityInOrders";
            this.colQuantityInOrders.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantityToOrder, "colQuantityToOrder");
            this.colQuantityToOrder.ColumnEdit = this.repositoryItemTextEditToOrder;
            this.colQuantityToOrder.DisplayFormat.FormatString = "n2";
            this.colQuantityToOrder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityToOrder.FieldName = "QuantityToOrder";
            this.colQuantityToOrder.ImageOptions.ImageIndex = ((int)(resources.GetObject("colQuantityToOrder.ImageOptions.ImageIndex")));
            this.colQuantityToOrder.MinWidth = 17;
            this.colQuantityToOrder.Name = "colQuantityToOrder";
            resources.ApplyResources(this.repositoryItemTextEditToOrder, "repositoryItemTextEditToOrder");
            this.repositoryItemTextEditToOrder.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditToOrder.Mask.AutoComplete")));
            this.repositoryItemTextEditToOrder.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditToOrder.Mask.BeepOnError")));
            this.repositoryItemTextEditToOrder.Mask.EditMask = resources.GetString("repositoryItemTextEditToOrder.Mask.EditMask");
            this.repositoryItemTextEditToOrder.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditToOrder.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditToOrder.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditToOrder.Mask.MaskType")));
            this.repositoryItemTextEditToOrder.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditToOrder.Mask.PlaceHolder")));
            this.repositoryItemTextEditToOrder.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditToOrder.Mask.SaveLiteral")));
            this.repositoryItemTextEditToOrder.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditToOrder.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditToOrder.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditToOrder.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditToOrder.Name = "repositoryItemTextEditToOrder";
            resources.ApplyResources(this.colMeasurementUnit, "colMeasurementUnit");
            this.colMeasurementUnit.FieldName = "MeasurementUnit";
            this.colMeasurementUnit.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMeasurementUnit.ImageOptions.ImageIndex")));
            this.colMeasurementUnit.MinWidth = 17;
            this.colMeasurementUnit.Name = "colMeasurementUnit";
            this.colMeasurementUnit.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colMoq, "colMoq");
            this.colMoq.DisplayFormat.FormatString = "n2";
            this.colMoq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoq.FieldName = "Moq";
            this.colMoq.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMoq.ImageOptions.ImageIndex")));
            this.colMoq.MinWidth = 17;
            this.colMoq.Name = "colMoq";
            this.colMoq.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colReferencialQuantity, "colReferencialQuantity");
            this.colReferencialQuantity.DisplayFormat.FormatString = "n2";
            this.colReferencialQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReferencialQuantity.FieldName = "ReferencialQuantity";
            this.colReferencialQuantity.ImageOptions.ImageIndex = ((int)(resources.GetObject("colReferencialQuantity.ImageOptions.ImageIndex")));
            this.colReferencialQuantity.MinWidth = 17;
            this.colReferencialQuantity.Name = "colReferencialQuantity";
            this.colReferencialQuantity.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantityToMove, "colQuantityToMove");
            this.colQuantityToMove.ColumnEdit = this.repositoryItemTextEditMove;
            this.colQuantityToMove.DisplayFormat.FormatString = "n2";
            this.colQuantityToMove.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityToMove.FieldName = "QuantityToMove";
            this.colQuantityToMove.ImageOptions.ImageIndex = ((int)(resources.GetObject("colQuantityToMove.ImageOptions.ImageIndex")));
            this.colQuantityToMove.MinWidth = 17;
            this.colQuantityToMove.Name = "colQuantityToMove";
            resources.ApplyResources(this.repositoryItemTextEditMove, "repositoryItemTextEditMove");
            this.repositoryItemTextEditMove.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditMove.Mask.AutoComplete")));
            this.repositoryItemTextEditMove.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditMove.Mask.BeepOnError")));
            this.repositoryItemTextEditMove.Mask.EditMask = resources.GetString("repositoryItemTextEditMove.Mask.EditMask");
            this.repositoryItemTextEditMove.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditMove.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditMove.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMove.Mask.MaskType")));
            this.repositoryItemTextEditMove.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditMove.Mask.PlaceHolder")));
            this.repositoryItemTextEditMove.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditMove.Mask.SaveLiteral")));
            this.repositoryItemTextEditMove.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditMove.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditMove.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditMove.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditMove.Name = "repositoryItemTextEditMove";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "OutcomeOrderAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeOrderAnalysisPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMove)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceOutcomeOrderAnalysisPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colMinimalStock;
        private DevExpress.XtraGrid.Columns.GridColumn colMaximalStock;
        private DevExpress.XtraGrid.Columns.GridColumn colInformationStock;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLenght;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colFactorRate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityToOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMoq;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencialQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditToOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityToMove;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMove;
    }
}
